using System.Management;
using System.ServiceProcess;

namespace KBFUtility64
{
    public static class ServiceHelper
    {
        /// <summary>
        /// Changes the start mode of the controller's service through WMI. The mode's name
        /// (Manual, Disabled, ...) is what Win32_Service.ChangeStartMode takes.
        /// </summary>
        public static void ChangeStartMode(ServiceController serviceController, ServiceStartMode mode)
        {
            ManagementObject service = new ManagementObject(string.Format("Win32_Service.Name='{0}'", serviceController.ServiceName));
            service.InvokeMethod("ChangeStartMode", new object[] { mode.ToString() });
        }
    }
}
