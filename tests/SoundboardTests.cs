/*
 * Drives SoundboardModel against the stubbed sound card and keyboard. A generated silent .wav is
 * bound to key A, and the captured console output shows whether a key press played anything. The
 * music mode runs on its own thread until the test clears run_the_app.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Input;
using Chroma_Rework.Pages.Models;
using Corale.Colore.Core;
using Xunit;

namespace Chroma_Rework.Tests
{
    public class SoundboardTests
    {
        /// <summary>
        /// Writes one second of 8 kHz, 8-bit mono silence as a .wav file.
        /// </summary>
        static string write_wave()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".wav");
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write("RIFF".ToCharArray());
                // The RIFF size is the file length minus 8: "WAVE" (4) plus the fmt chunk (8 + 16)
                // plus the data header (8) make 36, and the 8000 sample bytes follow.
                writer.Write(36 + 8000);
                writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(8000);
                // The byte rate is 8000 Hz × 1 channel × 1 byte = 8000, so the stub's Play reports
                // 8000 / 8000 = 1.00 s.
                writer.Write(8000);
                // Block align 1 and 8 bits per sample give one byte per mono frame.
                writer.Write((short)1);
                writer.Write((short)8);
                writer.Write("data".ToCharArray());
                writer.Write(8000);
                writer.Write(new byte[8000]);
            }
            return path;
        }

        [Fact]
        public void A_key_plays_its_bound_sound_on_the_current_device_and_an_unbound_key_nothing()
        {
            string sound = write_wave();
            SoundboardModel soundboard = new SoundboardModel();
            soundboard.ToolList.Add(Tuple.Create("A", sound));
            TextWriter before = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // B has no binding, so key_press finds no match, never creates a WasapiOut and
                // writes nothing.
                soundboard.key_press(Key.B);
                Assert.Equal("", output.ToString());

                soundboard.key_press(Key.A);
                // The stub's Play line starts with the device name and the path, so Contains
                // matches without the duration that follows them.
                Assert.Contains(soundboard.CurrentDevice.FriendlyName + " plays " + sound, output.ToString());
            }
            finally
            {
                Console.SetOut(before);
                File.Delete(sound);
            }
        }

        [Fact]
        public void The_music_mode_lights_the_keyboard_and_ends_once_run_the_app_is_false()
        {
            // At 60 bpm a beat is 60000 / 60 = 1000 ms. Its first 500 ms are lit, so the 2000 ms
            // wait below covers a lit half.
            SoundboardModel soundboard = new SoundboardModel { run_the_app = true, _bpm = 60 };
            // Clearing first means a non-black key can only come from light_it.
            Chroma.Instance.Keyboard.Clear();
            Thread music = new Thread(soundboard.light_it);
            music.Start();

            // Cell [5, 21] is the last of the 6 × 22 grid, which SetAll fills entirely. If the
            // random colour happens to be black, the next beat at 1000 ms still falls within the
            // wait.
            bool lit = SpinWait.SpinUntil(() => !Chroma.Instance.Keyboard[5, 21].Equals(Color.Black), 2000);
            soundboard.run_the_app = false;

            Assert.True(lit);
            // light_it checks run_the_app only between beats, so the thread may sleep up to one
            // beat (1000 ms) before it ends.
            Assert.True(music.Join(2000));
        }
    }
}
