/*
 * Manages the Windows Keyboard Filter from the command line through WMI in the
 * root\StandardCimv2\embedded namespace. Main prints a banner and the MsKeyboardFilter service
 * state, and warns if a UWF_Filter instance reports CurrentEnabled. It then dispatches on the
 * first argument, compared case-insensitively: filter starts or stops the service, get-config
 * lists settings and predefined keys, set writes one WEKF_Settings row, and enable or disable
 * changes the Enabled flag of WEKF_PredefinedKey rows. Writes edit the returned instances and
 * commit each one with Put. The usage text is checked last, after any command branch has run.
 */
using System;
using System.Management;
using System.Diagnostics;
using System.Reflection;
using System.ServiceProcess;

namespace kbfmgr64
{
    class Program
    {
        static void Main(string[] args)
        {
            CCbanner();

            // Get Keyboard Filter Status
            try
            {
                // Reading the service status throws when the service cannot be queried, for
                // example when it is not installed. The catch below reports that as the feature
                // not being enabled, and execution continues.
                kbStatus();
            }
            catch (Exception e)
            {
                Console.WriteLine("Keyboard Filter Feature not enabled.");
                e.ToString();
            }

            Console.WriteLine("");

            //check for UWF active
            ManagementScope scope = new ManagementScope("root\\standardcimv2\\embedded");
            try
            {
                // This check only prints a warning and blocks none of the later changes. Any
                // exception, such as the namespace or class being absent on a machine without UWF,
                // is caught and ignored.
                ManagementClass uwfClass = new ManagementClass(scope.Path.Path, "UWF_Filter", null);

                foreach (ManagementObject InstanceObject in uwfClass.GetInstances())
                {
                    // The boolean property is compared through its string form, so only a value
                    // that prints as "True" triggers the warning.
                    if (InstanceObject.GetPropertyValue("CurrentEnabled").ToString() == "True")
                    {
                        Console.WriteLine("UWF is enabled. Disable UWF before making any changes with this utility");
                        Console.WriteLine("");
                    }
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }


            // Display ALl of the settings and key combinations
            if (args.Length != 0 && args[0].ToUpper() == "GET-CONFIG")
            {
                // The command branches are separate if statements. Since each tests a different
                // first argument, at most one of them runs per invocation.
                KBFsettings();
            }

            // Turn the Keyboard Filter Service On or Off
            if (args.Length > 1 && args[0].ToUpper() == "FILTER")
            {
                if (args[1].ToUpper() == "ON")
                {
                    ServiceController kbservice = new ServiceController("MsKeyboardFilter");

                    try
                    {
                        // Start throws when the service is already running or is missing.
                        // WaitForStatus throws a timeout exception after 20 seconds. Both land in
                        // the same catch, which prints one combined message.
                        kbservice.Start();
                        // Wait for the Running status, up to 20 seconds
                        kbservice.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 0, 20));
                        // Return the Keyboard Filter Status
                        kbStatus();
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        Console.WriteLine("Error: Service already running or Keyboard Filter not enabled.");

                    }

                }

                if (args[1].ToUpper() == "OFF")
                {
                    ServiceController kbservice = new ServiceController("MsKeyboardFilter");

                    try
                    {
                        // This mirrors the start branch. Stopping an already stopped or missing
                        // service, or a stop that takes longer than 20 seconds, ends in the catch
                        // below.
                        kbservice.Stop();
                        // Wait for the Stopped status, up to 20 seconds
                        kbservice.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 0, 20));
                        // Return the Keyboard Filter Status
                        kbStatus();
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        Console.WriteLine("Error: Service already stopped or Keyboard Filter not enabled.");

                    }
                }
            }

            // Suppored Keyboard Filter settings to change
            if (args.Length > 2 && args[0].ToUpper() == "SET")
            {

                // Disable Keyboard Filter for Administrators
                if (args[1].ToUpper() == "DISABLEKEYBOARDFILTERFORADMINISTRATORS" || args[1].ToUpper() == "ADMIN")
                {
                    // Any value other than on or off is ignored: nothing is written and nothing is
                    // printed.
                    if (args[2].ToUpper() == "ON" || args[2].ToUpper() == "OFF")
                    {
                        // The query returns every settings row, and the loop selects the one to
                        // change by its Name property.
                        ManagementObjectSearcher queryResults =
                        new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_Settings");

                        foreach (ManagementObject result in queryResults.Get())
                        {
                            if (result["Name"].ToString() == "DisableKeyboardFilterForAdministrators")
                            {
                                if (args[2].ToUpper() == "ON")
                                {
                                    // Value is written as the string "true" or "false". Put sends
                                    // the changed instance back to WMI, and without it the change
                                    // would be lost.
                                    result["Value"] = "true";
                                    result.Put();
                                }
                                else
                                {
                                    result["Value"] = "false";
                                    result.Put();
                                }
                            }
                        }
                    }

                }

                // Force Off Accessibility Shortcuts
                if (args[1].ToUpper() == "FORCEOFFACCESSIBILITY")
                {
                    if (args[2].ToUpper() == "ON" || args[2].ToUpper() == "OFF")
                    {
                        ManagementObjectSearcher queryResults =
                        new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_Settings");

                        foreach (ManagementObject result in queryResults.Get())
                        {
                            if (result["Name"].ToString() == "ForceOffAccessibility")
                            {
                                if (args[2].ToUpper() == "ON")
                                {
                                    result["Value"] = "true";
                                    result.Put();
                                }
                                else
                                {
                                    result["Value"] = "false";
                                    result.Put();
                                }
                            }
                        }
                    }
                }

                // Change BreakoutKeyScanCode
                if (args[1].ToUpper() == "BREAKOUTKEYSCANCODE")
                {
                    // Unlike the two settings above, this value is not checked here. The third
                    // argument is written exactly as given, so "set BreakoutKeyScanCode 59" stores
                    // "59".
                    ManagementObjectSearcher queryResults =
                    new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_Settings");

                    foreach (ManagementObject result in queryResults.Get())
                    {
                        if (result["Name"].ToString() == "BreakoutKeyScanCode")
                        {
                            // Set BreakoutKeyScanCode (decimal), e.g. backtick = 41
                            result["Value"] = args[2];
                            result.Put();
                        }
                    }
                }
            }
            // Enable or Disable individual key combinations
            if (args.Length > 1 && args[0].ToUpper() == "ENABLE")
            {
                // The searcher is built once before the branch. Get runs the query when either
                // loop starts enumerating.
                ManagementObjectSearcher queryResults =
                new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_PredefinedKey");

                // Setting Enabled to True on every predefined key makes each one show as Blocked
                // in the get-config listing.
                if (args[1].ToUpper() == "ALL")
                {
                    foreach (ManagementObject result in queryResults.Get())
                    {
                        result["Enabled"] = "True";
                        result.Put();
                    }
                }
                else
                {
                    foreach (ManagementObject result in queryResults.Get())
                    {
                        // Both sides are upper-cased, so "alt+f4" matches "Alt+F4". An id that
                        // matches no row writes nothing and prints no message.
                        if (result["Id"].ToString().ToUpper() == args[1].ToUpper())
                        {
                            result["Enabled"] = "True";
                            result.Put();
                        }
                    }
                }
            }

            // This mirrors the enable branch, with Enabled set to False, which get-config shows as
            // Allowed.
            if (args.Length > 1 && args[0].ToUpper() == "DISABLE")
            {
                ManagementObjectSearcher queryResults =
                new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_PredefinedKey");

                if (args[1].ToUpper() == "ALL")
                {
                    foreach (ManagementObject result in queryResults.Get())
                    {
                        result["Enabled"] = "False";
                        result.Put();
                    }
                }
                else
                {
                    foreach (ManagementObject result in queryResults.Get())
                    {
                        if (result["Id"].ToString().ToUpper() == args[1].ToUpper())
                        {
                            result["Enabled"] = "False";
                            result.Put();
                        }
                    }
                }
            }

            // Display Help

            if (args.Length != 0 && (args[0].ToUpper() == "HELP" ||
                args[0] == "?") ||
                args.Length == 0 ||
                // A command without its setting, value or key id prints the usage too.
                (args.Length == 1 && !args[0].Equals("get-config", StringComparison.OrdinalIgnoreCase)) ||
                (args.Length == 2 && args[0].Equals("set", StringComparison.OrdinalIgnoreCase)) ||
                (args.Length != 0 && !args[0].Equals("get-config", StringComparison.OrdinalIgnoreCase) &&
                !args[0].Equals("set", StringComparison.OrdinalIgnoreCase) &&
                !args[0].Equals("enable", StringComparison.OrdinalIgnoreCase) &&
                !args[0].Equals("disable", StringComparison.OrdinalIgnoreCase) &&
                !args[0].Equals("filter", StringComparison.OrdinalIgnoreCase)))
            {
                // Traced cases: no arguments, "help" or "?" print usage. So does "foo", because
                // the first argument is not a command. A lone "set", "filter", "enable" or
                // "disable" prints usage, and so does "set Admin" with no value. A lone
                // "get-config" does not. "filter xyz" runs the filter branch without matching on
                // or off, matches no clause here, and prints nothing.
                Console.WriteLine("usage: kbfmgr64 [command] [settings]");
                Console.WriteLine("");
                Console.WriteLine("Commands:");
                Console.WriteLine("");
                // The format pads an empty first column to five spaces of indent, left-aligns the
                // command in 25 characters, then the description in 40.
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "Filter On | Off", "Start or Stop Keyboard Filter Serivce"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "get-config", "List the settings and pre-defined key status"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "set", "set one of the 3 Keyboard filter settings: "));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "", "     DisableKeyboardFilterForAdministrators (Admin) On | off"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "", "     ForceOffAccessibility On | Off"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "", "     BreakoutKeyScanCode <decimal scan code>"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "Enable <KeyID>", "Sets a predefinfed key to be blocked"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "Enable All", "Sets all predefinfed keys to be blocked"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "Disable <KeyID>", "Sets a predefinfed key to be allowed"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "Disable All", "Sets all predefinfed keys to be allowed"));
                Console.WriteLine(String.Format("{0,-5}{1,-25}{2,-40}", "", "Help | ?", "This help page"));
                Console.WriteLine("");
                Console.WriteLine("Examples:");
                Console.WriteLine("");
                Console.WriteLine("kbfmgr64 filter on");
                Console.WriteLine("");
                Console.WriteLine("kbfmgr64 set Admin on");
                Console.WriteLine("");
                Console.WriteLine("kbfmgr64 set BreakoutKeyScanCode 59");
                Console.WriteLine("");
                Console.WriteLine("kbfmgr64 Enable Alt+F4");
                Console.WriteLine("");
            }

        }
        /// <summary>
        /// Prints every WEKF_Settings row with its value, then every WEKF_PredefinedKey row with
        /// its Enabled flag shown as Blocked or Allowed. The same classes are what the set, enable
        /// and disable commands modify.
        /// </summary>
        static void KBFsettings()
        {
            // Display Keyboard Filter Settings
            ManagementObjectSearcher queryResults =
            new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_Settings");

            foreach (ManagementObject result in queryResults.Get())
            {
                // The name is left-aligned in 40 characters and the label right-aligned in 11,
                // which lines up the values in one column for names shorter than 40.
                Console.WriteLine(String.Format("{0,-40}{1,11}{2,7}", result["Name"].ToString(), " Settings: ", result["Value"].ToString()));

            }

            Console.WriteLine("");
            Console.WriteLine("Key combinations:");

            // Display Keyboard Filter Predefined Keys
            ManagementObjectSearcher queryKeyCombos =
            new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_PredefinedKey");

            foreach (ManagementObject result in queryKeyCombos.Get())
            {
                string kbstatus = "";

                // An Enabled value printing as "True" means the combination is filtered and shown
                // as Blocked. Any other value is shown as Allowed.
                if (result["Enabled"].ToString() == "True")
                {
                    kbstatus = "Blocked";

                }
                else
                {
                    kbstatus = "Allowed";
                }
                // The key id column is narrower than the settings column at 23 characters, so
                // longer ids push their status to the right.
                Console.WriteLine(String.Format("{0,-23}{1,11}{2,7}", result["Id"].ToString(), " Settings: ", kbstatus));

            }
        }
        /// <summary>
        /// Reads the MsKeyboardFilter status once and prints it. When the service cannot be found,
        /// reading Status throws. At startup Main catches that exception, and after a start or stop
        /// the command's own catch block handles it instead.
        /// </summary>
        static void kbStatus()
        {
            ServiceController kbservice = new ServiceController("MsKeyboardFilter");

            switch (kbservice.Status)
            {
                case ServiceControllerStatus.Running:
                    Console.WriteLine("Keyboard Filter Service is Running");
                    break;
                case ServiceControllerStatus.Stopped:
                    Console.WriteLine("Keyboard Filter Service is Stopped");
                    break;

                case ServiceControllerStatus.Paused:
                    Console.WriteLine("Keyboard Filter Service is Paused");
                    break;
                case ServiceControllerStatus.StopPending:
                    Console.WriteLine("Keyboard Filter Service is Stopping");
                    break;
                case ServiceControllerStatus.StartPending:
                    Console.WriteLine("Keyboard Filter Service is Starting");
                    break;
                // Covers the remaining controller states, ContinuePending and PausePending.
                default:
                    Console.WriteLine("Keyboard Filter Service is Status Changing");
                    break;
            }
        }

        /// <summary>
        /// Writes the fixed header lines and a blank line before any status output.
        /// </summary>
        static void CCbanner()
        {
            Console.WriteLine("KBFMGR64.EXE - Keyboard Filter Manager");
            Console.WriteLine("Copyright (c) 2017-2018 Ixnorel, LLC. All Rights Reserved");
            // The version comes from the file version resource of the executable at the running
            // assembly's Location, not from the assembly version attribute.
            Console.WriteLine(String.Format("File Version: {0} ", FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion));
            Console.WriteLine("Provided as is without warranty.");
            Console.WriteLine("");
        }
    }
}
