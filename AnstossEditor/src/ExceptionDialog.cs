/*
 * Writes details of an exception to report.xml in the current directory, overwriting any earlier
 * report. It then runs an external reporter program, waits for it and finally asks the user
 * whether to quit. Everything happens in the constructor, so creating an instance is the whole
 * reporting action, and callers continue only if the user answers No. The helpers write into the
 * writer field, which is open only while the constructor builds the document.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.Security.Principal;
using System.IO;
using System.Reflection;

namespace AnstossEditor
{
    public class ExceptionDialog
    {
        XmlTextWriter writer;

        /// <summary>
        /// Writes an element named by node whose content is CDATA, so angle brackets and ampersands
        /// in messages need no escaping.
        /// </summary>
        private void AddNode(string node, string content)
        {
            writer.WriteStartElement("", node, "");
            writer.WriteCData(content);
            writer.WriteEndElement();
        }

        private void AddInfo(string label, string content)
        {
            writer.WriteStartElement("", "key", "");
            writer.WriteAttributeString("", "label", "", label);
            writer.WriteCData(content);
            writer.WriteEndElement();
        }

        /// <summary>
		/// Loggt den Fehler in report.xml und startet den Reporter.
        /// </summary>
		/// <param name="e">Exception Obejct</param>
        public ExceptionDialog(Exception e)
        {
            writer = new XmlTextWriter("report.xml", Encoding.UTF8);
            if (writer != null)
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument(true);
                writer.WriteStartElement("", "pridenor-exception", "");

                // The server and reporter nodes come first, ahead of the exception data; reporter
                // holds the current Windows account name.
                AddNode("server", "http://reports.example/exception.php?project=A2006_Editor");
                AddNode("reporter", WindowsIdentity.GetCurrent().Name);

                AddNode("title", e.GetType().ToString());
                AddNode("message", e.Message);

                AddInfo("message", e.Message);
                AddInfo("stacktrace", e.StackTrace);
                AddInfo("source", e.Source);
                AddInfo("helplink", e.HelpLink);

                // Only one level of inner exception is recorded.
                if (e.InnerException != null)
                {
                    AddInfo("inner.message", e.InnerException.Message);
                    AddInfo("inner.stacktrace", e.InnerException.StackTrace);
                }

                writer.WriteStartElement("", "stacktrace", "");
                foreach (string s in e.StackTrace.Split('\n'))
                {
                    writer.WriteStartElement("", "stackframe", "");
                    string[] f = s.Remove(0, 6).Replace("\r", "\t")
                        .Replace(" in ", "\t")
                        .Replace(":line ", "\t")
                        .Split('\t');
                    if (f.Length > 0)
                        writer.WriteAttributeString("", "function", "", f[0]);
                    if (f.Length == 3)
                    {
                        writer.WriteAttributeString("", "module", "", "");
                        writer.WriteAttributeString("", "source", "", Path.GetFileName(f[1]));
                        writer.WriteAttributeString("", "line", "", f[2]);
                    }
                    else
                    {
                        writer.WriteAttributeString("", "module", "", "");
                        writer.WriteAttributeString("", "source", "", "");
                        writer.WriteAttributeString("", "line", "", "");
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteStartElement("", "loaded-modules", "");
                // Lists the modules of the executing assembly, with the version and description
                // read from the assembly file.
                foreach (Module m in Assembly.GetExecutingAssembly().GetLoadedModules())
                {
                    FileVersionInfo f = FileVersionInfo.GetVersionInfo(m.Assembly.Location);
                    writer.WriteStartElement("", "module", "");
                    AddNode("name", m.Name);
                    AddNode("version", f.FileVersion);
                    AddNode("description", f.FileDescription);
                    AddNode("path", Path.GetFullPath(m.FullyQualifiedName));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteEndElement();
            }

            // Closing here completes and flushes report.xml before the reporter process is
            // started.
            writer.Close();

            {
                //Reporter start
                try
                {
                    Process p = Process.Start("Pridenor.Exception.exe");
                    // This blocks until the reporter exits. If the reporter cannot be started, the
                    // error is ignored and only the question below appears.
                    p.WaitForExit();
                }
                catch
                {
                }

                if (DialogResult.Yes == MessageBox.Show(null, "Ein Fehler ist aufgetreten. Wollen Sie den Editor Beenden?", "Anstoss 2007 Editor", MessageBoxButtons.YesNo))
                {
                    Application.Exit();
                    // Environment.Exit ends the process at once, so no code after the failing call
                    // runs.
                    Environment.Exit(0);
                }
            }
        }
    }
}
