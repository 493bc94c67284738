/*
 * Runs Systemmonitor's drawing loops on a worker thread and waits until a chosen key shows the
 * expected colour. The thread is then aborted, as the view model does, and the test checks what
 * the keyboard grid holds. The failure field, the wait and the abort are shared by both tests
 * through run_until.
 */
using System;
using System.Threading;
using Chroma_Rework.Pages.Models;
using Corale.Colore.Core;
using Xunit;

namespace Chroma_Rework.Tests
{
    /// <summary>
    /// The monitors run on a thread and are aborted, as the view model runs them.
    /// </summary>
    public class SystemmonitorTests
    {
        /// <summary>
        /// The worker thread sets this when the monitor throws. It is static so that the lambda in
        /// run_until and the test thread share it.
        /// </summary>
        static Exception failure;

        /// <summary>
        /// The wait ends on either a failure or drawn returning true, so an exception is reported
        /// at once instead of after the 10 s timeout.
        /// </summary>
        static void run_until(ThreadStart monitor, Func<bool> drawn)
        {
            failure = null;
            Chroma.Instance.Keyboard.Clear();
            Thread thread = new Thread(() =>
            {
                // Aborting raises ThreadAbortException inside the monitor; catching it keeps the
                // expected end from being recorded as a failure.
                try
                {
                    monitor();
                }
                catch (ThreadAbortException)
                {
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.Start();
            bool done = SpinWait.SpinUntil(() => failure != null || drawn(), 10000);
            thread.Abort();
            // Joining after the abort ensures the monitor has stopped drawing before the asserts
            // read the keyboard.
            thread.Join();
            // Failure is asserted before done, so a thrown exception is what gets reported rather
            // than a bare timeout.
            Assert.Null(failure);
            Assert.True(done);
        }

        static KeyboardDevice keyboard
        {
            get { return Chroma.Instance.Keyboard; }
        }

        [Fact]
        public void Each_Core_draws_in_the_colours_it_is_given_and_a_black_background_when_it_is_off()
        {
            Color background = new Color(10, 20, 30);
            Color seperator = new Color(200, 100, 0);
            // The expected colours show that arguments one to three set the background and seven
            // to nine set the separator. With the first flag false, the second run expects a black
            // background while the separator is still drawn.
            run_until(() => new Systemmonitor().Each_Core(10, 20, 30, 255, 0, 0, 200, 100, 0, 0, 0, 255, true, true, true, true),
                      () => keyboard[0, 1].Equals(seperator));
            Assert.Equal(background, keyboard[0, 0]);
            Assert.Equal(seperator, keyboard[5, 1]);

            run_until(() => new Systemmonitor().Each_Core(10, 20, 30, 255, 0, 0, 200, 100, 0, 0, 0, 255, false, true, true, true),
                      () => keyboard[0, 1].Equals(seperator));
            Assert.Equal(Color.Black, keyboard[0, 0]);
        }

        [Fact]
        public void Systemmonitor_total_draws_yellow_separators_and_stop_clears_the_keyboard()
        {
            run_until(new Systemmonitor().Systemmonitor_total, () => keyboard[0, 1].Equals(Color.Yellow));
            // Yellow separators are expected down column 1 and at column 14 of row 0, with a black
            // background cell at [0, 0].
            Assert.Equal(Color.Yellow, keyboard[5, 1]);
            Assert.Equal(Color.Yellow, keyboard[0, 14]);
            Assert.Equal(Color.Black, keyboard[0, 0]);

            // stop is called on a new instance, yet the test expects it to clear the keyboard and
            // uninitialize Chroma, because both live on the Chroma.Instance singleton.
            new Systemmonitor().stop();
            for (int row = 0; row < 6; row++)
            {
                for (int column = 0; column < 22; column++)
                {
                    Assert.Equal(Color.Black, keyboard[row, column]);
                }
            }
            Assert.False(Chroma.Instance.Initialized);
        }
    }
}
