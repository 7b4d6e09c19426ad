/*
 * Installs or uninstalls this executable by passing its own path to the framework install helper,
 * which runs the assembly's installer classes; each method turns any exception into false.
 */
using System.Reflection;
using System.Configuration.Install;

namespace IxteDor
{
    public static class SelfInstaller
    {
        private static readonly string _exePath = Assembly.GetExecutingAssembly().Location;

        public static bool InstallMe()
        {
            try
            {
                ManagedInstallerClass.InstallHelper(new[] { _exePath });
            }
            catch
            {
                return false;
            }
            return true;
        }
        public static bool UninstallMe()
        {
            try
            {
                ManagedInstallerClass.InstallHelper(new[] { "/u", _exePath });
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
