/*
 * Records audio into an in-memory stream and, optionally, a file, and plays audio back, using wave
 * recorder and player objects that call back into this class for each buffer. Recording starts
 * with Record or StartForRecord. The recorder's callback copies each buffer into m_Fifo and, when
 * a length was requested, ends the recording once the deadline passes. Stopping, whether by hand
 * or by deadline, writes everything collected in m_Fifo to the open file in one write and closes
 * it. Speak plays a file through m_Read in the fill callback, while SoundPlayer hands the file to
 * System.Media.SoundPlayer.
 */
using System;
using GardeLin.BFLForClient.doSound;
using System.IO;
namespace GardeLin.BFLForClient.doSound
{
    public class doSound
    {
        #region 音频基础设置
        /// <summary>
        /// Recording format: 44100 samples per second, 16 bits and 2 channels. Playback uses the
        /// file's own format and takes only the device and buffer settings from these fields.
        /// </summary>
        public int F_iRate = 44100;
        public int F_iBits = 16;
        public int F_iChannels = 2;
        public int F_iDevice = -1;
        public int F_iBufferSize = 16384;
        public int F_iBufferCount = 3;

        /// <summary>
        /// Holds the requested recording length in seconds while recording, where any value of 0 or
        /// less means no automatic end. After DisposeForRecord it holds the measured duration
        /// instead.
        /// </summary>
        private double m_dRecordSoundLength = -1;
        #endregion

        #region 私有成员
        private WaveStreamForSave m_Fifo;
        private WaveStreamForRead m_Read;
        private WaveSpeakPlayer m_Player;
        private byte[] m_PlayBuffer;
        private string m_sFileFullName;
        private FileStream m_WaveFile;
        private BinaryWriter m_Writer;
        private DateTime m_StartDateTimeForRecord;
        private DateTime m_EndDateTimeForRecord;
        private WaveRecordRecorder m_Recorder;
        private byte[] m_RecBuffer;
        #endregion

        #region 播放
        #region 实际播放操作过程
        /// <summary>
        /// 回调操作播放事件
        /// </summary>
        /// <param name="data"></param>
        /// <param name="bolEOF"></param>
        /// <param name="size"></param>
        private void FillDataForSpeack(IntPtr data, ref bool bolEOF, int size)
        {
            // With no reader open, the player is told at once that the stream has ended.
            if (m_Read == null)
            {
                bolEOF = true;
                return;
            }
            // The buffer grows to fit the largest request and is reused after that.
            if (m_PlayBuffer == null || m_PlayBuffer.Length < size)
            {
                m_PlayBuffer = new byte[size];
            }
            // A full block is read while m_Read.Length is at least size. Otherwise the reader is
            // closed, the block is zeroed so silence is copied out, and end of stream is
            // signalled.
            if (m_Read.Length >= size)
            {
                m_Read.Read(m_PlayBuffer, 0, size);
            }
            else
            {
                m_Read.Close();
                for (int i = 0; i < m_PlayBuffer.Length; i++)
                {
                    m_PlayBuffer[i] = (byte)(0);
                }
                bolEOF = true;
            }
            System.Runtime.InteropServices.Marshal.Copy(m_PlayBuffer, 0, data, size);
        }

        /// <summary>
        /// 回调操作录音事件
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isFinish"></param>
        /// <param name="size"></param>
        private void FillDataForRecord(IntPtr data, ref bool isFinish, int size)
        {
            // Same growth rule as the playback buffer: it is reallocated only when a callback asks
            // for more bytes than it holds.
            if (m_RecBuffer == null || m_RecBuffer.Length < size)
            {
                m_RecBuffer = new byte[size];
            }
            System.Runtime.InteropServices.Marshal.Copy(data, m_RecBuffer, 0, size);
            // Data is appended to the in-memory stream only; nothing reaches the file until
            // DisposeForRecord.
            m_Fifo.Write(m_RecBuffer, 0, m_RecBuffer.Length);



            // Example: Record(name, 5) sets the deadline five seconds after the start. The first
            // callback at or after that moment sets isFinish and flushes the data.
            if (m_dRecordSoundLength > 0)
            {
                if (m_EndDateTimeForRecord <= DateTime.Now)
                {
                    isFinish = true;
                    DisposeForRecord();
                }
            }
        }


