/*
 * Loads and saves the application's JSON data: the clock and system-monitor color palettes use
 * fixed file names in the working directory, while recording loops and profiles use
 * caller-supplied paths. Each read method replaces one private field and each write method
 * serializes that same field, so the properties expose whatever was last read or assigned. The
 * palettes start null until read or set, so writing one first stores JSON null. Loop and profile
 * reads keep the previous list when reading fails and show a message box instead of throwing,
 * while the palette reads let file and parse errors propagate to the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.IO;
using Newtonsoft.Json;
using System.Windows;

namespace Chroma_Rework.Pages.Models
{
    class JsonModel
    {
        private ColorPallete _theColorsClock;
        private ColorPaletteSysmom The_Colors_Sysmon;
        /// <summary>
        /// Starts null, unlike the profile list, so calling write_the_loop before any read or
        /// assignment writes JSON null.
        /// </summary>
        private List<RecordingObject> the_loop_list;
        private List<ProfileObject> the_profile_list = new List<ProfileObject>();

        public JsonModel(){
        }

        public List<RecordingObject> _TheLoop
        {
            get { return the_loop_list; }
            set { the_loop_list = value; }
        }


        public List<ProfileObject> _TheProfile
        {
            get { return the_profile_list; }
            set { the_profile_list = value; }
        }


        /// <summary>
        /// Reads the Clock from a local file.
        /// </summary>
        public void read_the_clock()
        {
            var serializer = new JsonSerializer();
            using (var file = new StreamReader(@"chromaclock.json"))
            {
                // The text is parsed to a JObject first, so a file whose root is not a JSON object
                // fails here, before any mapping onto ColorPallete properties.
                JObject obj = JObject.Parse(file.ReadToEnd());

                _theColorsClock = (ColorPallete)serializer.Deserialize(new JTokenReader(obj), typeof(ColorPallete));
            }
        }

        /// <summary>
        /// Reads the Monitor from a local file
        /// </summary>
        public void read_the_chromitor()
        {
            var serializer = new JsonSerializer();
            using (var file = new StreamReader(@"chromitor.json"))
            {
                JObject obj = JObject.Parse(file.ReadToEnd());

                The_Colors_Sysmon = (ColorPaletteSysmom)serializer.Deserialize(new JTokenReader(obj), typeof(ColorPaletteSysmom));
            }
        }

        /// <summary>
        /// Reads the Loop from a given pathname.
        /// </summary>
        public void read_the_loop(string filename)
        {
            // Seeding with the current list means a failed read or parse leaves the_loop_list
            // unchanged, though a file holding only null still sets it to null.
            List<RecordingObject> loop = the_loop_list;
            try
            {
                loop = JsonConvert.DeserializeObject<List<RecordingObject>>(File.ReadAllText(filename));

            }
            catch (Exception)
            {
                MessageBox.Show("Please select a proper Loop");
            }

            the_loop_list = loop;
        }
        /// <summary>
        /// Reads the Profile from a given pathname.
        /// </summary>
        public void read_the_profile(string filename)
        {
            // Same fallback as read_the_loop: the old profile list survives a missing file or bad
            // JSON, and only a successful parse replaces it.
            List<ProfileObject> profile = the_profile_list;

            try
            {
                profile = JsonConvert.DeserializeObject<List<ProfileObject>>(File.ReadAllText(filename));
            }
            catch (Exception)
            {
                MessageBox.Show("Please select a proper Profile");
            }

            the_profile_list = profile;
        }

        public ColorPallete the_Colors
        {
            get { return _theColorsClock; }
            set { _theColorsClock = value; }
        }



        public ColorPaletteSysmom the_Colors_sysmon
        {
            get { return The_Colors_Sysmon; }
            set { The_Colors_Sysmon = value; }
        }

        public void write_colors_clock()
        {
            var serializer = new JsonSerializer();


            // StreamWriter overwrites any existing chromaclock.json, and disposing both writers at
            // the end of the using blocks flushes the full JSON text to disk.
            using (var file = new StreamWriter(@"chromaclock.json"))
            using (JsonWriter writer = new JsonTextWriter(file))
            {
                serializer.Serialize(writer, _theColorsClock);
            }

        }
        public void write_colors_sysmon()
        {
            var serializer = new JsonSerializer();


            using (var file = new StreamWriter(@"chromitor.json"))
            using (JsonWriter writer = new JsonTextWriter(file))
            {
                serializer.Serialize(writer, The_Colors_Sysmon);
            }

        }

        public void write_the_loop(string filename)
        {

            var serializer = new JsonSerializer();
            using (var file = new StreamWriter(filename))
            using (JsonWriter writer = new JsonTextWriter(file))
            {

                serializer.Serialize(writer, the_loop_list);

            }

        }

        public void write_the_profile(string filename)
        {

            var serializer = new JsonSerializer();
            using (var file = new StreamWriter(filename))
            using (JsonWriter writer = new JsonTextWriter(file))
            {

                serializer.Serialize(writer, the_profile_list);

            }

        }

    }
}
