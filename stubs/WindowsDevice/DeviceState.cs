// Stand-in for the Windows IoT device that the tools manage: its WMI repository and its
// services, kept in one XML file. Not part of the tools; the real device is Windows itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Xml.Linq;

namespace WindowsDevice
{
    /// <summary>
    /// The device state: namespaces holding classes holding instances, each instance's
    /// properties stored as attributes. A class's own attributes hold what its static methods
    /// keep (Shell Launcher's Enabled flag and default shell).
    /// </summary>
    internal static class DeviceState
    {
        // The in-parameters of the methods that the device provides, in their order.
        static readonly Dictionary<string, string[]> Parameters = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "IsEnabled", new string[0] },
            { "SetEnabled", new[] { "Enabled" } },
            { "GetDefaultShell", new string[0] },
            { "SetDefaultShell", new[] { "Shell", "DefaultAction" } },
            { "GetCustomShell", new[] { "SID" } },
            { "SetCustomShell", new[] { "SID", "Shell", "DefaultAction" } },
            { "RemoveCustomShell", new[] { "SID" } },
            { "ChangeStartMode", new[] { "StartMode" } },
        };

        /// <summary>
        /// WINDOWS_DEVICE_STATE names the file, read each time the state is opened; unset, all
        /// programs of this user share one file in the local application data folder.
        /// </summary>
        static string FilePath
        {
            get
            {
                return Environment.GetEnvironmentVariable("WINDOWS_DEVICE_STATE")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WindowsDevice", "state.xml");
            }
        }

        /// <summary>
        /// Reads the state, first copying the shipped seed to its place when there is no file yet.
        /// </summary>
        internal static XDocument Open()
        {
            string path = FilePath;
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                using (Stream seed = typeof(DeviceState).Assembly.GetManifestResourceStream("WindowsDevice.seed.xml"))
                using (FileStream file = File.Create(path))
                {
                    seed.CopyTo(file);
                }
            }
            return XDocument.Load(path);
        }

        internal static void Save(XDocument state)
        {
            state.Save(FilePath);
        }

        /// <summary>
        /// Finds a class in a namespace, both named without regard to case as in WMI. A class
        /// that the device doesn't hold throws, which is how a device without the feature looks.
        /// </summary>
        internal static XElement Class(XDocument state, string scope, string className)
        {
            XElement found = state.Root.Elements("Namespace").Where(n => Named(n, "Name", scope))
                .SelectMany(n => n.Elements("Class")).FirstOrDefault(c => Named(c, "Name", className));
            if (found == null)
            {
                throw new InvalidOperationException(string.Format("Invalid class: {0} in {1}", className, scope));
            }
            return found;
        }

        /// <summary>
        /// The first instance of the class whose properties hold all the given values.
        /// </summary>
        internal static XElement Instance(XElement cls, IDictionary<string, string> keys)
        {
            XElement found = cls.Elements("Instance").FirstOrDefault(i => keys.All(k => Named(i, k.Key, k.Value)));
            if (found == null)
            {
                throw new InvalidOperationException("Not found: " + (string)cls.Attribute("Name") + " " + string.Join(",", keys.Select(k => k.Key + "=" + k.Value)));
            }
            return found;
        }

        internal static ManagementObjectCollection Instances(string scope, string className)
        {
            return new ManagementObjectCollection(Class(Open(), scope, className).Elements("Instance")
                .Select(i => new ManagementObject(scope, className, i.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value))));
        }

        /// <summary>
        /// The in-parameters of a method, each property present and empty until the caller sets it.
        /// </summary>
        internal static ManagementBaseObject MethodParameters(string methodName, object[] args)
        {
            string[] names;
            if (!Parameters.TryGetValue(methodName, out names))
            {
                throw new InvalidOperationException("Method not found: " + methodName);
            }
            ManagementBaseObject inParameters = new ManagementBaseObject();
            for (int i = 0; i < names.Length; i++)
            {
                inParameters[names[i]] = args != null && i < args.Length ? args[i] : null;
            }
            return inParameters;
        }

        /// <summary>
        /// Runs a method of the device on a class (the static methods of WESL_UserSetting) or on
        /// an instance (Win32_Service.ChangeStartMode), changing the target in place.
        /// </summary>
        internal static ManagementBaseObject Invoke(XElement target, string methodName, ManagementBaseObject inParameters)
        {
            ManagementBaseObject outParameters = new ManagementBaseObject();
            switch (methodName.ToUpperInvariant())
            {
                case "ISENABLED":
                    outParameters["Enabled"] = (string)target.Attribute("Enabled");
                    break;
                case "SETENABLED":
                    target.SetAttributeValue("Enabled", Convert.ToString(inParameters["Enabled"]));
                    break;
                case "GETDEFAULTSHELL":
                    if (target.Attribute("Shell") == null)
                    {
                        throw new InvalidOperationException("Not found: no default shell is set");
                    }
                    Shell(target, outParameters);
                    break;
                case "SETDEFAULTSHELL":
                    target.SetAttributeValue("Shell", Convert.ToString(inParameters["Shell"]));
                    target.SetAttributeValue("DefaultAction", Convert.ToString(inParameters["DefaultAction"]));
                    break;
                case "GETCUSTOMSHELL":
                    Shell(CustomShell(target, inParameters), outParameters);
                    break;
                case "SETCUSTOMSHELL":
                    XElement shell = target.Elements("Instance").FirstOrDefault(i => Named(i, "SID", Convert.ToString(inParameters["SID"])));
                    if (shell == null)
                    {
                        shell = new XElement("Instance", new XAttribute("SID", Convert.ToString(inParameters["SID"])));
                        target.Add(shell);
                    }
                    shell.SetAttributeValue("Shell", Convert.ToString(inParameters["Shell"]));
                    shell.SetAttributeValue("DefaultAction", Convert.ToString(inParameters["DefaultAction"]));
                    break;
                case "REMOVECUSTOMSHELL":
                    CustomShell(target, inParameters).Remove();
                    break;
                case "CHANGESTARTMODE":
                    target.SetAttributeValue("StartMode", Convert.ToString(inParameters["StartMode"]));
                    break;
                default:
                    throw new InvalidOperationException("Method not found: " + methodName);
            }
            return outParameters;
        }

        static XElement CustomShell(XElement cls, ManagementBaseObject inParameters)
        {
            return Instance(cls, new Dictionary<string, string> { { "SID", Convert.ToString(inParameters["SID"]) } });
        }

        static void Shell(XElement from, ManagementBaseObject outParameters)
        {
            outParameters["Shell"] = (string)from.Attribute("Shell");
            outParameters["DefaultAction"] = (string)from.Attribute("DefaultAction");
        }

        static bool Named(XElement element, string attribute, string value)
        {
            return string.Equals((string)element.Attribute(attribute), value, StringComparison.OrdinalIgnoreCase);
        }
    }
}
