// Stand-in for the service manager (System.ServiceProcess) of the Windows IoT device: only the
// members that the tools call, working on the Win32_Service instances of the device state.
using System.Management;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    public enum ServiceStartMode
    {
        Boot = 0,
        System = 1,
        Automatic = 2,
        Manual = 3,
        Disabled = 4,
    }

    public class TimeoutException : Exception
    {
        public TimeoutException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// A service of the device: the Win32_Service instance of its name, whose State and
    /// StartMode hold the names of ServiceControllerStatus and ServiceStartMode.
    /// </summary>
    public class ServiceController
    {
        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        public ServiceControllerStatus Status
        {
            // Read fresh from the device state on each access, unlike the real ServiceController,
            // which caches the status until Refresh is called.
            get { return Value<ServiceControllerStatus>(Service(), "State"); }
        }

        public ServiceStartMode StartType
        {
            get { return Value<ServiceStartMode>(Service(), "StartMode"); }
        }

        public void Start()
        {
            ManagementObject service = Service();
            if (Value<ServiceControllerStatus>(service, "State") == ServiceControllerStatus.Running)
            {
                throw new InvalidOperationException(string.Format("Cannot start service {0}: it is already running.", ServiceName));
            }
            if (Value<ServiceStartMode>(service, "StartMode") == ServiceStartMode.Disabled)
            {
                throw new InvalidOperationException(string.Format("Cannot start service {0}: it is disabled.", ServiceName));
            }
            // The state jumps straight to Running and is stored before Start returns, whereas a
            // real service passes through StartPending on its own after Start returns.
            service["State"] = ServiceControllerStatus.Running.ToString();
            service.Put();
        }

        public void Stop()
        {
            ManagementObject service = Service();
            if (Value<ServiceControllerStatus>(service, "State") != ServiceControllerStatus.Running)
            {
                throw new InvalidOperationException(string.Format("Cannot stop service {0}: it is not running.", ServiceName));
            }
            service["State"] = ServiceControllerStatus.Stopped.ToString();
            service.Put();
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow >= end)
                {
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                }
                Thread.Sleep(250);
            }
        }

        ManagementObject Service()
        {
            foreach (ManagementObject service in new ManagementObjectSearcher("SELECT * FROM Win32_Service").Get())
            {
                if (string.Equals((string)service["Name"], ServiceName, StringComparison.OrdinalIgnoreCase))
                {
                    return service;
                }
            }
            throw new InvalidOperationException(string.Format("Service {0} was not found on computer '.'.", ServiceName));
        }

        static T Value<T>(ManagementObject service, string property)
        {
            return (T)Enum.Parse(typeof(T), (string)service[property], true);
        }
    }
}
