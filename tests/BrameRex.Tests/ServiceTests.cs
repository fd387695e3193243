/*
 * Checks the service's instance numbering and start-up by calling the non-public Main, OnStart,
 * OnPause and OnBeforeInstall of BarFilerService and ProjectInstaller through reflection.
 * InstallInfo keeps the instance number and the names built from it in static fields. The class
 * therefore joins the InstallInfo collection, whose tests xUnit runs one after another, and
 * Dispose puts the instance-0 names back after each test. The last test writes an ini into the
 * service's real settings folder and reads the service's log from there.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using BrameRex;
using WinServiceProject;
using Xunit;

namespace BrameRex.Tests
{
	/// <summary>
	/// The service: its instance names, the installer that registers an instance, and the licence
	/// refusal at start. InstallInfo is static, so these run one at a time and put it back.
	/// </summary>
	[Collection("InstallInfo")]
	public class ServiceTests : IDisposable
	{
		public void Dispose()
		{
			InstallInfo.index = 0;
			InstallInfo.serviceName = InstallInfo.baseServiceName;
			InstallInfo.displayName = InstallInfo.baseDisplayName;
			InstallInfo.description = InstallInfo.baseDescription;
			// Instance 0 uses the base names with no number, for example service_settings.ini.
			InstallInfo.settingsFile = InstallInfo.baseSettingsFile + ".ini";
			InstallInfo.logFile = InstallInfo.baseLogFile + ".txt";
		}

		static void Main(params string[] args)
		{
			// Outside mono-service, ServiceBase.Run returns at once after Main has read the index.
			typeof(BarFilerService).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
		}

		[Fact]
		public void InstanceNumberGivenToMainNamesItsFiles()
		{
			// "0" and the unparsable "abc" both leave the names without a number; "2" adds "(2)"
			// to the settings file, the log file and the service name.
			Main("0");
			Assert.Equal("service_settings.ini", InstallInfo.settingsFile);
			Main("abc");
			Assert.Equal("BarFilerService.txt", InstallInfo.logFile);

			Main("2");
			Assert.Equal("service_settings(2).ini", InstallInfo.settingsFile);
			Assert.Equal("BarFilerService(2).txt", InstallInfo.logFile);
			Assert.Equal("BrameRex Service(2)", InstallInfo.serviceName);
		}

		[Fact]
		public void InstallerCarriesNumberedNamesAndQuotedImagePath()
		{
			InstallInfo.setValues(3);
			// Built after setValues(3), and it shows the numbered names.
			ProjectInstaller installer = new ProjectInstaller();
			ServiceInstaller service = null;
			foreach (Installer i in installer.Installers) {
				// Non-service installers leave the variable unchanged, so the last
				// ServiceInstaller found is kept.
				service = (i as ServiceInstaller) ?? service;
			}
			Assert.Equal("BrameRex Service(3)", service.ServiceName);
			Assert.Equal("BrameRex Service(3)", service.DisplayName);
			Assert.Equal("BrameRex Windows Service(3)", service.Description);

			installer.Context = new InstallContext();
			installer.Context.Parameters["assemblypath"] = "/opt/bramerex/BrameRexService.exe";
			typeof(ProjectInstaller).GetMethod("OnBeforeInstall", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(installer, new object[] { new Hashtable() });
			// OnBeforeInstall rewrites the path as the quoted executable followed by the quoted
			// instance number, the argument form Main reads.
			Assert.Equal("\"/opt/bramerex/BrameRexService.exe\" \"3\"", installer.Context.Parameters["assemblypath"]);
		}

		[Fact]
		public void OnceTheLogFileAndTheEventLogFailLoggingStopsRatherThanThrowingAgain()
		{
			InstallInfo.logFile = "no-such-folder/BarFilerService.txt";
			// Points Mono's event log at a missing location, so that logging fails there as well
			// as in the log file.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:/proc/no-such-folder");
			BarFilerService service = new BarFilerService();
			try {
				// The first failure reaches OnStart; a later log line, as at pause, tries neither log.
				Assert.ThrowsAny<Exception>(() => typeof(BarFilerService).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { new string[0] }));
				// The check is that this call returns without throwing.
				typeof(BarFilerService).GetMethod("OnPause", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, null);
			} finally {
				Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
				service.Dispose();
			}
		}

		[Fact]
		public void WithoutLicenceTheServiceLogsTheRefusalAndTouchesNoInput()
		{
			InstallInfo.setValues(7);
			string input = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bramerex-svc-" + Guid.NewGuid().ToString("N"))).FullName;
			string scan = Path.Combine(input, "scan.tif");
			File.WriteAllText(scan, "not looked at");
			string folder = new Options(false, PRODUCT.DRAVOTRA).serviceSettingsFolder;
			string ini = Path.Combine(folder, InstallInfo.settingsFile);
			string log = Path.Combine(folder, InstallInfo.logFile);
			File.Delete(log);
			// Values use the "Type,value" form; output and exception folders sit inside the input
			// folder, and a timer interval of 1 lets the timer fire during the wait below.
			File.WriteAllText(ini, "[BrameRex]\r\ninputFolder=System.String," + input + "\r\noutputFolder=System.String," + input + "/out\r\nexceptionFolder=System.String," + input + "/exc\r\ntimerInterval=System.Int32,1\r\n");

			BarFilerService service = new BarFilerService();
			try {
				typeof(BarFilerService).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { new string[0] });
				Thread.Sleep(2500);
			} finally {
				service.Dispose();
				File.Delete(ini);
			}

			string text = File.ReadAllText(log);
			File.Delete(log);
			Assert.Contains("BarFilerService: Starting", text);
			// The logged path joins folder and file name with a backslash.
			Assert.Contains("Settings file: " + folder + "\\" + InstallInfo.settingsFile, text);
			Assert.Contains("License key is not valid for use with the BrameRex Windows Service", text);
			Assert.Contains("4: Select License Key from the menu and enter your key", text);
			Assert.DoesNotContain("Starting scan", text);
			// The input folder still holds only scan.tif: no output or exception folders were made
			// and the scan was not moved.
			Assert.Equal(new[] { scan }, Directory.GetFileSystemEntries(input));
			Directory.Delete(input, true);
		}
	}
}
