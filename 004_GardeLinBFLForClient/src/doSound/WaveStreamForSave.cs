/*
 * Builds a WAVE file image in memory as a first-in, first-out byte queue of 65536-byte blocks. The
 * constructor writes the RIFF header, the fmt chunk, an optional fact chunk and the data chunk
 * header. It also records the block and offset that hold the RIFF size field and the data size
 * field. Each later Write appends bytes and rewrites both size fields in place, so the buffered
 * header keeps pace with the audio written. Read, Peek and Advance take bytes from the front and
 * return consumed blocks to a small pool, and one lock on the instance guards all of this state.
 */
using System;
using System.IO;
using System.Collections;

namespace GardeLin.BFLForClient.doSound
{
    public class WaveStreamForSave : Stream
    {

        /// <summary>
        /// At most 48 freed blocks are kept for reuse, which is 3 MiB.
        /// </summary>
        const int BlockSize = 65536;
        const int MaxBlocksInCache = 48;

        /// <summary>
        /// A pooled block still holds old bytes, which the caller overwrites.
        /// </summary>
        private byte[] AllocBlock()
        {
            byte[] block = null;
            if (m_UsedBlocks.Count > 0)
                block = (byte[])m_UsedBlocks.Pop();
            else
                block = new byte[BlockSize];
            return block;
        }

        private void FreeBlock(byte[] block)
        {
            
            // The two blocks holding the size fields are never pooled, because every Write keeps
            // copying size bytes into them even after they have been read out. Reusing one for
            // other data would overwrite it.
            if (m_UsedBlocks.Count < MaxBlocksInCache && block != FWaveRIFF_BlockByte && block != FWaveData_BlockByte)
            {
                m_UsedBlocks.Push(block);
            }
        }
        private byte[] GetWBlock()
        {
            byte[] block = null;
            // Appends to the last block while it has room. A full block (m_WPos == BlockSize) or
            // an empty list gets a new block, and m_WPos resets to 0.
            if (m_WPos < BlockSize && m_Blocks.Count > 0)
                block = (byte[])m_Blocks[m_Blocks.Count - 1];
            else
            {
                block = AllocBlock();
                m_Blocks.Add(block);
                m_WPos = 0;
            }
            // curr_Block lets intStream record which block received a size field.
            curr_Block = block;
            return block;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            get
            {
                lock (this)
                {
                    // m_Size counts bytes written but not yet consumed, so it falls as Advance
                    // reads.
                    return m_Size;
                }
            }
        }

        public override long Position
        {
            get
            {
                // The stream is a queue with no position; Seek and SetLength throw as well.
                throw new InvalidOperationException();
            }
            set
            {
                throw new InvalidOperationException();
            }
        }

        public WaveRIFF_Block FWaveRIFF_Block = null;
        private int FiWaveRIFF_BlockSizeIndex = 0;
        private byte[] FWaveRIFF_BlockByte = null;
        public WaveData_Block FWaveData_Block = null;
        private int FiWaveData_BlockSizeIndex = 0;
        private byte[] FWaveData_BlockByte = null;

        public WaveFormat_Block FWaveFormat_Block = null;
        public WaveFACT_Block FWaveFACT_Block = null;


        public WaveStreamForSave(WaveFormat_Block WFR)
            : this(WFR, null)
        {
            
        }

        private System.Collections.ArrayList m_Blocks = new System.Collections.ArrayList();
        private Stack m_UsedBlocks = new Stack();
        private int m_Size;
        private int m_RPos;
        private int m_WPos;
        private byte[] curr_Block;
        public WaveStreamForSave(WaveFormat_Block WFR,WaveFACT_Block FACT)
        {
            FWaveRIFF_Block = new WaveRIFF_Block();
            if (WFR == null)
            {
                FWaveFormat_Block = new WaveFormat_Block();
            }
            else
            {
                FWaveFormat_Block = WFR;
            }
            FWaveFACT_Block = FACT;
            FWaveData_Block =new WaveData_Block(0);
            intStream();
        }

