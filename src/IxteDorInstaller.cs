/*
 * Registers the executable as a Windows service when the assembly's installers run, and starts it
 * as soon as installation finishes. The constructor builds the process and service installers,
 * then hooks the after-install handler, which opens a controller on the same service name the
 * service installer registers.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;


namespace IxteDor
{
    /// <summary>
    /// The installer runs the service as LocalSystem with automatic start, under the service name
    /// "IxteDor".
    /// </summary>
    [RunInstaller(true)]
    public class IxteDorInstaller : Installer
    {
        #region MEMBER VARIABLES

        private System.ComponentModel.IContainer components = null;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;

        #endregion

        #region CONSTRUCTOR

        public IxteDorInstaller()
        {
            InitializeComponent();

            // Hooked after InitializeComponent because serviceInstaller1 is null until that method
            // creates it.
            this.serviceInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(serviceInstaller1_AfterInstall);
        }

        #endregion

        #region EVENT HANDLERS

        private static void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {
            using (var sc = new ServiceController("IxteDor"))
            {
                // Start only requests the start; it does not wait for the service to reach the
                // running state.
                sc.Start();
            }
        }

        #endregion

        #region CLEAN UP

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region DESIGNER MODIFIED METHODS

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();

            this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;

            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            
            this.serviceInstaller1.Description = "A ZalmeVik Integration Service";
            this.serviceInstaller1.DisplayName = "ZalmeVik Integration Service";
            this.serviceInstaller1.ServiceName = "IxteDor";
            this.serviceInstaller1.StartType = ServiceStartMode.Automatic;
            this.Installers.AddRange(new System.Configuration.Install.Installer[] { this.serviceProcessInstaller1, this.serviceInstaller1 });
		}
		
		#endregion
	}
}
