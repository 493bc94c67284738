// Stand-in for the CSCore audio library: reads .wav files for real; the sound card is a plain stand-in that writes one line a sound to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CSCore
{
    public interface IWaveSource : IDisposable
    {
    }
}

namespace CSCore.Codecs
{
    public class CodecFactory
    {
        public static CodecFactory Instance { get; } = new CodecFactory();

        public IWaveSource GetCodec(string filename)
        {
            return new WaveFile(filename);
        }
    }

    /// <summary>
    /// A RIFF/WAVE file: its "fmt " chunk and the samples of its "data" chunk.
    /// </summary>
    class WaveFile : IWaveSource
    {
        public readonly string FileName;
        public readonly int BytesPerSecond;
        public readonly byte[] Data;

        public WaveFile(string filename)
        {
            FileName = filename;
            using (var reader = new BinaryReader(File.OpenRead(filename), Encoding.ASCII))
            {
                if (new string(reader.ReadChars(4)) != "RIFF" || reader.ReadInt32() < 4 || new string(reader.ReadChars(4)) != "WAVE")
                {
                    throw new InvalidDataException(filename + " is not a wave file");
                }
                while (Data == null && reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string chunk = new string(reader.ReadChars(4));
                    int size = reader.ReadInt32();
                    if (chunk == "fmt " && size >= 16)
                    {
                        reader.ReadBytes(8);
                        BytesPerSecond = reader.ReadInt32();
                        reader.ReadBytes(size - 12 + size % 2);
                    }
                    else if (chunk == "data" && BytesPerSecond > 0)
                    {
                        Data = reader.ReadBytes(size);
                    }
                    else
                    {
                        reader.ReadBytes(size + size % 2);
                    }
                }
            }
            if (Data == null)
            {
                throw new InvalidDataException(filename + " holds no wave format and data");
            }
        }

        public void Dispose()
        {
        }
    }
}

namespace CSCore.CoreAudioAPI
{
    public enum DataFlow
    {
        Render
    }

    public enum DeviceState
    {
        Active
    }

    public class MMDevice
    {
        public string FriendlyName { get; } = "Speakers (" + Environment.MachineName + ")";
    }

    public class MMDeviceEnumerator
    {
        public IEnumerable<MMDevice> EnumAudioEndpoints(DataFlow dataFlow, DeviceState stateMask)
        {
            // Both arguments are ignored and one fixed device is returned, unlike CSCore, which
            // lists the system's audio endpoints that match the flow and state.
            return new[] { new MMDevice() };
        }
    }
}

namespace CSCore.SoundOut
{
    using CSCore.Codecs;
    using CSCore.CoreAudioAPI;

    public class WasapiOut : IDisposable
    {
        private WaveFile source;

        public MMDevice Device { get; set; }

        public void Initialize(IWaveSource source)
        {
            this.source = (WaveFile)source;
        }

        public void Play()
        {
            // Play only writes a line to standard output; CSCore's WasapiOut sends the audio to
            // the device.
            Console.WriteLine("{0} plays {1} ({2:0.00} s)", Device.FriendlyName, source.FileName, (double)source.Data.Length / source.BytesPerSecond);
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
        }
    }
}