        public void intStream()
        {
            Write(FWaveRIFF_Block.ID, 0, FWaveRIFF_Block.ID.Length);
            // m_WPos, taken after the ID is written, is where the size field starts. Together with
            // curr_Block, read after the size is written, it marks the place where Write patches
            // the RIFF size.
            FiWaveRIFF_BlockSizeIndex=m_WPos;
            byte[] ary = BitConverter.GetBytes(FWaveRIFF_Block.Size);
            Write(ary, 0, ary.Length);
            FWaveRIFF_BlockByte = curr_Block;
            Write(FWaveRIFF_Block.Type, 0, FWaveRIFF_Block.Type.Length);
            // Write has already added every header byte to FWaveRIFF_Block.Size. Here 8 is taken
            // off once, and only when the count is above 8, so the field counts eight bytes fewer
            // than were written.
            if (FWaveRIFF_Block.Size > 8)
            {
                FWaveRIFF_Block.Size = FWaveRIFF_Block.Size-8;
            }
            
            ary = Common.aryCharToArrayByte(FWaveFormat_Block.ID);

            Write(ary, 0, ary.Length);

            ary = BitConverter.GetBytes(FWaveFormat_Block.Size);
            Write(ary, 0, ary.Length);
            
            ary = BitConverter.GetBytes(FWaveFormat_Block.WaveFMT.wFormatTag);
            Write(ary, 0, ary.Length);
            ary = BitConverter.GetBytes(FWaveFormat_Block.WaveFMT.nChannels);
            Write(ary, 0, ary.Length);


            ary = BitConverter.GetBytes(FWaveFormat_Block.WaveFMT.nSamplesPerSec);
            Write(ary, 0, ary.Length);
            
            ary = BitConverter.GetBytes(FWaveFormat_Block.WaveFMT.nAvgBytesPerSec);
            Write(ary, 0, ary.Length);
            
            ary = BitConverter.GetBytes(FWaveFormat_Block.WaveFMT.nBlockAlign);
            Write(ary, 0, ary.Length);
            ary = BitConverter.GetBytes(FWaveFormat_Block.WaveFMT.wBitsPerSample);
            Write(ary, 0, ary.Length);
            // The extra cbSize field is written only when the fmt size is 18.
            if (FWaveFormat_Block.Size == 18)
            {
                ary = BitConverter.GetBytes(FWaveFormat_Block.WaveFMT.cbSize);
                Write(ary, 0, ary.Length);
            }

            if (FWaveFACT_Block != null)
            { 
                ary = Common.aryCharToArrayByte(FWaveFACT_Block.ID);
                
                Write(ary, 0, ary.Length);
                
                ary = BitConverter.GetBytes(FWaveFACT_Block.Size);
                Write(ary, 0, ary.Length);
                
                ary = FWaveFACT_Block.Data;
                // A fact chunk with null Data writes only its ID and size.
                if(ary!=null)
                {
                Write(ary, 0, ary.Length);
                }
            }
            if (FWaveData_Block != null)
            {
                ary = Common.aryCharToArrayByte(FWaveData_Block.ID);
                Write(ary, 0, ary.Length);
                // Same as for the RIFF size: this offset and the block read after the next write
                // mark the data size field for Write to patch.
                FiWaveData_BlockSizeIndex=m_WPos;
                ary = BitConverter.GetBytes(FWaveData_Block.Size);
                Write(ary, 0, ary.Length);
                FWaveData_BlockByte = curr_Block;
                // Header writes were also added to the data size, so resetting it here makes it
                // count only bytes written after the header. The buffered size bytes keep their
                // earlier value until the next Write patches them.
                FWaveData_Block.Size = 0;
                if (FWaveData_Block.Size > 0)
                {
                    ary = FWaveData_Block.Data;
                    Write(ary, 0, ary.Length);
                }
            }
            m_UsedBlocks.Clear();
        }

        public override void Close()
        {
            // Close only empties the buffer through Flush and does not call the base Stream close.
            Flush();
        }

