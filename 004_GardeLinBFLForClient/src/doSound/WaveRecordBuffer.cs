using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// One input buffer of WaveRecordRecorder's ring: a WAVEHDR in unmanaged memory over a pinned
    /// byte array, prepared on the open waveIn handle. Record() queues it; WaitFor() waits until the
    /// device has filled it.
    /// </summary>
    internal class WaveRecordBuffer : IDisposable
    {
        public WaveRecordBuffer NextBuffer;

        private IntPtr m_WaveRecord;
        private IntPtr m_Header;
        private byte[] m_HeaderData;
        private GCHandle m_HeaderDataHandle;
        private GCHandle m_ThisHandle;
        private AutoResetEvent m_RecordEvent = new AutoResetEvent(false);
        private bool m_Recording;
        private static readonly int m_iHeaderSize = Marshal.SizeOf(typeof(WaveAPI.WaveHdr));

        /// <summary>
        /// waveInOpen's callback: on WIM_DATA the header's dwUser leads back to its buffer.
        /// </summary>
        internal static void WaveRecordProc(IntPtr hdrvr, int uMsg, IntPtr dwUser, IntPtr wavhdr, IntPtr dwParam2)
        {
            if (uMsg == WaveAPI.MM_WIM_DATA)
            {
                try
                {
                    WaveAPI.WaveHdr oHdr = (WaveAPI.WaveHdr)Marshal.PtrToStructure(wavhdr, typeof(WaveAPI.WaveHdr));
                    WaveRecordBuffer oBuffer = (WaveRecordBuffer)((GCHandle)oHdr.dwUser).Target;
                    oBuffer.m_RecordEvent.Set();
                }
                catch
                {
                }
            }
        }

        public WaveRecordBuffer(IntPtr waveInHandle, int size)
        {
            m_WaveRecord = waveInHandle;
            m_HeaderData = new byte[size];
            m_HeaderDataHandle = GCHandle.Alloc(m_HeaderData, GCHandleType.Pinned);
            m_ThisHandle = GCHandle.Alloc(this);

            WaveAPI.WaveHdr oHdr = new WaveAPI.WaveHdr();
            oHdr.lpData = m_HeaderDataHandle.AddrOfPinnedObject();
            oHdr.dwBufferLength = size;
            oHdr.dwUser = GCHandle.ToIntPtr(m_ThisHandle);
            m_Header = Marshal.AllocHGlobal(m_iHeaderSize);
            Marshal.StructureToPtr(oHdr, m_Header, false);
            WaveRecordHelper.Try(WaveAPI.waveInPrepareHeader(m_WaveRecord, m_Header, m_iHeaderSize));
        }

        public void Dispose()
        {
            if (m_Header != IntPtr.Zero)
            {
                WaveAPI.waveInUnprepareHeader(m_WaveRecord, m_Header, m_iHeaderSize);
                Marshal.FreeHGlobal(m_Header);
                m_Header = IntPtr.Zero;
            }
            m_RecordEvent.Close();
            if (m_HeaderDataHandle.IsAllocated)
            {
                m_HeaderDataHandle.Free();
            }
            if (m_ThisHandle.IsAllocated)
            {
                m_ThisHandle.Free();
            }
        }

        public IntPtr Data
        {
            get { return m_HeaderDataHandle.AddrOfPinnedObject(); }
        }

        public int Size
        {
            get { return m_HeaderData.Length; }
        }

        /// <summary>
        /// Hands the buffer to the device to be filled.
        /// </summary>
        public void Record()
        {
            m_RecordEvent.Reset();
            m_Recording = WaveAPI.waveInAddBuffer(m_WaveRecord, m_Header, m_iHeaderSize) == WaveAPI.MMSYSERR_NOERROR;
        }

        /// <summary>
        /// Returns once the device has handed the buffer back (at once if it was not queued).
        /// </summary>
        public void WaitFor()
        {
            if (m_Recording)
            {
                m_RecordEvent.WaitOne();
                m_Recording = false;
            }
        }
    }
}
