/*
 * Checks that JsonModel reads the shipped clock and system monitor colour files and that edits it
 * writes back are read again by a fresh JsonModel. Both files are copied into a new temp folder
 * that becomes the current directory for the run; the finally block restores the old directory and
 * deletes the folder. Test parallelization is off for the assembly because this test changes the
 * process-wide current directory, and the other tests share Console.Out and the Chroma.Instance
 * keyboard.
 */
using System;
using System.IO;
using Chroma_Rework.Pages.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chroma_Rework.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Clock_and_monitor_settings_are_written_and_read_back()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "chromaclock.json"), Path.Combine(folder, "chromaclock.json"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "chromitor.json"), Path.Combine(folder, "chromitor.json"));
            // The current directory belongs to the whole process, so the old one is kept and
            // restored in the finally block.
            string before = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                JsonModel shipped = new JsonModel();
                shipped.read_the_clock();
                shipped.read_the_chromitor();
                Assert.Equal(255, shipped.the_Colors.Hours.Red);
                Assert.True(shipped.the_Colors.Mousemat_Seconds.enabled);
                Assert.Equal(255, shipped.the_Colors_sysmon.Ram.Blue);

                // Three edits span both files; AM is left untouched so that the later check shows
                // an unchanged value also survives the round trip.
                shipped.the_Colors.Hours.Green = 40;
                shipped.the_Colors.PM.enabled = false;
                shipped.the_Colors_sysmon.CPULoad.Blue = 7;
                shipped.write_colors_clock();
                shipped.write_colors_sysmon();

                // A second JsonModel reads from disk, so the checks below see what was written,
                // not the first instance's objects.
                JsonModel read = new JsonModel();
                read.read_the_clock();
                read.read_the_chromitor();
                Assert.Equal(40, read.the_Colors.Hours.Green);
                Assert.False(read.the_Colors.PM.enabled);
                Assert.True(read.the_Colors.AM.enabled);
                Assert.Equal(7, read.the_Colors_sysmon.CPULoad.Blue);
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
                Directory.Delete(folder, true);
            }
        }
    }
}
