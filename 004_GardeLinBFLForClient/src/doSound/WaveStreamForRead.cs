/*
 * Opens a WAV file, checks the RIFF/WAVE header, then walks the chunks until the data chunk,
 * taking the format from the fmt chunk on the way. The stream is then left at the start of the
 * samples. Read and Length both keep reads within the data chunk's end. Any failure in the
 * constructor closes the file before the exception is rethrown.
 */
using System;
using System.IO;
using System.Text;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// Reads the samples of a WAV file: Format from its fmt chunk, then the data chunk through
    /// Read. Length is what is left of the data chunk to read.
    /// </summary>
    public class WaveStreamForRead
    {
        public WaveFormat Format;
        private FileStream m_File;
        private long m_lDataEnd;

        public WaveStreamForRead(string sFileName)
        {
            m_File = new FileStream(sFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                BinaryReader oReader = new BinaryReader(m_File);
                if (ReadID(oReader) != "RIFF" || oReader.ReadInt32() < 4 || ReadID(oReader) != "WAVE")
                {
                    throw new Exception("不是WAV文件：" + sFileName);
                }
                while (true)
                {
                    string sID = ReadID(oReader);
                    // Read as unsigned so a size above 2 GB doesn't turn negative.
                    long lSize = (uint)oReader.ReadInt32();
                    // Chunks are padded to even length, for example a size of 7 means the next
                    // chunk starts 8 bytes on.
                    long lNext = m_File.Position + lSize + (lSize & 1);
                    if (sID == "fmt ")
                    {
                        short wFormatTag = oReader.ReadInt16();
                        short nChannels = oReader.ReadInt16();
                        int nSamplesPerSec = oReader.ReadInt32();
                        // Average rate and block align are skipped because the WaveFormat
                        // constructor recomputes them.
                        oReader.ReadInt32();
                        oReader.ReadInt16();
                        short wBitsPerSample = oReader.ReadInt16();
                        Format = new WaveFormat(nSamplesPerSec, wBitsPerSample, nChannels);
                        // Puts back the file's own tag, since the constructor always sets PCM.
                        Format.wFormatTag = wFormatTag;
                    }
                    else if (sID == "data")
                    {
                        // Clamps to the file length when the header claims more data than the file
                        // holds.
                        m_lDataEnd = Math.Min(m_File.Position + lSize, m_File.Length);
                        break;
                    }
                    // A file with no data chunk runs into end of file here, and ReadInt32 throws,
                    // which the catch handles.
                    m_File.Position = lNext;
                }
                // The fmt chunk must come before the data chunk, because the loop stops at the
                // data chunk.
                if (Format == null)
                {
                    throw new Exception("WAV文件没有格式块：" + sFileName);
                }
            }
            catch
            {
                Close();
                throw;
            }
        }

        private static string ReadID(BinaryReader oReader)
        {
            return Encoding.ASCII.GetString(oReader.ReadBytes(4));
        }

        public long Length
        {
            // Bytes left in the data chunk; 0 once closed or past its end.
            get { return m_File == null ? 0 : Math.Max(0, m_lDataEnd - m_File.Position); }
        }

        public int Read(byte[] buf, int ofs, int count)
        {
            if (m_File == null)
            {
                return 0;
            }
            // Caps count at what remains, so Read returns 0 at the end of the data.
            return m_File.Read(buf, ofs, (int)Math.Min(count, Length));
        }

        public void Close()
        {
            if (m_File != null)
            {
                m_File.Close();
                m_File = null;
            }
        }
    }
}
