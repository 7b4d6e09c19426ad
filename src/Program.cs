/*
 * Chooses between installer mode and service mode from the command line. A single switch argument
 * installs or uninstalls and returns; anything else hands control to the service dispatcher with
 * one svcIxteDor instance.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace IxteDor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            if (args != null && args.Length == 1 && args[0].Length > 1)
            {
                // Note that cmd options might use a '-' or '/' as prefix.

                if ("-/".Contains(args[0].Substring(0, 1)))
                {
                    // The switch is lowered after its prefix is dropped, so '/U', '-u' and
                    // '/Uninstall' all reach the uninstall case.
                    switch (args[0].Substring(1).ToLower())
                    {
                        case "i":
                        case "install":
                            if (!SelfInstaller.InstallMe())
                            {
                                Environment.ExitCode = 1;
                            }
                            return;
                        case "u":
                        case "uninstall":
                            if (!SelfInstaller.UninstallMe())
                            {
                                Environment.ExitCode = 1;
                            }
                            return;
                    }
                    // An unrecognised switch such as '-x' ends the process with exit code 0,
                    // neither installing nor running the service.
                    return;
                }
            }

            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
		    { 
			    new svcIxteDor() 
		    };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
