using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace KWAH44
{
    /// <summary>
    /// A project as read from its project.xml. FormStartAutos sets projectFileName itself.
    /// </summary>
    class Project
    {
        public string projectFileName;
        public bool optionRemote;
        public string stdURL;
        public List<string> includeURLs = new List<string>();
        /// <summary>Each entry: the URL and "True"/"False" for its sub-folders.</summary>
        public List<string[]> excludeURLs = new List<string[]>();
        public int optionDepth, optionNoOfPages, optionNoOfSamePages, optionWaitTime;
        public bool optionJsProcess;
        public string optionEncoding, optionDTD;
    }

    /// <summary>
    /// A batch job as read from its batchjob.xml. FormStartBatchs sets batchFileName itself.
    /// </summary>
    class BatchJob
    {
        public string batchFileName;
        /// <summary>Each entry: the project name and its URL.</summary>
        public List<string[]> projectLists = new List<string[]>();
        public int optionDepth, optionNoOfPages, optionNoOfSamePages, optionWaitTime;
        public bool optionJsProcess;
    }

    /// <summary>
    /// Writes and reads project.xml and batchjob.xml (see FORMATS.md), and keeps an existing
    /// project or batch folder as a numbered backup before it is saved again.
    /// </summary>
    class classProjBatchFile
    {
        public void saveProject(string fileName, string version, string stdUrl, ListBox includeURLs, CheckedListBox excludeURLs,
                                NumericUpDown depth, NumericUpDown pages, NumericUpDown samePages, NumericUpDown wait,
                                bool remote, bool jsProcess, string encoding, string dtd)
        {
            // The caller does not look at the outcome: a file that could not be written is
            // reported later, when the check can't find it.
            writeXml(fileName, delegate (XmlWriter w)
            {
                w.WriteStartElement("Project");
                w.WriteAttributeString("Version", version);

                w.WriteStartElement("ASelectPage");
                w.WriteAttributeString("Page", stdUrl);
                w.WriteAttributeString("Remote", remote.ToString());
                w.WriteEndElement();

                writeAutoOption(w, depth, pages, samePages, wait, jsProcess, encoding, dtd);
                w.WriteEndElement();

                foreach (object item in includeURLs.Items)
                {
                    w.WriteStartElement("IncludeURL");
                    w.WriteAttributeString("url", item.ToString());
                    w.WriteEndElement();
                }
                for (int i = 0; i < excludeURLs.Items.Count; i++)
                {
                    w.WriteStartElement("ExcludeURL");
                    w.WriteAttributeString("url", excludeURLs.Items[i].ToString());
                    w.WriteAttributeString("subdir", excludeURLs.GetItemChecked(i).ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            });
        }

        /// <summary>Null when the file is missing, not XML, or lacks a value.</summary>
        public Project getProject(string fileName)
        {
            try
            {
                XmlElement root = loadRoot(fileName);
                Project prj = new Project();
                XmlElement page = (XmlElement)root.SelectSingleNode("ASelectPage");
                prj.stdURL = page.GetAttribute("Page");
                prj.optionRemote = bool.Parse(page.GetAttribute("Remote"));

                XmlElement option = (XmlElement)root.SelectSingleNode("AutoOption");
                prj.optionDepth = int.Parse(option.GetAttribute("depth"));
                prj.optionNoOfPages = int.Parse(option.GetAttribute("size"));
                prj.optionNoOfSamePages = int.Parse(option.GetAttribute("fsize"));
                prj.optionWaitTime = int.Parse(option.GetAttribute("wait"));
                prj.optionJsProcess = bool.Parse(option.GetAttribute("js"));
                prj.optionEncoding = option.GetAttribute("encoding");
                prj.optionDTD = option.GetAttribute("dtd");

                foreach (XmlElement e in root.SelectNodes("IncludeURL"))
                {
                    prj.includeURLs.Add(e.GetAttribute("url"));
                }
                foreach (XmlElement e in root.SelectNodes("ExcludeURL"))
                {
                    prj.excludeURLs.Add(new string[] { e.GetAttribute("url"), e.GetAttribute("subdir") });
                }
                return prj;
            }
            catch
            {
                return null;
            }
        }

        public bool saveBatchJob(string fileName, string version, string batchName, ListView projects,
                                 NumericUpDown depth, NumericUpDown pages, NumericUpDown samePages, NumericUpDown wait,
                                 bool start, bool jsProcess, string encoding, string dtd)
        {
            return writeXml(fileName, delegate (XmlWriter w)
            {
                w.WriteStartElement("BatchJob");
                w.WriteAttributeString("Version", version);
                w.WriteAttributeString("Name", batchName);

                writeAutoOption(w, depth, pages, samePages, wait, jsProcess, encoding, dtd);
                w.WriteAttributeString("start", start.ToString());
                w.WriteEndElement();

                foreach (ListViewItem item in projects.Items)
                {
                    w.WriteStartElement("BatchProject");
                    w.WriteAttributeString("name", item.SubItems[0].Text);
                    w.WriteAttributeString("url", item.SubItems[1].Text);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            });
        }

        /// <summary>Null when the file is missing, not XML, or lacks a value.</summary>
        public BatchJob getBatchJob(string fileName)
        {
            try
            {
                XmlElement root = loadRoot(fileName);
                BatchJob job = new BatchJob();
                XmlElement option = (XmlElement)root.SelectSingleNode("AutoOption");
                job.optionDepth = int.Parse(option.GetAttribute("depth"));
                job.optionNoOfPages = int.Parse(option.GetAttribute("size"));
                job.optionNoOfSamePages = int.Parse(option.GetAttribute("fsize"));
                job.optionWaitTime = int.Parse(option.GetAttribute("wait"));
                job.optionJsProcess = bool.Parse(option.GetAttribute("js"));

                foreach (XmlElement e in root.SelectNodes("BatchProject"))
                {
                    job.projectLists.Add(new string[] { e.GetAttribute("name"), e.GetAttribute("url") });
                }
                return job;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>The smallest n, from 1, for which no &lt;directory&gt;.n exists yet.</summary>
        public int getVersionNumber(string directory)
        {
            int n = 1;
            while (Directory.Exists(directory + "." + n) || File.Exists(directory + "." + n))
            {
                n++;
            }
            return n;
        }

        /// <summary>Moves the folder to &lt;directory&gt;.number; false when the move fails.</summary>
        public bool renameDirectory(string directory, int number)
        {
            try
            {
                Directory.Move(directory, directory + "." + number);
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Writes a UTF-8 file with an XML declaration; body writes the elements. Elements written
        // with no content come out self-closing, as the readers need.
        static bool writeXml(string fileName, Action<XmlWriter> body)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            try
            {
                using (XmlWriter w = XmlWriter.Create(fileName, settings))
                {
                    w.WriteStartDocument();
                    body(w);
                    w.WriteEndDocument();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Starts the AutoOption element and writes the attributes project and batch share; the
        // caller may add more and then ends it.
        static void writeAutoOption(XmlWriter w, NumericUpDown depth, NumericUpDown pages, NumericUpDown samePages,
                                    NumericUpDown wait, bool jsProcess, string encoding, string dtd)
        {
            w.WriteStartElement("AutoOption");
            w.WriteAttributeString("depth", ((int)depth.Value).ToString());
            w.WriteAttributeString("size", ((int)pages.Value).ToString());
            w.WriteAttributeString("fsize", ((int)samePages.Value).ToString());
            w.WriteAttributeString("wait", ((int)wait.Value).ToString());
            w.WriteAttributeString("js", jsProcess.ToString());
            w.WriteAttributeString("encoding", encoding);
            w.WriteAttributeString("dtd", dtd);
        }

        // Loads the file without resolving outside entities and returns its root element.
        static XmlElement loadRoot(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(fileName);
            return doc.DocumentElement;
        }
    }
}
