using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

// Form tests set WINDOWS_DEVICE_STATE and MONO_REGISTRY_PATH for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceTools.Tests
{
    /// <summary>
    /// A device of a test's own: a copy of the seed state, changed where a test needs another
    /// device, and the programs run on it as a user runs them.
    /// </summary>
    class Device
    {
        public readonly string StatePath = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N") + ".xml");

        // Mono reads MONO_REGISTRY_PATH once, at the process's first use of the registry.
        static Device()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "registry-" + Guid.NewGuid().ToString("N")));
        }

        public Device()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"), StatePath);
        }

        public XDocument State
        {
            get { return XDocument.Load(StatePath); }
        }

        /// <summary>
        /// The element of the state named by class, and by property and value where given.
        /// </summary>
        public XElement Find(XDocument state, string className, string property = null, string value = null)
        {
            XElement cls = state.Descendants("Class").Single(c => (string)c.Attribute("Name") == className);
            return property == null ? cls : cls.Elements("Instance").Single(i => (string)i.Attribute(property) == value);
        }

        public void Edit(Action<XDocument> change)
        {
            XDocument state = State;
            change(state);
            state.Save(StatePath);
        }

        /// <summary>
        /// Creates and shows a form of a program in this process, on this device.
        /// </summary>
        public T Open<T>() where T : Form, new()
        {
            Environment.SetEnvironmentVariable("WINDOWS_DEVICE_STATE", StatePath);
            T form = new T();
            form.Show();
            return form;
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// An item of the form's status bar, such as its status label.
        /// </summary>
        public static ToolStripItem StatusItem(Form form, string name)
        {
            return form.Controls.OfType<StatusStrip>().Single().Items.Find(name, false).Single();
        }

        public string Run(string program, params string[] args)
        {
            int exitCode;
            return Run(out exitCode, program, args);
        }

        public string Run(out int exitCode, string program, params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono")
            {
                Arguments = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program + ".exe") + "\" "
                    + string.Join(" ", args.Select(a => "\"" + a + "\"")),
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["WINDOWS_DEVICE_STATE"] = StatePath;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                exitCode = process.ExitCode;
                return output;
            }
        }
    }
}
