using System;
using System.Text;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// The RIFF header of a WAV file. Size starts at 0; WaveStreamForSave counts it up as it writes.
    /// </summary>
    public class WaveRIFF_Block
    {
        public byte[] ID = Encoding.ASCII.GetBytes("RIFF");
        public int Size = 0;
        public byte[] Type = Encoding.ASCII.GetBytes("WAVE");
    }
}
