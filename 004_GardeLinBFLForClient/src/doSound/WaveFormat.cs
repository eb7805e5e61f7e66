/*
 * Holds a PCM format in WAVEFORMATEX layout: with Pack = 2 the seven fields take 18 bytes with no
 * padding, so winmm can read the object directly.
 */
using System;
using System.Runtime.InteropServices;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// WAVEFORMATEX: the PCM format handed to waveInOpen/waveOutOpen and written into the fmt chunk.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public class WaveFormat
    {
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wBitsPerSample;
        public short cbSize;

        public WaveFormat(int rate, int bits, int channels)
        {
            wFormatTag = 1; // PCM
            nChannels = (short)channels;
            nSamplesPerSec = rate;
            wBitsPerSample = (short)bits;
            cbSize = 0;
            // Derived values, for example 44100 Hz, 16 bits, 2 channels: block align 2*2 = 4
            // bytes, average rate 44100*4 = 176400 bytes per second.
            nBlockAlign = (short)(channels * (bits / 8));
            nAvgBytesPerSec = nSamplesPerSec * nBlockAlign;
        }
    }
}
