using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.Diagnostics;
using System.Net;

namespace Chroma_Rework.Pages.Models
{
    class Updater
    {
      
            /// <summary>
            /// Expects the root element chroma_clock; any other root, or a failed fetch, leaves
            /// version null and ends in the could-not-check message.
            /// </summary>
            public void Update()
            {
                string downloadurl = "";
                string filename = "";
                System.Version version = null;
                string updateurl = "https://download.zalnetor.example/chroma_suite.xml";
                XmlTextReader m_xmltr = null;//now that we read from the web, just read it like you would do to read from a file.
                try
                {
                    m_xmltr = new XmlTextReader(updateurl);
                    //this function basically goes to the top of our xml, and hops from one element to the other while there is nothing left
                    m_xmltr.MoveToContent();
                    string element = "";

                    if ((m_xmltr.NodeType == XmlNodeType.Element) && (m_xmltr.Name == "chroma_clock"))
                    {
                        while (m_xmltr.Read())
                        {
                            // Text is attributed to the last element opened, so only version, url
                            // and filename are picked up; a repeated one overwrites the earlier
                            // value.
                            if (m_xmltr.NodeType == XmlNodeType.Element)
                            {
                                element = m_xmltr.Name;
                            }

                            else
                            {
                                if ((m_xmltr.NodeType == XmlNodeType.Text) && (m_xmltr.HasValue))
                                    switch (element)
                                    {
                                        case "version":
                                            // A malformed version string throws here; the catch
                                            // below keeps whatever was read before it.
                                            version = new Version(m_xmltr.Value);
                                            break;

                                        case "url":
                                            downloadurl = m_xmltr.Value;
                                            break;

                                        case "filename":
                                            filename = m_xmltr.Value;
                                            break;
                                    }
                            }

                        }
                    }
                }
                catch (Exception)
                {//if things go wrong here, is most likely caused by the user not having an internet connection.
                }
                if (m_xmltr != null)
                {
                    m_xmltr.Close();//now we aren't needing the xml anymore.
                }
                //version is currently the online one. now get the current one.
                Version CurVersion = Assembly.GetExecutingAssembly().GetName().Version;



                //compare both versions to find out if we are greater or smaller
                if (CurVersion.CompareTo(version) < 0)
                {//we are smaller. so move on to ask for an update.                

                    

                    // Only Major.Minor.Build are shown, so a newer Revision alone prompts with
                    // identical-looking numbers.
                    DialogResult dialogResult =
                        MessageBox.Show("Current Version: " + CurVersion.Major + "." + CurVersion.Minor + "." + CurVersion.Build + 
                        "\nNew Version: " + version.Major + "." + version.Minor + "." + version.Build + "\n\nWould you like to update?",
                      "New Version available", MessageBoxButtons.YesNo);

                    if (dialogResult == DialogResult.Yes)
                    {//if you dont want to update, you wont update.
                        try
                        {
                            using (WebClient wc = new WebClient())
                            {
                                // filename comes from the XML; if relative, the file lands in the
                                // working directory, replacing any file of that name, and is
                                // started from there.
                                wc.DownloadFile(downloadurl, filename);
                            }
                           

                        // Only the first process named Chroma is killed.
                        Process[] pname = Process.GetProcessesByName("Chroma");
                        if (pname.Length != 0)
                            pname[0].Kill();

                        Process.Start(filename);
                        Application.Exit();
                        }

                        catch(UnauthorizedAccessException)
                        {
                        MessageBox.Show("Please run Chroma Suite as administrator!","Chroma Suite");
                        }

                    catch (WebException)
     
                        {
                       
                        MessageBox.Show("The Server is busy. Please try it later.","Chroma Suite");
                        }
                    }



                }
                else if (version == null)
                {
                    MessageBox.Show("Could not check for updates. Please try it later.", "Chroma Update");
                }
                else
                {
                    MessageBox.Show("Chroma Suite is up to date.", "Chroma Update");
                }
            }

    }
}
