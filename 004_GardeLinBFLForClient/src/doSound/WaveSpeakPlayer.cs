using System;
using System.Runtime.InteropServices;
using System.Threading;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// Plays through waveOut: a thread asks fillProc for each buffer in turn and writes it to the
    /// device, at most bufferCount at a time. After the buffer fillProc marks as the last one has
    /// played, it closes the device and frees the buffers by itself.
    /// </summary>
    public class WaveSpeakPlayer
    {
        private IntPtr m_WaveSpeak;
        private IntPtr[] m_Headers;
        private GCHandle[] m_DataHandles;
        private GCHandle m_ThisHandle;
        private Semaphore m_FreeBuffers;
        private int m_iBufferSize;
        private BufferFillEventHandler m_FillProc;
        private Thread m_Thread;
        private volatile bool m_bStopped;
        /// <summary>
        /// Kept in a field so the delegate given to waveOutOpen lives as long as the player.
        /// </summary>
        private WaveAPI.WaveDelegate m_BufferProc = new WaveAPI.WaveDelegate(WaveSpeakPlayer.WaveSpeakProc);
        private static readonly int m_iHeaderSize = Marshal.SizeOf(typeof(WaveAPI.WaveHdr));

        /// <summary>
        /// waveOutOpen's callback: on WOM_DONE the header's dwUser leads back to its player.
        /// </summary>
        internal static void WaveSpeakProc(IntPtr hdrvr, int uMsg, IntPtr dwUser, IntPtr wavhdr, IntPtr dwParam2)
        {
            if (uMsg == WaveAPI.MM_WOM_DONE)
            {
                try
                {
                    WaveAPI.WaveHdr oHdr = (WaveAPI.WaveHdr)Marshal.PtrToStructure(wavhdr, typeof(WaveAPI.WaveHdr));
                    ((WaveSpeakPlayer)((GCHandle)oHdr.dwUser).Target).m_FreeBuffers.Release();
                }
                catch
                {
                }
            }
        }

        public WaveSpeakPlayer(int device, WaveFormat format, int bufferSize, int bufferCount, BufferFillEventHandler fillProc)
        {
            m_FillProc = fillProc;
            m_iBufferSize = bufferSize;
            WaveSpeakHelper.Try(WaveAPI.waveOutOpen(out m_WaveSpeak, device, format, m_BufferProc, 0, WaveAPI.CALLBACK_FUNCTION));
            m_ThisHandle = GCHandle.Alloc(this);
            m_Headers = new IntPtr[bufferCount];
            m_DataHandles = new GCHandle[bufferCount];
            for (int i = 0; i < bufferCount; i++)
            {
                m_DataHandles[i] = GCHandle.Alloc(new byte[bufferSize], GCHandleType.Pinned);
                WaveAPI.WaveHdr oHdr = new WaveAPI.WaveHdr();
                oHdr.lpData = m_DataHandles[i].AddrOfPinnedObject();
                oHdr.dwBufferLength = bufferSize;
                oHdr.dwUser = GCHandle.ToIntPtr(m_ThisHandle);
                m_Headers[i] = Marshal.AllocHGlobal(m_iHeaderSize);
                Marshal.StructureToPtr(oHdr, m_Headers[i], false);
                WaveSpeakHelper.Try(WaveAPI.waveOutPrepareHeader(m_WaveSpeak, m_Headers[i], m_iHeaderSize));
            }
            m_FreeBuffers = new Semaphore(bufferCount, bufferCount);
            m_Thread = new Thread(new ThreadStart(ThreadProc));
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        /// <summary>
        /// Stops asking fillProc for data; the buffers already written play out and the thread
        /// then frees them as on the last buffer.
        /// </summary>
        public void Dispose()
        {
            m_bStopped = true;
        }

        private void ThreadProc()
        {
            try
            {
                bool bolEOF = false;
                for (int i = 0; !bolEOF; i = (i + 1) % m_Headers.Length)
                {
                    m_FreeBuffers.WaitOne();
                    if (m_bStopped)
                    {
                        m_FreeBuffers.Release();
                        break;
                    }
                    m_FillProc(m_DataHandles[i].AddrOfPinnedObject(), ref bolEOF, m_iBufferSize);
                    WaveSpeakHelper.Try(WaveAPI.waveOutWrite(m_WaveSpeak, m_Headers[i], m_iHeaderSize));
                }
                // 等全部缓冲播完
                for (int i = 0; i < m_Headers.Length; i++)
                {
                    m_FreeBuffers.WaitOne();
                }
            }
            catch (Exception e)
            {
                new LogWriter().Write(e.ToString());
            }
            finally
            {
                for (int i = 0; i < m_Headers.Length; i++)
                {
                    WaveAPI.waveOutUnprepareHeader(m_WaveSpeak, m_Headers[i], m_iHeaderSize);
                    Marshal.FreeHGlobal(m_Headers[i]);
                    m_DataHandles[i].Free();
                }
                WaveAPI.waveOutClose(m_WaveSpeak);
                m_ThisHandle.Free();
            }
        }
    }
}
