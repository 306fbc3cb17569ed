/*
 * Command-line tool that reads and changes Shell Launcher settings through the WMI class
 * WESL_UserSetting in the root\standardcimv2\embedded namespace. Main prints a banner and calls
 * IsEnabled on that class, exiting with -1 if the call fails. It then warns, without stopping, if
 * any UWF_Filter instance reports CurrentEnabled as True. Next it compares args[0] with each
 * command name in turn, fills the matching method's parameter object from the remaining arguments
 * and invokes the method; get-config hands off to SLstatus, which opens its own connection to the
 * same class. Each command catches its own failures and prints usage text, and the help page is
 * shown for no arguments, help, ?, or any unknown first argument.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Security.Principal;


namespace shlmgr
{
    class Program
    {
        /// <summary>
        /// Each command is its own if-block and none of them returns early, so control always
        /// reaches the help check at the end; since args[0] can equal only one command name, at
        /// most one block runs.
        /// </summary>
        static void Main(string[] args)
        {
            // print the command banner
            CCbanner();

            // check for optional feature installed
            ManagementScope WmiScope = new ManagementScope(@"root\standardcimv2\embedded");
            // This one class object serves the probe below and every later command, whose
            // parameter objects are all taken from it.
            ManagementClass WESLclass = new ManagementClass(WmiScope.Path.Path, "WESL_UserSetting", null);

            try
            {
                // The call only probes whether WESL_UserSetting exists, since the method throws
                // when Shell Launcher is not installed, and the utility exits with -1 before
                // touching any setting.
                WESLclass.InvokeMethod("IsEnabled", null, null);
            }
            catch(Exception e1)
            {
                e1.ToString();
                Console.WriteLine("Shell launcher Feature not installed. Please install Shell launcher before using this utility");
                // Exit code -1 ends the process here, so nothing after this runs when the probe
                // has thrown.
                System.Environment.Exit(-1);
            }



            // check to see if UWF is enabled //

            try
            {

                
                // Any failure in this block, including the class or namespace being absent, lands
                // in the empty catch below, so the UWF check can only print a warning and never
                // halts the run.
                ManagementClass CheckUWF = new ManagementClass(WmiScope.Path.Path, "UWF_Filter", null);

                foreach (ManagementObject UWFStatus in CheckUWF.GetInstances())
                {
                    // The property value is turned into text and compared with "True", the string
                    // form of a Boolean true; each instance is checked separately.
                    if (UWFStatus.GetPropertyValue("CurrentEnabled").ToString() == "True")
                    {
                        Console.WriteLine("UWF is enabled. Disable UWF before making any changes with this utility");
                        Console.WriteLine("");
                    }
                }
            }
            catch(Exception e2)
            {
                e2.ToString();
            }




            // ok to continue
            ManagementBaseObject EnableParams = WESLclass.GetMethodParameters("SetEnabled");
            // Parameter objects are fetched on every run whatever the command; EnableParams serves
            // both enable and disable, and RemUserShellParams is used only by remove-usershell.
            ManagementBaseObject DefShellParams = WESLclass.GetMethodParameters("SetDefaultShell");
            ManagementBaseObject RemUserShellParams = WESLclass.GetMethodParameters("RemoveCustomShell");

            // The Length check guards the args[0] access, and ToUpper makes the match
            // case-insensitive, so Get-Config matches as well.
            if (args.Length != 0 && args[0].ToUpper() == "GET-CONFIG")
            {
               SLstatus();
            }

            if (args.Length != 0 && args[0].ToUpper() == "ENABLE")
            {
                // SetEnabled receives the flag through this parameter object; the disable branch
                // below sends false through the same object.
                EnableParams["Enabled"] = true;
                WESLclass.InvokeMethod("SetEnabled", EnableParams, null);
                Console.WriteLine("Shell Launcher Enabled");
            }

            if (args.Length != 0 && args[0].ToUpper() == "DISABLE")
            {
                EnableParams["Enabled"] = false;
                WESLclass.InvokeMethod("SetEnabled", EnableParams, null);
                Console.WriteLine("Shell Launcher Disabled");
            }

            if (args.Length != 0 && args[0].ToUpper() == "SET-DEFAULTSHELL")
            {
                // A missing args[1] throws IndexOutOfRangeException, and a failing WMI call also
                // throws; both land in the outer catch, which prints the usage text.
                try
                {
                    // shlmgr set-defaultshell explorer.exe 0    
                    DefShellParams["Shell"] = args[1];
                    // try parsing action first
                    try
                    {
                        // If args[2] is absent, the index throws and the catch sets DefaultAction
                        // to 0; if it is present but not numeric, TryParse leaves actcode at 0. So
                        // "explorer.exe" alone and "explorer.exe x" both send action 0, while
                        // "explorer.exe 3" sends 3.
                        int actcode;
                        Int32.TryParse(args[2], out actcode);
                        DefShellParams["DefaultAction"] = actcode;
                    }
                    catch (Exception actex) { actex.ToString(); DefShellParams["DefaultAction"] = 0; }

                    WESLclass.InvokeMethod("SetDefaultShell", DefShellParams, null);
                    Console.WriteLine("Default shell set");
                }
                catch (Exception e4)
                {
                    e4.ToString();
                    Console.WriteLine(@"Error! Usage:  shlmgr set-defaultshell <path to .exe> <DefaultAction>");
                    Console.WriteLine(@"where DefaultAcion - 0=Restart Shell, 1=Restart Device, 2=Shutdown Device, 3=Do Nothing");

                }  
            }


            if (args.Length != 0 && args[0].ToUpper() == "SET-USERSHELL")
            {
                try
                {
                    // New parameter objects are fetched here for SetCustomShell and for the
                    // RemoveCustomShell call that runs before it.
                    ManagementBaseObject ShellParams = WESLclass.GetMethodParameters("SetCustomShell");
                    ManagementBaseObject ShellRemove = WESLclass.GetMethodParameters("RemoveCustomShell");
                    // The user name is resolved to its SID by an account lookup; an unknown name
                    // makes Translate throw, which reaches the outer catch and its "User account
                    // must exist" note.
                    NTAccount UserAccount = new NTAccount(args[1]);
                    SecurityIdentifier SID = (SecurityIdentifier)UserAccount.Translate(typeof(SecurityIdentifier));
                    
                    // SecurityIdentifier.ToString gives the textual S-1-... form, which is what
                    // the SID parameter receives.
                    ShellParams["SID"] = SID.ToString();
                    ShellParams["Shell"] = args[2];
                    // remove original SID shell prior to creating new shell
                    try
                    {
                        // Removing any existing entry first means the SetCustomShell call below
                        // writes the user's shell afresh; if the user has no entry, the removal's
                        // exception is swallowed and the set still runs.
                        ShellRemove["SID"] = SID.ToString();
                        WESLclass.InvokeMethod("RemoveCustomShell", ShellRemove, null);
                    }
                    catch(Exception e2)
                    {
                        e2.ToString();// suppress message if the specified SID is not found
                    }

                    try
                    {
                        // Same rule as set-defaultshell, one index later: a missing or non-numeric
                        // args[3] gives DefaultAction 0.
                        int actcode;
                        Int32.TryParse(args[3], out actcode);
                        ShellParams["DefaultAction"] = actcode;
                    }
                    catch (Exception actex) { actex.ToString(); ShellParams["DefaultAction"] = 0; }

                    WESLclass.InvokeMethod("SetCustomShell", ShellParams, null);
                    Console.WriteLine("Custom User Shell Set");
                }
                catch (Exception e3)
                {
                    e3.ToString();
                    Console.WriteLine(@"Error! Usage:  shlmgr set-usershell <user name> <path to .exe> <DefaultAction>");
                    Console.WriteLine(@"where DefaultAcion - 0=Restart Shell, 1=Restart Device, 2=Shutdown Device, 3=Do Nothing");
                    Console.WriteLine(@"User account must exist");
                }

            }


            if (args.Length != 0 && args[0].ToUpper() == "REMOVE-USERSHELL")
            {
                try
                {
                    // Only args[1] is read; a missing argument or an unknown user throws before
                    // the WMI call and ends in the usage text.
                    NTAccount UserAccount = new NTAccount(args[1]);
                    SecurityIdentifier SID = (SecurityIdentifier)UserAccount.Translate(typeof(SecurityIdentifier));
                    RemUserShellParams["SID"] = SID.ToString();

                    WESLclass.InvokeMethod("RemoveCustomShell", RemUserShellParams, null);
                    Console.WriteLine("Customer User Shell Removed");
                }
                catch (Exception e3)
                {
                    e3.ToString();
                    Console.WriteLine(@"Error! Usage:  shlmgr remove-usershell <user name>");
                    Console.WriteLine(@"User account must exist");
                }
            }


            // see if the user was asking for help or didn't speciy enough parameters
            if ((args.Length != 0 && (args[0].ToUpper() == "HELP" || args[0] == "?"))
                || args.Length == 0
                || args.Length !=0 &&
                !(
                    args[0].Equals("get-config", StringComparison.OrdinalIgnoreCase) 
                    || args[0].Equals("set-defaultshell", StringComparison.OrdinalIgnoreCase) 
                    || args[0].Equals("set-usershell", StringComparison.OrdinalIgnoreCase) 
                    || args[0].Equals("remove-usershell", StringComparison.OrdinalIgnoreCase)
                    || args[0].Equals("enable", StringComparison.OrdinalIgnoreCase)
                    || args[0].Equals("disable", StringComparison.OrdinalIgnoreCase)
                 )
               )
            {
               

                // Reached for no arguments, help in any case, ?, or any first argument outside the
                // six command names. Because && binds tighter than ||, the last clause means "has
                // an argument and it is none of the commands." A known command that failed on bad
                // arguments has already printed its own usage and does not reach here.
                Console.WriteLine(@"usage: shlmgr [command] [settings]");
                Console.WriteLine(@"");
                Console.WriteLine(@"Commands:");
                Console.WriteLine(@"");
                // The empty first field is padded to five spaces as an indent and the command is
                // left-aligned in 25 columns, so each description starts at column 31.
                Console.WriteLine(string.Format("{0,-5}{1,-25}{2,-40}", "", "enable | disable", "Enable or Disable Shell Launcher"));
                Console.WriteLine(string.Format("{0,-5}{1,-25}{2,-40}", "", "get-config", "List the status and setings of Shell Launcher"));
                Console.WriteLine(string.Format("{0,-5}{1,-25}{2,-40}", "", "set-defaultshell", "Sets the default shell"));
                Console.WriteLine(string.Format("{0,-5}{1,-25}{2,-40}", "", "set-usershell", "Setup a shell for a specific user"));
                Console.WriteLine(string.Format("{0,-5}{1,-25}{2,-40}", "", "remove-usershell", "Remove a customer user shell"));
                Console.WriteLine(string.Format("{0,-5}{1,-25}{2,-40}", "", "Help | ?", "This help page"));
                Console.WriteLine(@"");
                Console.WriteLine(@"Examples:");
                Console.WriteLine(@"");
                Console.WriteLine(@"shlmgr enable");
                Console.WriteLine(@"");
                Console.WriteLine(@"shlmgr set-defaultshell <path to .exe> <DefaultAction>");
                Console.WriteLine(@"  where DefaultAcion - 0=Restart Shell, 1=Restart Device, 2=Shutdown Device, 3=Do Nothing");
                Console.WriteLine(@"");
                Console.WriteLine(@"shlmgr set-usershell <user name> <path to .exe> <DefaultAction>");
                Console.WriteLine(@"  where DefaultAcion - 0=Restart Shell, 1=Restart Device, 2=Shutdown Device, 3=Do Nothing");
                Console.WriteLine(@"User account must exist");
                Console.WriteLine(@"");
                Console.WriteLine(@"shlmgr remove-usershell <user name>");
                Console.WriteLine(@"User account must exist");
                
            }
        }

        // --------------------------
        // Display SL status --------
        // --------------------------
        static void SLstatus()
        {
            // Builds its own scope and class object instead of reusing Main's, so get-config needs
            // only the namespace and class name to resolve.
            ManagementScope WmiScope = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass WESLclass = new ManagementClass(WmiScope.Path.Path, "WESL_UserSetting", null);
            string shlenabled;

            // IsEnabled returns an output object whose Enabled value, turned to text, is compared
            // with "True"; any other text prints Disabled.
            ManagementBaseObject weslstatus = WESLclass.InvokeMethod("IsEnabled", null, null);
            shlenabled = weslstatus["Enabled"].ToString();
            if (shlenabled == "True")
            {
                Console.WriteLine("Shell Launcher status: Enabled");
            }
            else
            {
                Console.WriteLine("Shell Launcher status: Disabled");
            }
            Console.WriteLine("");

            // If GetDefaultShell or reading its Shell value throws, both default-shell lines print
            // Not Set instead.
            try
            {
                // get default shell actoin
                ManagementBaseObject defaultaction = WESLclass.InvokeMethod("GetDefaultShell", null, null);
                Console.WriteLine("Default Shell: " + defaultaction["Shell"].ToString());
                // Only codes 0 to 3 have a case; any other value prints no action line at all.
                switch (defaultaction["DefaultAction"].ToString())
                {
                    case "0":
                        Console.WriteLine("Default Shell Action: Restart Shell");
                        break;
                    case "1":
                        Console.WriteLine("Default Shell Action: Restart Device");
                        break;
                    case "2":
                        Console.WriteLine("Default Shell Action: Shutdown Device");
                        break;
                    case "3":
                        Console.WriteLine("Default Shell Action: Do Nothing");
                        break;
                        
                }
            }
            catch(Exception e)
            {
                e.ToString();
                Console.WriteLine("Default Shell: Not Set");
                Console.WriteLine("Default Shell Action: Not Set");
            }

            Console.WriteLine("");

            // get custom user shells
            try
            {
                // list header
                Console.WriteLine(string.Format("{0,-20}{1,-50}{2,-10}", "Name ","Shell", "Default Action"));
                Console.WriteLine(string.Format("{0,-20}{1,-50}{2,-10}", "---- ", "-----", "--------------"));

                // build collection of user accounts that have a SID
                ManagementObjectSearcher searchquery = new ManagementObjectSearcher("SELECT * FROM Win32_UserAccount");
                // Every local account from Win32_UserAccount is tried in turn; if this query
                // itself fails, the outer catch ends the listing with only the header printed.
                ManagementObjectCollection accounts = searchquery.Get();
                // One parameter object is reused for every account, with its SID overwritten on
                // each pass before the call.
                ManagementBaseObject usersid = WESLclass.GetMethodParameters("GetCustomShell");
                foreach(ManagementObject value in accounts)
                {
                    usersid["SID"] = value.GetPropertyValue("SID");
                    try
                    {
                        // An account for which GetCustomShell throws, such as one with no custom
                        // shell entry, is skipped by the catch below without printing a row.
                        ManagementBaseObject custshell = WESLclass.InvokeMethod("GetCustomShell", usersid, null);
                        string shlaction = "";
                        try
                        {
                            // A missing or null DefaultAction shows as Nothing; otherwise the raw
                            // number is printed, unlike the named actions shown for the default
                            // shell.
                            shlaction = custshell["DefaultAction"].ToString();
                        }
                        catch(Exception e)
                        {
                            e.ToString();
                            shlaction = "Nothing";
                        }
                        // Name is left-aligned in 20 columns and shell in 50, so a 7-character
                        // name gets 13 spaces after it; longer values push the next column right
                        // instead of being cut.
                        Console.WriteLine(string.Format("{0,-20}{1,-50}{2,-10}", value.GetPropertyValue("Name"), custshell["Shell"].ToString(), shlaction));
                    }
                    catch(Exception e)
                    {
                        e.ToString();
                    }
                }
            }
            catch(Exception e)
            {
                e.ToString();
            }


        }


        // ----------------------------
        // Command console banner ----- 
        // ----------------------------
        static void CCbanner()
        {
            Console.WriteLine("SHLMGR.EXE - Shell Launcher Console Manager");
            Console.WriteLine("Copyright (c) 2017-2018 Ixnorel, LLC. All Rights Reserved");
            // The version shown is the file version of the running executable, read from its
            // location on disk.
            Console.WriteLine(string.Format("File Version: {0} ", System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion));
            Console.WriteLine("Provided as is without warranty.");
            Console.WriteLine("");
        }

    }
}