        private void DisposeForRecord()
        {
            // The length is recomputed from wall-clock time, so a stop 2.5 seconds after the start
            // stores 2.5.
            m_EndDateTimeForRecord = DateTime.Now;
            m_dRecordSoundLength = (m_EndDateTimeForRecord - m_StartDateTimeForRecord).TotalMilliseconds / 1000.0;

            byte[] bv;
            // With no file open, as after a blank file name, this step is skipped and the data
            // stays only in m_Fifo.
            if (m_Writer != null)
            {
                bv = new byte[m_Fifo.Length];
                m_Fifo.Read(bv, 0, bv.Length);
                m_Writer.Write(bv);
                m_Writer.Close();
                m_Writer = null;
            }
            if (m_WaveFile != null)
            {
                m_WaveFile.Close();
                m_WaveFile = null;
            }
            m_RecBuffer = null;
            if (m_Fifo != null)
            {
                m_Fifo.Flush();
            }
        }
        #endregion
        #region 公共方法
        /// <summary>
        /// 停止录音
        /// </summary>
        public void StopForRecord()
        {
            // The field is cleared even when Dispose throws, though such an exception then skips
            // DisposeForRecord.
            if (m_Recorder != null)
            {
                try
                {
                    m_Recorder.Dispose();
                }
                finally
                {
                    m_Recorder = null;
                }
            }
            // With nothing recording, the writer and file are null, so only the timestamps, length
            // and buffer are reset.
            DisposeForRecord();
        }

        /// <summary>
        /// 开始录音
        /// </summary>
        /// <param name="sFileFulName"></param>
        public void StartForRecord(string sFileFulName)
        {
            // The length of -1 means recording continues until StopForRecord.
            Record(sFileFulName, -1);
        }

        public void Record(string sFileFulName, double dSoundLength)
        {
            // Any earlier recording is stopped and flushed first, so its file is closed before
            // this one is opened.
            StopForRecord();
            try
            {
                m_sFileFullName = sFileFulName;
                // A blank name records into memory only; an existing file is truncated rather than
                // appended to.
                if (m_sFileFullName.Trim() != "")
                {
                    if (!File.Exists(m_sFileFullName))
                    {
                        m_WaveFile = File.Create(m_sFileFullName);
                    }
                    else
                    {
                        m_WaveFile = new FileStream(m_sFileFullName, FileMode.Truncate);
                    }
                    m_Writer = new BinaryWriter(m_WaveFile);
                }
                WaveFormat oFormat = new WaveFormat(F_iRate, F_iBits, F_iChannels);
                WaveFormat_Block oFormatBlock = new WaveFormat_Block(oFormat);
                m_Fifo = new WaveStreamForSave(oFormatBlock);

                m_dRecordSoundLength = dSoundLength;
                m_StartDateTimeForRecord = DateTime.Now;

                if (m_dRecordSoundLength > 0)
                {
                    m_EndDateTimeForRecord = m_StartDateTimeForRecord.AddSeconds(m_dRecordSoundLength);
                }

                // The recorder is created last because its callback reads m_Fifo, the length and
                // the deadline, all of which are set above.
                m_Recorder = new WaveRecordRecorder(
                                                F_iDevice,
                                                oFormat, F_iBufferSize, F_iBufferCount,
                                                new BufferDoneEventHandler(FillDataForRecord));

            }
            catch
            {
                // A failed start releases whatever was opened and rethrows to the caller.
                StopForRecord();
                throw;
            }
        }
        /// <summary>
        /// 播放录音文件
        /// </summary>
        /// <param name="sFileFullName"></param>
        public void Speak(string sFileFullName)
        {
            m_sFileFullName = sFileFullName;
            // For a blank or missing file nothing happens, and any current playback continues.
            if (m_sFileFullName.Trim() != "" && File.Exists(m_sFileFullName))
            {
                // The previous player and reader are released before new ones take over the shared
                // fields that the fill callback reads.
                if (m_Player != null)
                {
                    m_Player.Dispose();
                    m_Player = null;
                }
                if (m_Read != null)
                {
                    m_Read.Close();
                    m_Read = null;
                }
                m_Read = new WaveStreamForRead(m_sFileFullName);
                m_Player = new WaveSpeakPlayer(
                                                F_iDevice, m_Read.Format,
                                                F_iBufferSize, F_iBufferCount,
                                                new BufferFillEventHandler(FillDataForSpeack));
            }
        }

        /// <summary>
        /// 音频播放器
        /// </summary>
        /// <param name="sFileFullName"></param>
        public void SoundPlayer(string sFileFullName)
        {
            try
            {
                m_sFileFullName = sFileFullName;
                if (m_sFileFullName.Trim() != "" && File.Exists(m_sFileFullName))
                {
                    // This path uses its own System.Media.SoundPlayer, which plays asynchronously
                    // and is independent of m_Player and m_Read; blank or missing paths are
                    // skipped silently.
                    System.Media.SoundPlayer oPlayer = new System.Media.SoundPlayer(m_sFileFullName);
                    oPlayer.Play();            
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
