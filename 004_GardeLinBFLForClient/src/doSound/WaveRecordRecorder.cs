/*
 * Records audio from a wave input device into a ring of WaveRecordBuffer objects and hands each
 * filled buffer to a callback on a worker thread. The constructor opens the device, builds the
 * ring, starts recording and then starts the thread. The thread walks the ring and waits on each
 * buffer in turn, and the callback can stop it by setting its ref flag. Dispose reverses this: it
 * stops the device, ends the thread, frees the buffers and closes the handle.
 */
using System;
using System.Threading;
namespace GardeLin.BFLForClient.doSound
{
	public class WaveRecordRecorder : IDisposable
	{
		public static int DeviceCount
		{
			get
			{
				return WaveAPI.waveInGetNumDevs();
			}
		}
		private IntPtr m_WaveRecord;
		private WaveRecordBuffer m_Buffers;
		private WaveRecordBuffer m_CurrentBuffer;
		private Thread m_Thread;
		private BufferDoneEventHandler m_DoneProc;
		/// <summary>
		/// Kept in a field so the delegate handed to waveInOpen stays reachable while the device
		/// can still call it.
		/// </summary>
		private WaveAPI.WaveDelegate m_BufferProc = 
			new WaveAPI.WaveDelegate(WaveRecordBuffer.WaveRecordProc);
		private bool m_Finished;
		public WaveRecordRecorder(
			int device, WaveFormat format,
			int bufferSize, int bufferCount,
			BufferDoneEventHandler doneProc)
		{
			m_DoneProc = doneProc;
			WaveRecordHelper.Try(WaveAPI.waveInOpen(out m_WaveRecord, device, format, m_BufferProc, 0, WaveAPI.CALLBACK_FUNCTION));
			// Buffers are built from the open handle, so this must follow waveInOpen.
			AllocateBuffers(bufferSize, bufferCount);
			WaveRecordHelper.Try(WaveAPI.waveInStart(m_WaveRecord));
			m_Thread = new Thread(new ThreadStart(ThreadProc));
			m_Thread.Start();
		}
		~WaveRecordRecorder()
		{
			Dispose();
		}
		public void Dispose()
		{
			if (m_Thread != null)
			{
				try
				{
					m_Finished = true;
					if (m_WaveRecord != IntPtr.Zero)
					{
						WaveAPI.waveInReset(m_WaveRecord);
					}
					WaitForAllBuffers();
					m_Thread.Abort();
					m_Thread.Join();
					m_DoneProc = null;
					FreeBuffers();
					if (m_WaveRecord != IntPtr.Zero)
					{
						WaveAPI.waveInClose(m_WaveRecord);
					}
				}
				finally
				{
					// Clearing these in finally makes any later Dispose call skip the teardown.
					m_Thread = null;
					m_WaveRecord = IntPtr.Zero;
				}
			}
			GC.SuppressFinalize(this);
		}
		private void ThreadProc()
		{
			while (!m_Finished)
			{
				Advance();
				m_CurrentBuffer.Record();
				if (m_DoneProc != null && !m_Finished)
				{
					// The callback receives the buffer's data and size and may set m_Finished
					// through the ref to end the loop.
					m_DoneProc(m_CurrentBuffer.Data, ref m_Finished, m_CurrentBuffer.Size);
				}
			}
		}
		private void AllocateBuffers(int bufferSize, int bufferCount)
		{
			FreeBuffers();
			if (bufferCount > 0)
			{
				m_Buffers = new WaveRecordBuffer(m_WaveRecord, bufferSize);
				WaveRecordBuffer waveRecordBuffer = m_Buffers;
				try
				{
					for (int i = 1; i < bufferCount; i++)
					{
						WaveRecordBuffer waveRecordBuffer2 = new WaveRecordBuffer(m_WaveRecord, bufferSize);
						waveRecordBuffer.NextBuffer = waveRecordBuffer2;
						waveRecordBuffer = waveRecordBuffer2;
					}
				}
				finally
				{
					// Closing the ring in finally keeps it circular even if a later buffer fails
					// to allocate: with three buffers A, B, C the links are A→B→C→A, and with one
					// buffer, A points to itself.
					waveRecordBuffer.NextBuffer = m_Buffers;
				}
			}
		}
		private void FreeBuffers()
		{
			m_CurrentBuffer = null;
			if (m_Buffers != null)
			{
				WaveRecordBuffer waveRecordBuffer = m_Buffers;
				m_Buffers = null;
				WaveRecordBuffer waveRecordBuffer2 = waveRecordBuffer;
				// Walks the ring once, stopping when it gets back to the head.
				do
				{
					WaveRecordBuffer nextBuffer = waveRecordBuffer2.NextBuffer;
					waveRecordBuffer2.Dispose();
					waveRecordBuffer2 = nextBuffer;
				}
				while (waveRecordBuffer2 != waveRecordBuffer);
			}
		}
		private void Advance()
		{
			SelectNextBuffer();
			m_CurrentBuffer.WaitFor();
		}
		private void SelectNextBuffer()
		{
			m_CurrentBuffer = ((m_CurrentBuffer == null) ? m_Buffers : m_CurrentBuffer.NextBuffer);
		}
		private void WaitForAllBuffers()
		{
			for (WaveRecordBuffer waveRecordBuffer = m_Buffers; waveRecordBuffer.NextBuffer != m_Buffers; waveRecordBuffer = waveRecordBuffer.NextBuffer)
			{
				waveRecordBuffer.WaitFor();
			}
		}
	}
}
