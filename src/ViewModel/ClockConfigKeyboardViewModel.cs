/*
 * Binds a WPF settings window to stored lighting colours and on/off flags, an external clock
 * program, system-monitor and music-lighting threads, and soundboard key tooltips. Colour and flag
 * properties read the_Model on every get and call one of its write methods on every set, so the
 * view shows the model and not the private fields. Commands start the external program, a
 * system-monitor thread or a music-lighting thread. Every start aborts whatever thread is in
 * workerThread, and the two monitor starts also end the external program first. Key tooltips are
 * looked up by name in the sound model's ToolList and refreshed by raising one change for all
 * properties.
 */
using CSCore.CoreAudioAPI;
using Prism.Commands;
using Prism.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Chroma_Rework.Pages.Models;

namespace Chroma_Rework.Pages.ViewModel
{
    /// <summary>
    /// View model behind the lighting, system monitor and soundboard pages. Colour and enable
    /// settings live in the_Model, sound bindings in the_Soundboar_Model, and a single worker
    /// thread slot (workerThread) is shared by the system monitor and the music mode.
    /// </summary>
    class ClockConfigKeyboardViewModel : BindableBase
    {
        /// <summary>
        /// Holds every colour entry and enabled flag that the properties below expose: the_Colors
        /// for the clock, mouse and mousemat entries and the_Colors_sysmon for the system-monitor
        /// ones. The constructor calls its two read methods before the view can bind.
        /// </summary>
        JsonModel the_Model = new JsonModel();
        /// <summary>
        /// Used only by the Update command, which binds its Update method directly.
        /// </summary>
        Updater the_Updater = new Updater();

        /// <summary>
        /// Supplies the audio devices, bpm, key-to-sound list and loop and profile import and
        /// export. Its light_it method runs on workerThread while music lighting is on.
        /// </summary>
        SoundboardModel the_Soundboar_Model = new SoundboardModel();


        /// <summary>
        /// ColorBackground falls back to _Background, black at start, only when the model has no
        /// Background entry; every other colour getter reads the model.
        /// </summary>
        System.Windows.Media.Color _Background = System.Windows.Media.Colors.Black;
        System.Windows.Media.Color _Hours = System.Windows.Media.Colors.Red;
        System.Windows.Media.Color _Minutes_0X = System.Windows.Media.Colors.Blue;
        System.Windows.Media.Color _Minutes_X0 = System.Windows.Media.Colors.Purple;
        System.Windows.Media.Color _Seconds = System.Windows.Media.Colors.Green;
        System.Windows.Media.Color _AM = System.Windows.Media.Colors.Yellow;
        System.Windows.Media.Color _PM = System.Windows.Media.Colors.Pink;

        /// <summary>
        /// Button states for the external program, starting as start=true and stop=false. They are
        /// only ever swapped together, so exactly one of them is true at any time.
        /// </summary>
        private bool clock_stop;
        private bool clock_start = true;
        private bool sysmon_stop;
        private bool sysmon_start = true;



        /// <summary>
        /// The worker thread runs Each_Core or Systemmonitor_total, and every start or stop path
        /// calls stop.
        /// </summary>
        Systemmonitor Sysmon = new Systemmonitor();



        /// <summary>
        /// Both receive the view's CommandParameter as their string. PickCommand passes a button
        /// name on to the sound model, and DirectCommand passes a key to direct.
        /// </summary>
        public DelegateCommand<string> PickCommand { get; set; }
        public DelegateCommand<string> DirectCommand { get; set; }
        /// <summary>
        /// The single background-thread slot. Each start path aborts the thread held here before
        /// storing a new one, so at most one thread started by this class is referenced at a time.
        /// </summary>
        private Thread workerThread;

        /// <summary>
        /// Commands are created first and the stored settings are read after. Because the view can
        /// only bind once construction is done, no getter runs before both reads have finished.
        /// </summary>
        public ClockConfigKeyboardViewModel()
        {
            PickCommand = new DelegateCommand<string>(pick_sound);
            DirectCommand = new DelegateCommand<string>(direct);
            // The getters read the_Model directly, so whatever these two calls load is what the
            // view shows first.
            the_Model.read_the_chromitor();
            the_Model.read_the_clock();
        }
        /// <summary>
        /// Lets the sound model bind a sound to the named button, then raises a change with an
        /// empty name. WPF treats that as every property changing, so all key tooltip getters below
        /// run again and show the new binding.
        /// </summary>
        private void pick_sound(string buttonname)
        {
            the_Soundboar_Model.pick_it(buttonname);
            OnPropertyChanged(String.Empty);
        }

