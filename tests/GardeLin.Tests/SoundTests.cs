/*
 * Records through doSound into a temporary folder and checks the wave header against the data
 * written after it. It then plays the file and compares its sample bytes with what the playback
 * side appended to the file named by WINMM_PLAYBACK. WaitFor polls because both the recording and
 * the playback output are written asynchronously.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace GardeLin.Tests
{
    /// <summary>
    /// doSound over the winmm stand-in (stubs/winmm): its input hands back silence in real time,
    /// its output appends what it plays to the file WINMM_PLAYBACK names.
    /// </summary>
    public class SoundTests
    {
        [Fact]
        public void RecordWritesAWaveWhoseHeaderMatchesItsDataAndSpeakPlaysItBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), "GardeLinSound" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string wav = Path.Combine(dir, "rec.wav");
            string played = Path.Combine(dir, "played.raw");
            // Process-wide variable, set before doSound is created.
            Environment.SetEnvironmentVariable("WINMM_PLAYBACK", played);
            GardeLin.BFLForClient.doSound.doSound oSound = new GardeLin.BFLForClient.doSound.doSound();

            oSound.Record(wav, 0.3);
            // The recorder writes the file itself once 0.3 s have passed.
            byte[] file = WaitFor(() => File.Exists(wav) ? File.ReadAllBytes(wav) : null, b => b.Length > 44);
            oSound.StopForRecord();

            Assert.Equal("RIFF", Encoding.ASCII.GetString(file, 0, 4));
            Assert.Equal(file.Length - 8, BitConverter.ToInt32(file, 4));
            Assert.Equal("WAVEfmt ", Encoding.ASCII.GetString(file, 8, 8));
            // 2 channels at 44100 Hz and 16 bits each give 4 bytes per frame.
            Assert.Equal(2, BitConverter.ToInt16(file, 22));
            Assert.Equal(44100, BitConverter.ToInt32(file, 24));
            Assert.Equal(16, BitConverter.ToInt16(file, 34));
            Assert.Equal("data", Encoding.ASCII.GetString(file, 36, 4));
            int iData = BitConverter.ToInt32(file, 40);
            Assert.Equal(file.Length - 44, iData);
            // 44100 × 4 × 0.3 = 52920 bytes at least.
            Assert.True(iData >= 44100 * 4 * 0.3, iData.ToString());

            oSound.Speak(wav);
            byte[] sound = WaitFor(() => File.Exists(played) ? File.ReadAllBytes(played) : null, b => b.Length >= iData);
            // The played bytes must begin with exactly the data chunk, that is the file without
            // its 44-byte header.
            Assert.Equal(file.Skip(44), sound.Take(iData));
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Tries up to 200 times, 50 ms apart, about 10 s in all, and returns the first read that
        /// done accepts. An IOException counts as not ready yet, and a timeout reports how many
        /// bytes the last read gave.
        /// </summary>
        private static byte[] WaitFor(Func<byte[]> read, Func<byte[], bool> done)
        {
            byte[] b = null;
            for (int i = 0; i < 200; i++)
            {
                try
                {
                    b = read();
                    if (b != null && done(b))
                    {
                        return b;
                    }
                }
                catch (IOException)
                {
                    // still being written
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("got " + (b == null ? "nothing" : b.Length + " bytes"));
        }
    }
}
