/*
 * Drives the Options dialog in-process: each test's Shown handler selects tree pages, sets
 * controls and clicks buttons, then closes the dialog so DoShowDialog returns. The test then reads
 * the settings back through a fresh Options object, by the same route the program and the service
 * use. A modal child dialog opened by a click is answered by a WinForms Timer that polls
 * Application.OpenForms and closes the form it finds, so the timer must be started just before
 * that click. Registry settings are removed in finally blocks, and ini and licence files are
 * deleted once the test is done with them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrameRex;
using Microsoft.Win32;
using Xunit;

namespace BrameRex.Tests
{
	/// <summary>
	/// The Settings > Options dialog as the user drives it: pages reached through the tree, the
	/// buttons clicked, the settings saved and read back the way the program and the service
	/// read them.
	/// </summary>
	public class OptionsTests : IDisposable
	{
		/// <summary>
		/// The folder gets a unique name and is created while the field initialises; xUnit builds a
		/// new instance for each test, so no two tests share it.
		/// </summary>
		private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "OptionsTests-" + Guid.NewGuid().ToString("N"))).FullName;

		public void Dispose()
		{
			// Recursive, so it also removes any ini files a test wrote here.
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Searches every level under the form and takes the first control with that name; it
		/// throws if none is found or if the control is not a Button.
		/// </summary>
		static void Click(Form f, string button)
		{
			((Button)f.Controls.Find(button, true)[0]).PerformClick();
		}

		/// <summary>
		/// Picks the node whose FullPath equals path, for example @"Output Files\Exception
		/// Handling", where FullPath joins node texts with the tree's path separator; if nothing
		/// matches, SelectedNode becomes null.
		/// </summary>
		static void Select(Form f, string path)
		{
			TreeView tree = (TreeView)f.Controls.Find("treeView1", true)[0];
			// The lambda is declared as null first so that its body can call itself.
			Func<TreeNodeCollection, TreeNode> find = null;
			find = nodes => {
				foreach (TreeNode n in nodes) {
					// A node is checked before its children, and the search goes depth first, so
					// the first match in tree order wins.
					TreeNode m = n.FullPath == path ? n : find(n.Nodes);
					if (m != null) {
						return m;
					}
				}
				return null;
			};
			tree.SelectedNode = find(tree.Nodes);
		}

		[Fact]
		public void TemplateEditedInTheDialogIsSavedAndLoadsBack()
		{
			Options options = new Options(false, PRODUCT.DRAVOTRA);
			// The template builder is answered as the user would: OK with a new template.
			Timer answer = new Timer { Interval = 200 };
			// Tick runs on the UI thread while the modal loop pumps messages. It stops the timer
			// as soon as it finds the builder, so the builder is answered once, with result and
			// newTemplate set as if the user had accepted the template.
			answer.Tick += delegate {
				foreach (Form f in Application.OpenForms) {
					TemplateBuilder builder = f as TemplateBuilder;
					if (builder != null) {
						answer.Stop();
						builder.result = true;
						builder.newTemplate = "%VAL1_%SEQ3";
						builder.Close();
						return;
					}
				}
			};
			// Shown fires once the controls exist and the modal loop is running; the Close at the
			// end is what lets DoShowDialog return.
			options.Shown += delegate {
				Select(options, @"Output Files\Exception Handling");
				((NumericUpDown)options.Controls.Find("numericUpDownBlankPageMargin", true)[0]).Value = 12;
				// The builder opens modally inside the next click and blocks this handler until
				// the timer closes it.
				answer.Start();
				Click(options, "buttonEditExtemplate");
				Click(options, "buttonSave");
				options.Close();
			};
			try {
				options.optionButtonClicked = true;
				options.DoShowDialog();
				// The dialog's fields keep the edited values after it closes.
				Assert.Equal("%VAL1_%SEQ3", options.exceptionTemplate);
				Assert.Equal(12, options.blankPageMargin);

				// A fresh instance picks up only what buttonSave persisted, read by SetOptions.
				Options loaded = new Options(false, PRODUCT.DRAVOTRA);
				loaded.SetOptions();
				Assert.Equal("%VAL1_%SEQ3", loaded.exceptionTemplate);
				Assert.Equal(12, loaded.blankPageMargin);
				// The defaults go through a save unchanged, the zone still the full page.
				Assert.True(loaded.replaceTokens);
				Assert.Equal(100, loaded.rightPos);
				Assert.Equal(100, loaded.bottomPos);
			} finally {
				// With throwOnMissingSubKey false, a missing key is ignored; this runs even when
				// an assertion fails.
				Registry.CurrentUser.DeleteSubKeyTree(options.regStr, false);
			}
		}

		[Fact]
		public void ImportWithoutFolderLocationsAfterAnExportKeepsTheSavedFolders()
		{
			Options options = new Options(false, PRODUCT.DRAVOTRA);
			string ini = Path.Combine(dir, "setB.ini");
			// Values are stored as "Type,value". This file has only InputJPEG and no folder keys.
			File.WriteAllText(ini, "\r\n[options]\r\nInputJPEG=System.Boolean,True\r\n");
			// The import's notice is answered OK.
			Timer answer = new Timer { Interval = 200 };
			// The first open form other than the dialog is taken to be the import notice.
			answer.Tick += delegate {
				foreach (Form f in Application.OpenForms) {
					if (f != options) {
						answer.Stop();
						f.Close();
						return;
					}
				}
			};
			// Order matters: the input folder is saved, the service export runs, the partial ini
			// is imported, and the result is saved again. The asserts check that the import kept
			// the folder and applied InputJPEG.
			options.Shown += delegate {
				options.setInputFolder(dir);
				Click(options, "buttonSave");
				Select(options, "Import, Export & Reset Settings");
				Click(options, "buttonServiceExport");
				answer.Start();
				options.importSettings(ini);
				Click(options, "buttonSave");
				options.Close();
			};
			try {
				options.DoShowDialog();
				// The export wrote the service ini and a licence file beside it.
				File.Delete(options.serviceSettingsFile);
				File.Delete(options.serviceSettingsFolder + "\\license.txt");

				Options loaded = new Options(false, PRODUCT.DRAVOTRA);
				loaded.SetOptions();
				Assert.Equal(dir, loaded.inputFolder);
				Assert.True(loaded.inputJPEG);
			} finally {
				Registry.CurrentUser.DeleteSubKeyTree(options.regStr, false);
			}
		}

		[Fact]
		public void ServiceSettingsAreSavedToTheServiceIniThatTheServiceReads()
		{
			Options options = new Options(false, PRODUCT.DRAVOTRA);
			// Redirects the service ini into the temporary folder.
			options.serviceSettingsFolder = dir;
			options.Shown += delegate {
				options.setInputFolder("/srv/scans");
				options.setUseSameFolder(true);
				Click(options, "buttonSave");
				options.Close();
			};
			// Opens the dialog for instance 2, and the Shown handler above saves into
			// service_settings(2).ini.
			options.configureServiceSettings(2);

			// Read back as BarFilerService.OnStart reads its settings file.
			string ini = dir + "\\service_settings(2).ini";
			Options service = new Options(false, PRODUCT.DRAVOTRA);
			// With these two set, SetOptions reads the given ini file rather than the user's
			// registry settings.
			service.AutoRunFromIniFile = true;
			service.AutoRunIniFile = ini;
			service.SetOptions();
			File.Delete(ini);
			Assert.Equal("/srv/scans", service.inputFolder);
			Assert.True(service.useSameFolder);
			// The handler never set timerEnabled, yet it reads back true from the service ini.
			Assert.True(service.timerEnabled);
			// The user's own inputFolder value does not pick up the service's folder.
			Assert.NotEqual("/srv/scans", new Options(false, PRODUCT.DRAVOTRA).GetRegistryIniValue("inputFolder"));
		}

		[Fact]
		public void SvcExportWritesTheMainServiceIniAndTheLicenceBesideIt()
		{
			Options options = new Options(false, PRODUCT.DRAVOTRA);
			string licence = options.serviceSettingsFolder + "\\license.txt";
			options.Shown += delegate {
				options.setInputFolder("/srv/in");
				Select(options, "Import, Export & Reset Settings");
				Click(options, "buttonServiceExport");
				options.Close();
			};
			options.DoShowDialog();

			// The main instance's file has no number in its name, as the assert below checks.
			string ini = File.ReadAllText(options.serviceSettingsFile);
			string key = File.ReadAllText(licence);
			File.Delete(options.serviceSettingsFile);
			File.Delete(licence);
			Assert.Equal(options.serviceSettingsFolder + "\\service_settings.ini", options.serviceSettingsFile);
			// Entries are written as key=Type,value with CRLF endings.
			Assert.Contains("inputFolder=System.String,/srv/in\r\n", ini);
			Assert.Equal(options.LicenseKey, key);
		}
	}
}
