using Corale.Colore.Core;
using Corale.Colore.Razer.Keyboard.Effects;
using Microsoft.VisualBasic.Devices;
using System;
using System.Diagnostics;
using System.Management;
using System.Windows.Controls;
using System.Windows.Media;
using Color = Corale.Colore.Core.Color;
using System.Threading;
using System.Windows;

namespace Chroma_Rework.Pages.Models
{
    class Systemmonitor
    {
        /// <summary>
        /// Never returns: the loop redraws every 500 ms forever, blocking the calling thread.
        /// </summary>
        public void Each_Core(int Background_red, int Background_green, int Background_blue, int CPUload_red, int CPUload_green, int CPUload_blue, int Seperator_red, int Seperator_green, int Seperator_blue, int Memory_red, int Memory_green, int Memory_blue, bool Background_active, bool CPU_active, bool Seperator_active, bool Memory_active)
        {
            Chroma.Instance.Initialize();
            // The cast keeps the low 8 bits in an unchecked context: 256 becomes 0, -1 becomes
            // 255.
            Color Background = new Color((Byte)Background_red, (Byte)Background_green, (Byte)Background_blue);
            Color Cpuload = new Color((Byte)CPUload_red, (Byte)CPUload_green, (Byte)CPUload_blue);
            Color Seperator = new Color((Byte)Seperator_red, (Byte)Seperator_green, (Byte)Seperator_blue);
            Color Memory = new Color((Byte)Memory_red, (Byte)Memory_green, (Byte)Memory_blue);
            // Sums NumberOfCores over every processor package WMI reports, e.g. two 4-core
            // packages give 8.
            int cores = 0;
            foreach (var item in new ManagementObjectSearcher("Select * from Win32_Processor").Get())
            {
                cores += int.Parse(item["NumberOfCores"].ToString());
            }

            // The first NextValue on each counter reads 0, so the first frame shows no CPU load.
            PerformanceCounter[] CPUCounters = new PerformanceCounter[cores];
            for (int i = 0; i < cores; i++)
            {
                CPUCounters[i] = new PerformanceCounter("Processor", "% Processor Time", i.ToString());
            }
            Custom MyKey = Custom.Create();
            while (true)
            {
                if(Background_active)
                MyKey.Set(Background);//draws the complete background
                else MyKey.Set(Color.Black);

                // Each drawn core takes two load columns and one separator: core 0 uses 2–3 with
                // separator 4, then 5–6/7, 8–9/10, 11–12/13. Only cores 0–3 are drawn.
                int column_CPU = 2;

                    if (Seperator_active)//draws the first seperator between the header and the CPU cores
                    {
                        for (int w = 0; w < 6; w++)
                        {
                            MyKey[w, 1] = Seperator;
                        }
                    }
                    for (int x = 0; x < cores; x++)
                    {
                        
                        if (x<4)
                        {
                           
                            // Percent divided by 16 maps load to rows: 50% gives 3.125, so j runs
                            // 0..3 and lights 4 rows; 100% gives 6.25, capped at 6 rows by j < 6.
                            float thisCPU = CPUCounters[x].NextValue()/16;
                            if (CPU_active)
                            //Draws the fields of each core (uses a temp value that has to be adjusted for each seperator we draw)
                            {
                                for (int j = 0; j < thisCPU; j++)
                                {
                                    if (j < 6)
                                    {

                                        // Row (6 - j) - 1 turns j = 0 into row 5, so bars grow
                                        // from the bottom row upward.
                                        MyKey[(6 - j) - 1, x + column_CPU] = Cpuload;
                                        MyKey[(6 - j) - 1, x + 1 + column_CPU] = Cpuload;
                                    }
                                }
                            }
                            if (Seperator_active)//draws the seperator between each cpu core
                            {
                                for (int w = 0; w < 6; w++)
                                {
                                    MyKey[w, x + 2 + column_CPU] = Seperator;
                                }
                            }
                           
                            column_CPU+=2;//adjusting the starting point for each new core or seperator we need.
                            
                            PerformanceCounter ramCounter = new PerformanceCounter("Memory", "Available MBytes");
                            // E.g. 16,000,000,000 bytes gives 16,000; with 4,000 available, 12,000
                            // is used.
                            ulong totalMemory = new ComputerInfo().TotalPhysicalMemory / 1000000;
                            float usedMemory = totalMemory - ramCounter.NextValue();
                            ramCounter.Dispose();
                         
                            // Integer division: 16,000 / 5 = 3,200 per row, so 12,000 used gives
                            // memoryRows 3.75.
                            totalMemory = totalMemory / 5; //since we want to determine the fields, 20% per Row
                            float memoryRows = usedMemory / totalMemory;//in which field does this lead to

                            if (Memory_active)//draws the memory usage
                            {
                                // j < memoryRows - 1 lights 3 rows for 3.75; even at 5.0 only rows
                                // 5 down to 2 are touched.
                                for (int j = 0; j < memoryRows - 1; j++)
                                {

                                    MyKey[(6 - j) - 1, 18] = Memory;
                                    MyKey[(6 - j) - 1, 19] = Memory;
                                    MyKey[(6 - j) - 1, 20] = Memory;
                                    MyKey[(6 - j) - 1, 21] = Memory;

                                }
                            }
                            
                    }
                    }
              
                
                Chroma.Instance.Keyboard.SetCustom(MyKey);
                System.Threading.Thread.Sleep(500);// this  is the update rate. 
                
            }
        }
        /// <summary>
        /// Works in either SDK state: when not initialized it initializes just long enough to clear
        /// the keyboard. Both paths leave it uninitialized.
        /// </summary>
        public void stop()
        {
            if (Chroma.Instance.Initialized)
            {
                Chroma.Instance.Keyboard.Clear();
                Chroma.Instance.Uninitialize();

            }
            else { 
                Chroma.Instance.Initialize();
                Chroma.Instance.Keyboard.Clear();
                Chroma.Instance.Uninitialize();
            }

        }
        public void Systemmonitor_total()
        {
            PerformanceCounter cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            Custom MyKey = Custom.Create();

            while (true)
            {

                MyKey.Set(Color.Black);//draws a complete black background

               
                for (int i = 0; i < 6; i++)
                {
                    MyKey[i, 1] = Color.Yellow;//draws the first seperator between the header and the CPU
                }
                float currentCPU = cpuCounter.NextValue()/16;

                // Columns 2 to 13 all get the same total-load bar, with the same /16 row mapping
                // as Each_Core.
                for (int i = 2; i < 14; i++)// set the starting point
                {
                    for (int j = 0; j < currentCPU; j++) //going for each j in loop determined matching percentage of  cpu load, (each j is one of the six keys)
                    {
                        if (j < 6)
                        {   
                            MyKey[(6 - j) - 1, i] = Color.Red;
                        }
                    }

                    for (int w = 0; w < 6; w++)
                    { //the seperator after the total cpu bar
                        MyKey[w, 14] = Color.Yellow;
                    }

                    //memory gfx
                    PerformanceCounter ramCounter = new PerformanceCounter("Memory", "Available MBytes");
                    ulong totalMemory = new ComputerInfo().TotalPhysicalMemory / 1000000;
                    float usedMemory = totalMemory - ramCounter.NextValue();
                    ramCounter.Dispose();

                    totalMemory = totalMemory/5; 
                    //since we want to determine the fields, 20% per each of the 5 keys
                    float memoryRows = usedMemory / totalMemory;//in which field does this lead to
                    for (int j = 0; j < memoryRows-1; j++)
                    {
                        MyKey[(6 - j) - 1, 18] = Color.Blue;
                        MyKey[(6 - j) - 1, 19] = Color.Blue;
                        MyKey[(6 - j) - 1, 20] = Color.Blue;
                        MyKey[(6 - j) - 1, 21] = Color.Blue;

                    }
                }
                Chroma.Instance.Keyboard.SetCustom(MyKey);
                System.Threading.Thread.Sleep(500);// this  is the update rate. 
            }
        }
    }
}
