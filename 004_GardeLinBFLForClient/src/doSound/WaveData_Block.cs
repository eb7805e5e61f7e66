using System;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// The "data" chunk of a WAV file: Size bytes of samples.
    /// </summary>
    public class WaveData_Block
    {
        public char[] ID = "data".ToCharArray();
        public int Size;
        public byte[] Data;

        public WaveData_Block(int iSize)
        {
            Size = iSize;
            Data = new byte[iSize];
        }
    }
}
