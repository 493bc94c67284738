// Stand-in for the separate clock program that draws the clock on the keyboard: it reads chromaclock.json from its working folder, says which parts are enabled, and runs until it is killed.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Chroma
{
    class Program
    {
        static void Main()
        {
            JObject clock = JObject.Parse(File.ReadAllText("chromaclock.json"));
            var enabled = clock.Properties().Where(part => (bool)part.Value["enabled"]).Select(part => part.Name);
            Console.WriteLine("Clock parts enabled: " + string.Join(", ", enabled));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
