using CSCore;
using CSCore.Codecs;
using CSCore.CoreAudioAPI;
using CSCore.SoundOut;
using Corale.Colore.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Input;

namespace Chroma_Rework.Pages.Models
{
    /// <summary>
    /// The soundboard: sound files bound to keys, played on the chosen audio device, and the
    /// music mode that lights the keyboard on the beat.
    /// </summary>
    class SoundboardModel
    {
        JsonModel the_Model = new JsonModel();
        Random random = new Random();
        WasapiOut soundOut;
        IWaveSource sound;

        public int _bpm = 120;
        public bool run_the_app;

        /// <summary>
        /// The key bindings: the key's WPF Key name and the sound file's path.
        /// </summary>
        public List<Tuple<string, string>> ToolList { get; set; } = new List<Tuple<string, string>>();
        public Tooltip TheTTooltip { get; set; } = new Tooltip();
        public ObservableCollection<MMDevice> devices { get; set; }
        public MMDevice CurrentDevice { get; set; }

        public SoundboardModel()
        {
            devices = new ObservableCollection<MMDevice>(new MMDeviceEnumerator().EnumAudioEndpoints(DataFlow.Render, DeviceState.Active));
            CurrentDevice = devices.FirstOrDefault();
        }

        /// <summary>
        /// Binds the .wav file the user picks to the key, replacing its earlier binding.
        /// </summary>
        public void pick_it(string name)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Sound (*.wav)|*.wav" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ToolList.RemoveAll(key => key.Item1 == name);
                ToolList.Add(Tuple.Create(name, dialog.FileName));
            }
        }

        /// <summary>
        /// Plays the sound bound to the key, stopping one that still plays.
        /// </summary>
        public void key_press(Key theKey)
        {
            foreach (Tuple<string, string> key in ToolList)
            {
                if (key.Item1.Equals(theKey.ToString()))
                {
                    stop_sound();
                    sound = CodecFactory.Instance.GetCodec(key.Item2);
                    soundOut = new WasapiOut { Device = CurrentDevice };
                    soundOut.Initialize(sound);
                    soundOut.Play();
                    return;
                }
            }
        }

        public void export_loop()
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "Loop (*.json)|*.json" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                loop_from_keys();
                the_Model.write_the_loop(dialog.FileName);
            }
        }

        /// <summary>
        /// A file that is no loop leaves the bindings as they are, since read_the_loop then keeps
        /// the list it had.
        /// </summary>
        public void import_loop()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Loop (*.json)|*.json" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                loop_from_keys();
                the_Model.read_the_loop(dialog.FileName);
                ToolList = the_Model._TheLoop.Select(recording => Tuple.Create(recording.Key, recording.Path)).ToList();
            }
        }

        public void export_profile()
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "Profile (*.json)|*.json" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                profile_from_settings();
                the_Model.write_the_profile(dialog.FileName);
            }
        }

        public void import_profile()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Profile (*.json)|*.json" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                profile_from_settings();
                the_Model.read_the_profile(dialog.FileName);
                foreach (ProfileObject profile in the_Model._TheProfile)
                {
                    _bpm = profile.bpm;
                    CurrentDevice = devices.FirstOrDefault(device => device.FriendlyName == profile.Device) ?? CurrentDevice;
                }
            }
        }

        private void loop_from_keys()
        {
            the_Model._TheLoop = ToolList.Select(key => new RecordingObject { Key = key.Item1, Path = key.Item2 }).ToList();
        }

        private void profile_from_settings()
        {
            the_Model._TheProfile = new List<ProfileObject> { new ProfileObject { Device = CurrentDevice?.FriendlyName, bpm = _bpm } };
        }

        /// <summary>
        /// The music mode: each beat lights the whole keyboard in a random colour for its first
        /// half and clears it for its second half, until run_the_app is false.
        /// </summary>
        public void light_it()
        {
            Chroma.Instance.Initialize();
            while (run_the_app)
            {
                int beat = 60000 / _bpm;
                Chroma.Instance.Keyboard.SetAll(new Color((byte)random.Next(256), (byte)random.Next(256), (byte)random.Next(256)));
                Thread.Sleep(beat / 2);
                Chroma.Instance.Keyboard.Clear();
                Thread.Sleep(beat - beat / 2);
            }
        }

        public void end_all()
        {
            run_the_app = false;
            stop_sound();
        }

        private void stop_sound()
        {
            soundOut?.Stop();
            soundOut?.Dispose();
            sound?.Dispose();
        }

        /// <summary>
        /// Holds the texts that the view model's tooltip setters write.
        /// </summary>
        public class Tooltip
        {
            public string _0 { get; set; }
            public string _1 { get; set; }
            public string _2 { get; set; }
            public string _3 { get; set; }
            public string _4 { get; set; }
            public string _5 { get; set; }
            public string _6 { get; set; }
            public string _7 { get; set; }
            public string _8 { get; set; }
            public string _9 { get; set; }
        }
    }
}