        public override void Flush()
        {
            lock (this)
            {
                // Everything written and not yet read is discarded, not written anywhere. The two
                // header blocks are not returned to the pool.
                foreach (byte[] block in m_Blocks)
                    FreeBlock(block);
                m_Blocks.Clear();
                m_RPos = 0;
                m_WPos = 0;
                m_Size = 0;
            }
        }

        public override void SetLength(long len)
        {
            throw new InvalidOperationException();
        }

        public override long Seek(long pos, SeekOrigin o)
        {
            throw new InvalidOperationException();
        }

        public override int Read(byte[] buf, int ofs, int count)
        {
            lock (this)
            {
                // Peek copies without consuming, then Advance drops the same number of bytes. The
                // lock is re-entrant, so the nested locks in those methods do not block.
                int n = Peek(buf, ofs, count);
                Advance(n);
                return n;
            }
        }

        public override void Write(byte[] buf, int ofs, int count)
        {
            lock (this)
            {
                int n = count;
                int l = 0;
                while (n > 0)
                {
                    // Example with m_WPos 65000 and count 1000: 536 bytes fill the current block,
                    // then GetWBlock sees a full block and adds a new one for the remaining 464.
                    Array.Copy(buf, ofs + count - n, GetWBlock(), m_WPos, l = Math.Min(BlockSize - m_WPos, n));
                    m_WPos += l;
                    n -= l;
                }
                m_Size += count;
                // The data and RIFF sizes grow by count on every Write, header writes included.
                // The new values are then copied into the recorded header blocks at the recorded
                // offsets.
                FWaveData_Block.Size += count;
                FWaveRIFF_Block.Size += count;
                if (FWaveRIFF_BlockByte != null)
                {
                    byte[] ary = BitConverter.GetBytes(FWaveRIFF_Block.Size);
                    Array.Copy(ary, 0, FWaveRIFF_BlockByte, FiWaveRIFF_BlockSizeIndex, ary.Length);
                }
                if (FWaveData_BlockByte != null)
                {
                    byte[] ary = BitConverter.GetBytes(FWaveData_Block.Size);
                    Array.Copy(ary, 0, FWaveData_BlockByte, FiWaveData_BlockSizeIndex, ary.Length);
                }
            }
        }

        public int Advance(int count)
        {
            lock (this)
            {
                int n = count;
                while (n > 0 && m_Size > 0)
                {
                    // A front block is released only when a later pass finds its read position at
                    // the end. A block read exactly to its end stays until more bytes are
                    // consumed.
                    if (m_RPos == BlockSize)
                    {
                        m_RPos = 0;
                        FreeBlock((byte[])m_Blocks[0]);
                        m_Blocks.RemoveAt(0);
                    }
                    // In the last block only bytes up to m_WPos are readable; earlier blocks are
                    // full.
                    int l = (m_Blocks.Count == 1) ? Math.Min(m_WPos - m_RPos, n) : Math.Min(BlockSize - m_RPos, n);
                    m_RPos += l;
                    n -= l;
                    m_Size -= l;
                }
                // Returns how many bytes were dropped, which is less than count when m_Size runs
                // out.
                return count - n;
            }
        }

        public int Peek(byte[] buf, int ofs, int count)
        {
            lock (this)
            {
                int n = count;
                // Works on copies of the read position and size, so nothing is consumed; b counts
                // blocks from the front.
                int r = m_RPos;
                int s = m_Size;
                int b = 0;
                while (n > 0 && s > 0)
                {
                    if (r == BlockSize)
                    {
                        r = 0;
                        b++;
                    }
                    // l is where valid data ends in block b: BlockSize for every block but the
                    // last, and m_WPos for the last.
                    int l = (b < m_Blocks.Count - 1) ? BlockSize : m_WPos;
                    int c = Math.Min(l - r, n);
                    Array.Copy((byte[])m_Blocks[b], r, buf, ofs + count - n, c);
                    n -= c;
                    r += c;
                    s -= c;
                }
                return count - n;
            }
        }
    }
}
