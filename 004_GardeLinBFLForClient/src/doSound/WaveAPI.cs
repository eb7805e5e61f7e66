/*
 * Declares the winmm.dll waveform-audio entry points and the constants and WAVEHDR layout they
 * need, for recording through the waveIn functions and playing through the waveOut functions. The
 * calls must go in the order winmm expects: open the device, prepare each header, queue it
 * (waveInAddBuffer or waveOutWrite), and after the device hands it back, unprepare it and close
 * the device. With CALLBACK_FUNCTION the device reports each returned buffer by calling the
 * WaveDelegate given at open. Every call returns an MMRESULT, where MMSYSERR_NOERROR (0) means
 * success.
 */
using System;
using System.Runtime.InteropServices;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// The winmm.dll waveform-audio calls the recorder and the player use. Under Mono,
    /// GardeLin.BFLForClient.dll.config maps winmm.dll to the stand-in libwinmm.so (stubs/winmm).
    /// </summary>
    internal class WaveAPI
    {
        #region 常量
        /// <summary>
        /// Zero MMRESULT, the only return value the callers treat as success.
        /// </summary>
        public const int MMSYSERR_NOERROR = 0;
        /// <summary>
        /// Open flag that makes the device call the dwCallback delegate rather than post window
        /// messages.
        /// </summary>
        public const int CALLBACK_FUNCTION = 0x00030000;
        /// <summary>
        /// Sent when an output buffer has finished playing; WaveSpeakProc releases one free-buffer
        /// slot on it.
        /// </summary>
        public const int MM_WOM_DONE = 0x3BD;
        /// <summary>
        /// Sent when an input buffer has been filled; WaveRecordProc wakes that buffer's waiting
        /// thread on it.
        /// </summary>
        public const int MM_WIM_DATA = 0x3C0;
        #endregion

        /// <summary>
        /// WAVEHDR. Lives in unmanaged memory for as long as the device holds it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct WaveHdr
        {
            /// <summary>
            /// Start of the pinned byte array the device reads from or writes into.
            /// </summary>
            public IntPtr lpData;
            public int dwBufferLength;
            /// <summary>
            /// Set by the device on input to the number of bytes it actually captured.
            /// </summary>
            public int dwBytesRecorded;
            /// <summary>
            /// Carries a GCHandle pointer so the static callback can find its managed owner.
            /// </summary>
            public IntPtr dwUser;
            public int dwFlags;
            public int dwLoops;
            /// <summary>
            /// IntPtr fields keep the struct's size and offsets right for both 32- and 64-bit
            /// processes.
            /// </summary>
            public IntPtr lpNext;
            public IntPtr reserved;
        }

        /// <summary>
        /// waveInProc / waveOutProc; wavhdr is the WAVEHDR the message is about.
        /// </summary>
        public delegate void WaveDelegate(IntPtr hdrvr, int uMsg, IntPtr dwUser, IntPtr wavhdr, IntPtr dwParam2);

        /// <summary>
        /// One library name shared by every import below.
        /// </summary>
        private const string mmdll = "winmm.dll";

        #region 录音
        [DllImport(mmdll)]
        public static extern int waveInGetNumDevs();
        [DllImport(mmdll)]
        public static extern int waveInOpen(out IntPtr phwi, int uDeviceID, WaveFormat lpFormat, WaveDelegate dwCallback, int dwInstance, int dwFlags);
        [DllImport(mmdll)]
        public static extern int waveInPrepareHeader(IntPtr hWaveIn, IntPtr lpWaveInHdr, int uSize);
        [DllImport(mmdll)]
        public static extern int waveInUnprepareHeader(IntPtr hWaveIn, IntPtr lpWaveInHdr, int uSize);
        [DllImport(mmdll)]
        public static extern int waveInAddBuffer(IntPtr hwi, IntPtr pwh, int cbwh);
        [DllImport(mmdll)]
        public static extern int waveInStart(IntPtr hwi);
        /// <summary>
        /// Hands back all queued input buffers, which fires MM_WIM_DATA for each of them, so
        /// waiting threads wake up before the headers are unprepared.
        /// </summary>
        [DllImport(mmdll)]
        public static extern int waveInReset(IntPtr hwi);
        [DllImport(mmdll)]
        public static extern int waveInClose(IntPtr hwi);
        #endregion

        #region 播放
        [DllImport(mmdll)]
        public static extern int waveOutOpen(out IntPtr hWaveOut, int uDeviceID, WaveFormat lpFormat, WaveDelegate dwCallback, int dwInstance, int dwFlags);
        [DllImport(mmdll)]
        public static extern int waveOutPrepareHeader(IntPtr hWaveOut, IntPtr lpWaveOutHdr, int uSize);
        [DllImport(mmdll)]
        public static extern int waveOutUnprepareHeader(IntPtr hWaveOut, IntPtr lpWaveOutHdr, int uSize);
        /// <summary>
        /// Queues a prepared header for playing; MM_WOM_DONE follows once it has played.
        /// </summary>
        [DllImport(mmdll)]
        public static extern int waveOutWrite(IntPtr hWaveOut, IntPtr lpWaveOutHdr, int uSize);
        [DllImport(mmdll)]
        public static extern int waveOutClose(IntPtr hWaveOut);
        #endregion
    }
}
