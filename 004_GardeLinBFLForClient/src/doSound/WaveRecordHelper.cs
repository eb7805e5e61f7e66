/*
 * Records audio from a waveIn device into a ring of buffers. The constructor opens the device with
 * a callback, builds the circular list of WaveRecordBuffer objects, starts input and then a worker
 * thread. That thread moves round the ring, waits on each buffer, calls Record on it and hands its
 * data to the done callback, which can end the loop through its ref flag. Dispose stops in order:
 * set the flag, reset the device, wait on buffers, abort the thread, free buffers, close the
 * device.
 */
using System;
using System.Threading;

namespace GardeLin.BFLForClient.doSound
{
	internal class WaveRecordHelper
	{
		public static void Try(int err)
		{
			if (err != 0)
			{
				// A nonzero status code becomes an exception whose message is the code, e.g. 2
				// gives "2".
				throw new Exception(err.ToString());
			}
		}
	}

	public class WaveRecordRecorder : IDisposable
	{
		static public int DeviceCount { get { return WaveAPI.waveInGetNumDevs(); } }

		IntPtr m_WaveRecord;
		WaveRecordBuffer m_Buffers, m_CurrentBuffer;
		Thread m_Thread;
		/// <summary>
		/// Held in a field so the delegate given to waveInOpen stays reachable while native code
		/// can still call it.
		/// </summary>
		private WaveAPI.WaveDelegate m_BufferProc = new WaveAPI.WaveDelegate(WaveRecordBuffer.WaveRecordProc);
		BufferDoneEventHandler m_DoneProc;

		bool m_Finished;

		public WaveRecordRecorder(int device, WaveFormat format, int bufferSize, int bufferCount, BufferDoneEventHandler doneProc)
		{
			m_DoneProc = doneProc;
			WaveRecordHelper.Try(WaveAPI.waveInOpen(out m_WaveRecord, device, format, m_BufferProc, 0, WaveAPI.CALLBACK_FUNCTION));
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
					m_DoneProc = null;
					FreeBuffers();
					if (m_WaveRecord != IntPtr.Zero)
					{
						WaveAPI.waveInClose(m_WaveRecord);
					}
				}
				finally
				{
					m_Thread = null;
					m_WaveRecord = IntPtr.Zero;
				}
			}
			System.GC.SuppressFinalize(this);
		}

		private void ThreadProc()
		{
			while (!m_Finished)
			{
				Advance();
				m_CurrentBuffer.Record();
				if (m_DoneProc != null && !m_Finished)
				{
					// m_Finished goes by ref so the callback can stop the loop after this buffer.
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
				WaveRecordBuffer Last = m_Buffers;
				try
				{
					for (int i = 1; i < bufferCount; i++)
					{
						WaveRecordBuffer Buffer = new WaveRecordBuffer(m_WaveRecord, bufferSize);
						Last.NextBuffer = Buffer;
						Last = Buffer;
					}
				}
				finally
				{
					// In finally so the ring is closed even if a buffer fails to allocate midway;
					// with three buffers the links run A, B, C and back to A.
					Last.NextBuffer = m_Buffers;
				}
			}
		}

		private void FreeBuffers()
		{
			m_CurrentBuffer = null;
			if (m_Buffers != null)
			{
				WaveRecordBuffer First = m_Buffers;
				m_Buffers = null;

				WaveRecordBuffer Current = First;
				do
				{
					WaveRecordBuffer Next = Current.NextBuffer;
					Current.Dispose();
					Current = Next;
				} while (Current != First);
			}
		}

		private void Advance()
		{
			SelectNextBuffer();
			m_CurrentBuffer.WaitFor();
		}

		private void SelectNextBuffer()
		{
			m_CurrentBuffer = (m_CurrentBuffer == null ? m_Buffers : m_CurrentBuffer.NextBuffer);
		}

		private void WaitForAllBuffers()
		{
			for (WaveRecordBuffer Buffer = m_Buffers; Buffer.NextBuffer != m_Buffers; Buffer = Buffer.NextBuffer)
			{
				Buffer.WaitFor();
			}
		}
	}

}
