// Stand-in for the WMI client (System.Management) of the Windows IoT device: only the members
// that the tools call, working on the device state of DeviceState.cs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using WindowsDevice;

namespace System.Management
{
    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Path = new ManagementPath(path);
        }

        public ManagementPath Path { get; private set; }
    }

    /// <summary>
    /// A bag of properties: an instance's, or a method's in- or out-parameters. Names compare
    /// without regard to case, as in WMI; reading one that the object lacks throws.
    /// </summary>
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
            set { Properties[propertyName] = value; }
        }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            if (!Properties.TryGetValue(propertyName, out value))
            {
                throw new InvalidOperationException("Not found: property " + propertyName);
            }
            return value;
        }
    }

    /// <summary>
    /// An instance of a class of the device, found again by the values that it was read with
    /// (or, for a path, by the path's keys) when it is stored or its method is invoked.
    /// </summary>
    public class ManagementObject : ManagementBaseObject
    {
        readonly string scope;
        readonly string className;
        Dictionary<string, string> keys;

        internal ManagementObject(string scope, string className, Dictionary<string, string> properties)
        {
            this.scope = scope;
            this.className = className;
            keys = properties;
            foreach (KeyValuePair<string, string> property in properties)
            {
                Properties[property.Key] = property.Value;
            }
        }

        /// <summary>
        /// An object path such as Win32_Service.Name='MsKeyboardFilter', in root\cimv2 unless a
        /// namespace and a colon stand before the class.
        /// </summary>
        public ManagementObject(string path)
        {
            Match match = Regex.Match(path, @"^(?:(?<scope>[^:']*):)?(?<class>\w+)\.(?<keys>.*)$");
            if (!match.Success)
            {
                throw new ArgumentException("Invalid object path: " + path);
            }
            scope = match.Groups["scope"].Success ? match.Groups["scope"].Value : @"root\cimv2";
            className = match.Groups["class"].Value;
            keys = Regex.Matches(match.Groups["keys"].Value, @"(\w+)\s*=\s*(?:'([^']*)'|""([^""]*)""|([^,]*))").Cast<Match>()
                .ToDictionary(k => k.Groups[1].Value, k => k.Groups[2].Value + k.Groups[3].Value + k.Groups[4].Value);
        }

        /// <summary>
        /// Stores the properties of this instance in the device state.
        /// </summary>
        public void Put()
        {
            XDocument state = DeviceState.Open();
            XElement instance = DeviceState.Instance(DeviceState.Class(state, scope, className), keys);
            foreach (KeyValuePair<string, object> property in Properties)
            {
                instance.SetAttributeValue(property.Key, Convert.ToString(property.Value));
            }
            DeviceState.Save(state);
            keys = instance.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
        }

        /// <summary>
        /// Invokes a method of this instance with its arguments in order; 0 is success.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            XDocument state = DeviceState.Open();
            XElement instance = DeviceState.Instance(DeviceState.Class(state, scope, className), keys);
            DeviceState.Invoke(instance, methodName, DeviceState.MethodParameters(methodName, args));
            DeviceState.Save(state);
            return 0u;
        }
    }

    public class ManagementClass
    {
        readonly string scope;
        readonly string className;

        public ManagementClass(string scope, string path, object options)
        {
            this.scope = scope;
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            return DeviceState.Instances(scope, className);
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return DeviceState.MethodParameters(methodName, null);
        }

        /// <summary>
        /// Invokes a static method of the class and gives its out-parameters; what the method
        /// changes is stored.
        /// </summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            XDocument state = DeviceState.Open();
            ManagementBaseObject outParameters = DeviceState.Invoke(DeviceState.Class(state, scope, className), methodName, inParameters);
            DeviceState.Save(state);
            return outParameters;
        }
    }

    public class ManagementObjectSearcher
    {
        readonly string scope;
        readonly string query;

        public ManagementObjectSearcher(string queryString) : this(@"root\cimv2", queryString)
        {
        }

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            query = queryString;
        }

        /// <summary>
        /// Runs the query; the device answers the form SELECT * FROM class.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            Match match = Regex.Match(query, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new InvalidOperationException("Invalid query: " + query);
            }
            return DeviceState.Instances(scope, match.Groups[1].Value);
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> objects)
        {
            this.objects = objects.ToList();
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
