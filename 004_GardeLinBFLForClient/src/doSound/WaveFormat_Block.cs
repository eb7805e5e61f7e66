using System;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// The "fmt " chunk of a WAV file: 16 bytes for PCM (18 would add cbSize).
    /// </summary>
    public class WaveFormat_Block
    {
        public char[] ID = "fmt ".ToCharArray();
        public int Size = 16;
        public WaveFormat WaveFMT;

        public WaveFormat_Block()
            : this(new WaveFormat(44100, 16, 2))
        {
        }

        public WaveFormat_Block(WaveFormat oFormat)
        {
            WaveFMT = oFormat;
        }
    }
}