        //Background
        public System.Windows.Media.Color ColorBackground
        {
            get
            {
                // Only this getter guards against a missing entry; every other colour getter reads
                // its entry with no null check.
                if (the_Model.the_Colors.Background != null)
                {
                    // The casts narrow the stored channels to bytes for Color.FromRgb, which
                    // always sets alpha to 255. Values written by the setter come from Color.R, G
                    // and B, so they already lie within 0 to 255.
                    return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Background.Red,
                                                               (byte)the_Model.the_Colors.Background.Green,
                                                               (byte)the_Model.the_Colors.Background.Blue));
                }
                else return _Background;
            }
            set
            {
                // Alpha from the picker is dropped, since only R, G and B are stored. For example,
                // a pick of A=128, R=10, G=20, B=30 reads back as A=255, R=10, G=20, B=30.
                _Background = value;
                the_Model.the_Colors.Background.Red = value.R;
                the_Model.the_Colors.Background.Green = value.G;
                the_Model.the_Colors.Background.Blue = value.B;
                // The change is written out immediately, once for every value the binding pushes.
                // No property change is raised, so other bindings to this property are not told.
                the_Model.write_colors_clock();
            }
        }
        //Hours
        public System.Windows.Media.Color Hours
        {
            get
            {
                // With no null check, the model must hold an Hours entry before the view binds.
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Hours.Red,
                                                           (byte)the_Model.the_Colors.Hours.Green,
                                                           (byte)the_Model.the_Colors.Hours.Blue));
            }
            set
            {
                _Hours = value;
                the_Model.the_Colors.Hours.Red = value.R;
                the_Model.the_Colors.Hours.Green = value.G;
                the_Model.the_Colors.Hours.Blue = value.B;
                // write_colors_clock is the same write used by every clock, mouse and mousemat
                // colour and by their enabled flags.
                the_Model.write_colors_clock();
            }
        }

        //Minutes_0X
        public System.Windows.Media.Color Minutes_0X
        {
            get
            {
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Minutes_0X.Red,
                                                           (byte)the_Model.the_Colors.Minutes_0X.Green,
                                                           (byte)the_Model.the_Colors.Minutes_0X.Blue));
            }
            set
            {
                _Minutes_0X = value;
                the_Model.the_Colors.Minutes_0X.Red = value.R;
                the_Model.the_Colors.Minutes_0X.Green = value.G;
                the_Model.the_Colors.Minutes_0X.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //Minutes_X0
        public System.Windows.Media.Color Minutes_X0
        {
            get
            {
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Minutes_X0.Red,
                                                           (byte)the_Model.the_Colors.Minutes_X0.Green,
                                                           (byte)the_Model.the_Colors.Minutes_X0.Blue));
            }
            set
            {
                _Minutes_X0 = value;
                the_Model.the_Colors.Minutes_X0.Red = value.R;
                the_Model.the_Colors.Minutes_X0.Green = value.G;
                the_Model.the_Colors.Minutes_X0.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //Seconds
        public System.Windows.Media.Color Seconds
        {
            get
            {
                // Example: stored channels Red 200, Green 0, Blue 50 come back as the opaque Color
                // #FFC80032.
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Seconds.Red,
                                                           (byte)the_Model.the_Colors.Seconds.Green,
                                                           (byte)the_Model.the_Colors.Seconds.Blue));
            }
            set
            {
                _Seconds = value;
                the_Model.the_Colors.Seconds.Red = value.R;
                the_Model.the_Colors.Seconds.Green = value.G;
                the_Model.the_Colors.Seconds.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //AM
        public System.Windows.Media.Color AM
        {
            get
            {
                // AM and PM are separate entries, each with its own colour and its own flag
                // (AM_bool, PM_bool).
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.AM.Red,
                                                           (byte)the_Model.the_Colors.AM.Green,
                                                           (byte)the_Model.the_Colors.AM.Blue));
            }
            set
            {
                _AM = value;
                the_Model.the_Colors.AM.Red = value.R;
                the_Model.the_Colors.AM.Green = value.G;
                the_Model.the_Colors.AM.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //PM
        public System.Windows.Media.Color PM
        {
            get
            {
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.PM.Red,
                                                           (byte)the_Model.the_Colors.PM.Green,
                                                           (byte)the_Model.the_Colors.PM.Blue));
            }
            set
            {
                _PM = value;
                the_Model.the_Colors.PM.Red = value.R;
                the_Model.the_Colors.PM.Green = value.G;
                the_Model.the_Colors.PM.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //Mouse_Background
        public System.Windows.Media.Color Mouse_Background
        {
            get
            {
                // Mouse and mousemat colours live in the_Colors, the same object as the clock
                // colours, and are saved through the clock write rather than a write of their own.
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Mouse_Background.Red,
                                                           (byte)the_Model.the_Colors.Mouse_Background.Green,
                                                           (byte)the_Model.the_Colors.Mouse_Background.Blue));
            }
            set
            {
                _PM = value;
                the_Model.the_Colors.Mouse_Background.Red = value.R;
                the_Model.the_Colors.Mouse_Background.Green = value.G;
                the_Model.the_Colors.Mouse_Background.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //Mouse_Seconds
        public System.Windows.Media.Color Mouse_Seconds
        {
            get
            {
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Mouse_Seconds.Red,
                                                           (byte)the_Model.the_Colors.Mouse_Seconds.Green,
                                                           (byte)the_Model.the_Colors.Mouse_Seconds.Blue));
            }
            set
            {
                _PM = value;
                the_Model.the_Colors.Mouse_Seconds.Red = value.R;
                the_Model.the_Colors.Mouse_Seconds.Green = value.G;
                the_Model.the_Colors.Mouse_Seconds.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //Mousemat_Background
        public System.Windows.Media.Color Mousemat_Background
        {
            get
            {
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Mousemat_Background.Red,
                                                           (byte)the_Model.the_Colors.Mousemat_Background.Green,
                                                           (byte)the_Model.the_Colors.Mousemat_Background.Blue));

            }
            set
            {
                _PM = value;
                the_Model.the_Colors.Mousemat_Background.Red = value.R;
                the_Model.the_Colors.Mousemat_Background.Green = value.G;
                the_Model.the_Colors.Mousemat_Background.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }

        //Mousemat_Seconds
        public System.Windows.Media.Color Mousemat_Seconds
        {
            get
            {
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors.Mousemat_Seconds.Red,
                                                           (byte)the_Model.the_Colors.Mousemat_Seconds.Green,
                                                           (byte)the_Model.the_Colors.Mousemat_Seconds.Blue));

            }
            set
            {

                _PM = value;
                the_Model.the_Colors.Mousemat_Seconds.Red = value.R;
                the_Model.the_Colors.Mousemat_Seconds.Green = value.G;
                the_Model.the_Colors.Mousemat_Seconds.Blue = value.B;
                the_Model.write_colors_clock();
            }
        }
        //Sysmon_Background
        public System.Windows.Media.Color Sysmon_Background
        {
            get
            {
                // System-monitor colours live in the_Colors_sysmon and are saved with
                // write_colors_sysmon; the clock write is not called for them.
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors_sysmon.Background.Red,
                                                           (byte)the_Model.the_Colors_sysmon.Background.Green,
                                                           (byte)the_Model.the_Colors_sysmon.Background.Blue));

            }
            set
            {
                _PM = value;
                the_Model.the_Colors_sysmon.Background.Red = value.R;
                the_Model.the_Colors_sysmon.Background.Green = value.G;
                the_Model.the_Colors_sysmon.Background.Blue = value.B;
                the_Model.write_colors_sysmon();
            }
        }


        //Sysmon_CPULoad
        public System.Windows.Media.Color Sysmon_CPULoad
        {
            get
            {
                // The CPU-load entry is the second colour group that start_each_core passes to
                // Each_Core.
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors_sysmon.CPULoad.Red,
                                                           (byte)the_Model.the_Colors_sysmon.CPULoad.Green,
                                                           (byte)the_Model.the_Colors_sysmon.CPULoad.Blue));

            }
            set
            {
                _PM = value;
                the_Model.the_Colors_sysmon.CPULoad.Red = value.R;
                the_Model.the_Colors_sysmon.CPULoad.Green = value.G;
                the_Model.the_Colors_sysmon.CPULoad.Blue = value.B;
                the_Model.write_colors_sysmon();
            }
        }

        //Sysmon_Seperator
        public System.Windows.Media.Color Sysmon_Seperator
        {
            get
            {
                // The separator colour is stored in the PlaceHolder entry of the sysmon colours
                // and is passed to Each_Core as the third colour group.
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors_sysmon.PlaceHolder.Red,
                                                           (byte)the_Model.the_Colors_sysmon.PlaceHolder.Green,
                                                           (byte)the_Model.the_Colors_sysmon.PlaceHolder.Blue));

            }
            set
            {
                _PM = value;
                the_Model.the_Colors_sysmon.PlaceHolder.Red = value.R;
                the_Model.the_Colors_sysmon.PlaceHolder.Green = value.G;
                the_Model.the_Colors_sysmon.PlaceHolder.Blue = value.B;
                the_Model.write_colors_sysmon();
            }
        }


        //Sysmon_Memory
        public System.Windows.Media.Color Sysmon_Memory
        {
            get
            {
                // The memory colour is the model's Ram entry and is passed to Each_Core as the
                // fourth colour group.
                return (System.Windows.Media.Color.FromRgb((byte)the_Model.the_Colors_sysmon.Ram.Red,
                                                           (byte)the_Model.the_Colors_sysmon.Ram.Green,
                                                           (byte)the_Model.the_Colors_sysmon.Ram.Blue));

            }
            set
            {
                _PM = value;
                the_Model.the_Colors_sysmon.Ram.Red = value.R;
                the_Model.the_Colors_sysmon.Ram.Green = value.G;
                the_Model.the_Colors_sysmon.Ram.Blue = value.B;
                the_Model.write_colors_sysmon();
            }
        }
        //Background_bool

        public bool Background_bool
        {
            // A flag changes only whether its entry is enabled. The stored colour stays untouched,
            // so it is still there when the flag is turned back on.
            get { return (the_Model.the_Colors.Background.enabled); }
            set
            {
                the_Model.the_Colors.Background.enabled = value;
                // Saved at once, like the colour setters, through the clock write.
                the_Model.write_colors_clock();
            }
        }

        //Hours_bool
        public bool Hours_bool
        {
            get { return (the_Model.the_Colors.Hours.enabled); }
            set
            {
                the_Model.the_Colors.Hours.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //Seconds_bool
        public bool Seconds_bool
        {
            get { return (the_Model.the_Colors.Seconds.enabled); }
            set
            {
                the_Model.the_Colors.Seconds.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //Minutes_X0_bool
        public bool Minutes_X0_bool
        {
            get { return (the_Model.the_Colors.Minutes_X0.enabled); }
            set
            {
                the_Model.the_Colors.Minutes_X0.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //Minutes_0X_bool
        public bool Minutes_0X_bool
        {
            get { return (the_Model.the_Colors.Minutes_0X.enabled); }
            set
            {
                the_Model.the_Colors.Minutes_0X.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //AM_bool
        public bool AM_bool
        {
            get { return (the_Model.the_Colors.AM.enabled); }
            set
            {
                the_Model.the_Colors.AM.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //PM_bool
        public bool PM_bool
        {
            get { return (the_Model.the_Colors.PM.enabled); }
            set
            {
                the_Model.the_Colors.PM.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //Mouse_Background_bool
        public bool Mouse_Background_bool
        {
            // Mouse and mousemat flags are saved through the clock write, just like their colours.
            get { return (the_Model.the_Colors.Mouse_Background.enabled); }
            set
            {
                the_Model.the_Colors.Mouse_Background.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //Mouse_Seconds_bool
        public bool Mouse_Seconds_bool
        {
            get { return (the_Model.the_Colors.Mouse_Seconds.enabled); }
            set
            {
                the_Model.the_Colors.Mouse_Seconds.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //Mousemat_Background_bool
        public bool Mousemat_Background_bool
        {
            get { return (the_Model.the_Colors.Mousemat_Background.enabled); }
            set
            {
                the_Model.the_Colors.Mousemat_Background.enabled = value;
                the_Model.write_colors_clock();
            }
        }
        //Mousemat_Seconds_bool
        public bool Mousemat_Seconds_bool
        {
            get { return (the_Model.the_Colors.Mousemat_Seconds.enabled); }
            set
            {
                the_Model.the_Colors.Mousemat_Seconds.enabled = value;
                the_Model.write_colors_clock();
            }
        }


        /// <summary>
        /// Read-only for the view. It changes only through the swaps in start_clock and stop_clock,
        /// which raise these names explicitly.
        /// </summary>
        public bool clock_start_button
        {
            get
            {
                return clock_start;
            }
        }
        public bool clock_stop_button
        {
            get
            {
                return clock_stop;
            }
        }



        /// <summary>
        /// Unlike the clock flags, the four sysmon flags change only the in-memory model: nothing
        /// is written and no change is raised here. start_each_core reads them when the next
        /// Each_Core thread starts.
        /// </summary>
        public bool sysmon_background
        {
            get
            {
                return the_Model.the_Colors_sysmon.Background.enabled;
            }
            set
            {
                the_Model.the_Colors_sysmon.Background.enabled = value;
            }
        }

        public bool sysmon_cpu
        {
            get
            {
                return the_Model.the_Colors_sysmon.CPULoad.enabled;
            }
            set
            {
                the_Model.the_Colors_sysmon.CPULoad.enabled = value;
            }
        }

        public bool sysmon_seperator
        {
            get
            {
                return the_Model.the_Colors_sysmon.PlaceHolder.enabled;
            }
            set
            {
                the_Model.the_Colors_sysmon.PlaceHolder.enabled = value;
            }
        }

        public bool sysmon_memory
        {
            get
            {
                return the_Model.the_Colors_sysmon.Ram.enabled;
            }
            set
            {
                the_Model.the_Colors_sysmon.Ram.enabled = value;
            }
        }


        /// <summary>
        /// Each get builds a new DelegateCommand with no CanExecute, so the command can always
        /// execute. A binding normally reads the property once and keeps that instance.
        /// </summary>
        public ICommand Start_Each { get { return new DelegateCommand(start_each); } }
        public ICommand Start_total { get { return new DelegateCommand(start_total); } }
        public ICommand Stop_Thread { get { return new DelegateCommand(stop_Thread); } }
        /// <summary>
        /// The method group the_Updater.Update is bound when this getter runs.
        /// </summary>
        public ICommand Update { get { return new DelegateCommand(the_Updater.Update); } }
        public ICommand Clock_Start { get { return new DelegateCommand(start_clock); } }
        public ICommand Clock_Stop { get { return new DelegateCommand(stop_clock); } }

        /// <summary>
        /// Stops the worker thread and the monitor first, then launches the external program only
        /// if no process with the looked-up name exists. A second click while the program runs
        /// therefore stops the other work but starts nothing.
        /// </summary>
        private void start_clock()
        {

            // ?. skips the abort when no thread was ever started, but Sysmon.stop still runs.
            workerThread?.Abort();
            Sysmon.stop();

            // The check is by process name, so it also finds copies started outside this
            // application.
            if (Process.GetProcessesByName("Chroma").Length == 0)
            {
                (clock_start, clock_stop) = (clock_stop, clock_start);
                // Both names are raised so that each button binding rereads its flag.
                OnPropertyChanged("clock_start_button");
                OnPropertyChanged("clock_stop_button");

                // RedirectStandardOutput is only allowed when UseShellExecute is false.
                // CreateNoWindow and the hidden window style keep the program from showing a
                // console.
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    FileName = "chroma.exe",
                    WindowStyle = ProcessWindowStyle.Hidden
                };
               
                Process clock = new Process
                {
                    StartInfo = startInfo
                };
                // The Process object is not kept after Start; stop_clock and end_all find the
                // program again by name instead of through this handle.
                clock.Start();
            }
        }
        /// <summary>
        /// Only when a process with the name is found does this swap the flags back and kill it;
        /// Sysmon.stop runs in both cases. start_each and start_total call this as their second
        /// step.
        /// </summary>
        private void stop_clock()
        {
            Process[] clockProcesses = Process.GetProcessesByName("Chroma");
            if (clockProcesses.Length != 0)
            {
                (clock_start, clock_stop) = (clock_stop, clock_start);
                OnPropertyChanged("clock_start_button");
                OnPropertyChanged("clock_stop_button");
                // Only the first match is killed.
                clockProcesses[0].Kill();
            }
            Sysmon.stop();

        }

        /// <summary>
        /// The order is: abort the old thread, then end the external program and the monitor
        /// through stop_clock, and only then start the new thread.
        /// </summary>
        private void start_each()
        {
            workerThread?.Abort();
            stop_clock();
            // A new Thread is a foreground thread by default. It keeps running until its method
            // returns or it is aborted by stop_Thread, another start, stop_music or end_all.
            workerThread = new Thread(start_each_core);
            workerThread.Start();
        }
        /// <summary>
        /// Runs on workerThread. All colours and flags are read from the model once, when the thread
        /// starts; later edits reach the monitor only after a restart.
        /// </summary>
        private void start_each_core()
        {

            // Arguments are the background, CPU-load, separator (PlaceHolder) and memory (Ram)
            // colours as R, G, B triples, followed by their four enabled flags in the same order.
            // The positional arguments tie this order to Each_Core's parameter list.
            Sysmon.Each_Core(
                the_Model.the_Colors_sysmon.Background.Red,
                the_Model.the_Colors_sysmon.Background.Green,
                the_Model.the_Colors_sysmon.Background.Blue,

                the_Model.the_Colors_sysmon.CPULoad.Red,
                the_Model.the_Colors_sysmon.CPULoad.Green,
                the_Model.the_Colors_sysmon.CPULoad.Blue,

                the_Model.the_Colors_sysmon.PlaceHolder.Red,
                the_Model.the_Colors_sysmon.PlaceHolder.Green,
                the_Model.the_Colors_sysmon.PlaceHolder.Blue,

                the_Model.the_Colors_sysmon.Ram.Red,
                the_Model.the_Colors_sysmon.Ram.Green,
                the_Model.the_Colors_sysmon.Ram.Blue,

                the_Model.the_Colors_sysmon.Background.enabled,
                the_Model.the_Colors_sysmon.CPULoad.enabled,
                the_Model.the_Colors_sysmon.PlaceHolder.enabled,
                the_Model.the_Colors_sysmon.Ram.enabled
                );
        }
        /// <summary>
        /// Follows the same sequence as start_each, but no colours or flags from the model are
        /// passed to Systemmonitor_total.
        /// </summary>
        private void start_total()
        {
            workerThread?.Abort();
            stop_clock();
            workerThread = new Thread(Sysmon.Systemmonitor_total);
            workerThread.Start();
        }

        /// <summary>
        /// Sysmon.stop runs only when a thread was ever started; workerThread is not cleared
        /// afterwards.
        /// </summary>
        private void stop_Thread()
        {
            // Neither the external program nor the music run flag is touched here.
            if (workerThread != null)
            { 
                // Abort raises ThreadAbortException in the worker thread, and Sysmon.stop then
                // tells the monitor to stop as well.
                workerThread.Abort();
                Sysmon.stop();
            }
        }

        //music stuff

        public ICommand start_lightning { get { return new DelegateCommand(music_light); } }
        /// <summary>
        /// The export and profile commands bind straight to the sound model's methods. Importloop
        /// goes through a wrapper because it also has to refresh the tooltips.
        /// </summary>
        public ICommand Exportloop { get { return new DelegateCommand(the_Soundboar_Model.export_loop); } }
        public ICommand Importloop { get { return new DelegateCommand(import_and_property_change); } }
        /// <summary>
        /// Imports first, then raises a change for every property, so each key getter rereads
        /// ToolList.
        /// </summary>
        private void import_and_property_change()
        {
            the_Soundboar_Model.import_loop();
            OnPropertyChanged(String.Empty);
        }
        public ICommand ExportProfile { get { return new DelegateCommand(the_Soundboar_Model.export_profile); } }
        /// <summary>
        /// Unlike Importloop, ImportProfile raises no property change here.
        /// </summary>
        public ICommand ImportProfile { get { return new DelegateCommand(the_Soundboar_Model.import_profile); } }
        public ICommand stop_lightning { get { return new DelegateCommand(stop_music); } }

        /// <summary>
        /// run_the_app is set before the thread starts, so light_it sees true from its first read.
        /// Unlike start_each and start_total, this calls neither stop_clock nor Sysmon.stop; it
        /// only aborts the thread in workerThread.
        /// </summary>
        private void music_light()
        {
            the_Soundboar_Model.run_the_app = true;

            workerThread?.Abort();
            workerThread = new Thread(the_Soundboar_Model.light_it);
            workerThread.Start();
        }

        /// <summary>
        /// Clears run_the_app first and then aborts the thread. The flag stays false until
        /// music_light sets it again.
        /// </summary>
        private void stop_music()
        {
            the_Soundboar_Model.run_the_app = false;

            // The thread here may be a monitor thread rather than light_it, since both share the
            // slot.
            workerThread?.Abort();
        }


        /// <summary>
        /// Returns the sound model's collection itself, so changes to that ObservableCollection
        /// reach the view without a property change here.
        /// </summary>
        public ObservableCollection<MMDevice> audio_devices => the_Soundboar_Model.devices;

        /// <summary>
        /// The selection is passed straight to the sound model, with no change notification.
        /// </summary>
        public MMDevice CurrentMmDevice
        {
            get { return the_Soundboar_Model.CurrentDevice; }
            set { the_Soundboar_Model.CurrentDevice = value; }
        }

        /// <summary>
        /// A pass-through to the sound model's _bpm field. Nothing is checked here, so zero or
        /// negative values reach the model unchanged.
        /// </summary>
        public int bpm
        {
            get { return the_Soundboar_Model._bpm; }
            set { the_Soundboar_Model._bpm = value; }
        }

        /// <summary>
        /// Public entry for key handling; the key is forwarded unchanged to key_press.
        /// </summary>
        public void key_is_pressed(System.Windows.Input.Key theKey)
        {
            the_Soundboar_Model.key_press(theKey);
        }


        private void export_loop()
        {
        }


        private void set_keys()
        {
            OnPropertyChanged("set_keys");
        }



        /// <summary>
        /// Its signature fits the Application.Exit event. It aborts the worker thread, lets the
        /// sound model end, then kills the first process found by name. The button flags are left
        /// as they are.
        /// </summary>
        public void end_all(Object sender, ExitEventArgs e)
        {
            workerThread?.Abort();
            // The process list is taken before the sound model's end_all runs, so the kill acts on
            // that earlier snapshot.
            Process[] clockProcesses = Process.GetProcessesByName("Chroma");
            the_Soundboar_Model.end_all();

            if (clockProcesses.Length != 0)
            {
                clockProcesses[0].Kill();
            }
        }

        /// <summary>
        /// Compares the parameter against a fixed set of keys with exact, case-sensitive matches
        /// and opens the matching address with Process.Start. The keys are distinct, so at most one
        /// branch runs, and an unknown or null key does nothing.
        /// </summary>
        private void direct(string it)
        {
            if (it == "Net")
            {
                System.Diagnostics.Process.Start("https://www.microsoft.com/net");
            }
            if (it == "nlohman")
            {
                System.Diagnostics.Process.Start("https://github.com/nlohmann/json");
            }
            if (it == "json")
            {
                System.Diagnostics.Process.Start("http://www.newtonsoft.com/json");
            }
            if (it == "color")
            {
                System.Diagnostics.Process.Start("https://github.com/CoraleStudios/Colore");
            }
            if (it == "C#")
            {
                System.Diagnostics.Process.Start("https://github.com/Microsoft/dotnet");
            }
            if (it == "insider")
            {
                System.Diagnostics.Process.Start("https://insider.razerzone.com/index.php?threads/release-chroma-suite-v0-1-0.17233/");
            }
            if (it == "Xceed")
            {
                System.Diagnostics.Process.Start("http://wpftoolkit.codeplex.com/");
            }
            if (it == "prism")
            {
                System.Diagnostics.Process.Start("https://github.com/PrismLibrary/Prism");
            }
            if (it == "MUI")
            {
                System.Diagnostics.Process.Start("https://github.com/firstfloorsoftware/mui");
            }
            if (it == "cscore")
            {
                System.Diagnostics.Process.Start("https://github.com/filoe/cscore");
            }
        }
        /// <summary>
        /// Tooltip text for one key. For example, with a ToolList entry ("D1", a path ending in
        /// \sounds\bell.wav) the getter returns "bell".
        /// </summary>
        public string _1
        {
            get
            {
                // The scan runs on every get, so a full refresh walks ToolList once per key
                // property.
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    // string.Equals(string) is ordinal and case-sensitive, so an entry named "d1"
                    // would not match. With duplicate names the first entry wins.
                    if (key.Item1.Equals("D1"))
                    {
                        // Directories and only the last extension are dropped: "loop.take2.mp3"
                        // gives "loop.take2".
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                // The same text is shown whether ToolList is empty or simply has no entry for this
                // key.
                return "No sound bound";
            }
            // The setter writes to TheTTooltip, which no getter here reads, so the text shown
            // comes only from ToolList.
            set { the_Soundboar_Model.TheTTooltip._1 = value; }
        }
        /// <summary>
        /// Digit keys are looked up as "D0" to "D9", the names WPF's Key enumeration uses for the
        /// digit row.
        /// </summary>
        public string _2
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D2"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._2 = value; }
        }
        public string _3
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D3"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._3 = value; }
        }
        public string _4
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D4"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._4 = value; }
        }
        public string _5
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D5"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._5 = value; }
        }
        public string _6
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D6"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._6 = value; }
        }
        public string _7
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D7"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._7 = value; }
        }
        public string _8
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D8"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._8 = value; }
        }
        public string _9
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D9"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._9 = value; }
        }
        /// <summary>
        /// If the "D0" entry leaves ToolList, this shows "No sound bound" again at the next full
        /// refresh.
        /// </summary>
        public string _0
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D0"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        /// <summary>
        /// Function keys are looked up by their plain names, such as "F1".
        /// </summary>
        public string _F1
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F1"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F2
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F2"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F3
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F3"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F4
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F4"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F5
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F5"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F6
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F6"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F7
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F7"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F8
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F8"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F9
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F9"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        /// <summary>
        /// Placed between _F9 and _F11, this looks up "System", the Key name WPF reports when F10
        /// is pressed.
        /// </summary>
        public string _System
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("System"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        /// <summary>
        /// F11 and F12 keep their own names; only F10 is looked up as "System".
        /// </summary>
        public string _F11
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F11"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _F12
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F12"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        /// <summary>
        /// Letter keys use single upper-case names from "A" to "Z".
        /// </summary>
        public string _A
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("A"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._1 = value; }
        }
        public string _B
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("B"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._2 = value; }
        }
        public string _C
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("C"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._3 = value; }
        }
        /// <summary>
        /// Looks up "D" alone. Because the match is exact, the digit entries "D0" to "D9" never
        /// satisfy it.
        /// </summary>
        public string _D
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("D"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._4 = value; }
        }
        public string _E
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("E"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._5 = value; }
        }
        public string _F
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("F"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._6 = value; }
        }
        public string _G
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("G"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._7 = value; }
        }
        public string _H
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("H"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._8 = value; }
        }
        public string _I
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("I"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._9 = value; }
        }
        public string _J
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("J"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _K
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("K"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._1 = value; }
        }
        public string _L
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("L"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._2 = value; }
        }
        public string _M
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("M"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._3 = value; }
        }
        public string _N
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("N"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._4 = value; }
        }
        public string _O
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("O"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._5 = value; }
        }
        public string _P
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("P"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._6 = value; }
        }
        public string _Q
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("Q"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._7 = value; }
        }
        public string _R
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("R"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._8 = value; }
        }
        /// <summary>
        /// "S" needs an exact match too, so an entry such as "System" does not satisfy it.
        /// </summary>
        public string _S
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("S"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._9 = value; }
        }
        public string _T
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("T"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _U
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("U"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _V
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("V"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _W
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("W"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _X
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("X"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        public string _Y
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("Y"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }
        /// <summary>
        /// The last key tooltip. A refresh raised with an empty name recomputes it along with every
        /// other key property.
        /// </summary>
        public string _Z
        {
            get
            {
                foreach (Tuple<string, string> key in the_Soundboar_Model.ToolList)
                {
                    if (key.Item1.Equals("Z"))
                    {
                        return (Path.GetFileNameWithoutExtension(key.Item2));
                    }
                }
                return "No sound bound";
            }
            set { the_Soundboar_Model.TheTTooltip._0 = value; }
        }

    }
}
