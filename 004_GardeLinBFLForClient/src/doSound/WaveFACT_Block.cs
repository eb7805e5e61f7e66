using System;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// The optional "fact" chunk of a WAV file (compressed formats).
    /// </summary>
    public class WaveFACT_Block
    {
        public char[] ID = "fact".ToCharArray();
        public int Size;
        public byte[] Data;
    }
}
