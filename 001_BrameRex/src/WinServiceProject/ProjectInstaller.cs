/*
 * Supplies the install-time setup that InstallHelper finds through RunInstaller(true). It copies
 * the InstallInfo names into the service installer, runs the service as LocalService, and for
 * numbered instances adds the index to the service's command line before install and uninstall.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.ComponentModel;
using System.ServiceProcess;

namespace WinServiceProject
{
	[RunInstaller(true)]
	public class ProjectInstaller : System.Configuration.Install.Installer
    {
		private ServiceInstaller serviceInstaller;
		private ServiceProcessInstaller serviceProcessInstaller;

		public ProjectInstaller()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();
			this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
			// 
			// serviceInstaller
			// 

			this.serviceInstaller.Description = InstallInfo.description;
			this.serviceInstaller.DisplayName = InstallInfo.displayName;
			this.serviceInstaller.ServiceName = InstallInfo.serviceName;
			// 
			// serviceProcessInstaller
			// 
			this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalService;
			this.serviceProcessInstaller.Password = null;
			this.serviceProcessInstaller.Username = null;
			// 
			// ProjectInstaller
			// 
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
			this.serviceProcessInstaller,
			this.serviceInstaller});

		}

        #endregion

        /// <summary>
        /// Index 0 leaves the path unchanged; for index 2 a path P becomes "P" "2", so Main later
        /// receives 2 as args[0].
        /// </summary>
        private void updateAssemblyPath()
        {
            if (InstallInfo.index > 0)
            {
                String newPath = Context.Parameters["assemblypath"];
                // path will look like this: [FolderPath]\[SvcName].exe [index]
                // we want to add the index in quotes
                Context.Parameters["assemblypath"] = "\"";
                Context.Parameters["assemblypath"] += newPath;
                Context.Parameters["assemblypath"] += "\" \"";
                Context.Parameters["assemblypath"] += InstallInfo.index.ToString();
                Context.Parameters["assemblypath"] += "\"";
            }
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            // The path is rewritten before the base call so the changed assemblypath is already in
            // Context during installation.
            updateAssemblyPath();
            base.OnBeforeInstall(savedState);
        }

        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            updateAssemblyPath();
            base.OnBeforeUninstall(savedState);
        }
    }
}
