/*
 * Reads saved options either from the current user's registry key or from an automated-run INI
 * file, depending on the loadFromIniFile, AutoRunFromIniFile and resetOptions flags. setRegKey
 * picks the registry key before each read, using optionSet to choose the per-input subkey. INI
 * values are stored as "type,value" text, and long strings are split over numbered parts that
 * GetLongStringValue joins back together.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
namespace BrameRex
{
	#region Options
	// Options - this class deals with all of the 'setings' etc.	
	public partial class Options : System.Windows.Forms.Form
	{
		private void setServiceSettingsFile(int nService)
		{
			// A service number of 0 gives "service_settings.ini"; 2 gives
			// "service_settings(2).ini".
			serviceSettingsFile = serviceSettingsFolder + "\\service_settings";
			if(nService > 0)
			{
				serviceSettingsFile += "(";
				serviceSettingsFile += nService.ToString();
				serviceSettingsFile += ")";
			}
			serviceSettingsFile += ".ini";
		}

		private String NumberOfPartsFieldName(String name)
		{
			return name + "-number-of-parts";
		}

		public string GetLongStringValue(String name)
		{
			AddDebug("Options: GetLongStringValue: " + name + "\r\n");
			String ret = "";
			// The part count must come back as a boxed int for the cast below. If it is missing,
			// the result is an empty string, and missing parts are skipped.
			object value = GetIniValue(NumberOfPartsFieldName(name));
			if(null != value)
			{
				int nParts = (int)value;
				for(int i = 1; i <= nParts; i++)
				{
					value = GetIniValue(name + "-" + i.ToString());
					if(null != value)
					{
						ret += value.ToString();
					}
				}
			}
			return ret;
		}

		public object GetIniValue(String name)
		{
			AddDebug("Options: GetIniValue: " + name + "\r\n");
			return GetIniValue(name, true);
		}

		public object GetRegistryIniValue(String name)
		{
			AddDebug("Options: GetRegistryIniValue: " + name + "\r\n");
			setRegKey(name);
			return regKey.GetValue(name);
		}

		//for compact framework where there
		//is no GetPrivateProfileString	
		public string MyGetPrivateProfileString(string keyName, string defaultValue, string fileName)
		{
			string result = defaultValue;
			StreamReader reader = new StreamReader(fileName);
			String line;
			// Only the first line beginning with "key=" is used. Section headers are not checked,
			// so the same key in any section matches.
			while((line = reader.ReadLine()) != null)
			{
				if(line.StartsWith(keyName + "="))
				{
					result = line.Substring(keyName.Length + 1);
					break;
				}
			}
			reader.Close();
			return result;
		}



		public object GetIniValue(String name, bool allowReset)
		{
			AddDebug("Options: GetIniValue: " + name + "\r\n");
			if(!AutoRunFromIniFile)
			{
				setRegKey(name);
			}
			// The registry is read when not loading from the INI file and not in an automated run.
			// With allowReset, a reset returns null instead.
			if(loadFromIniFile)
			{
				if(!allowReset)
				{
					return regKey.GetValue(name);
				}
			}
			else
			{
				if(allowReset && resetOptions)
				{
					return null;
				}
				if(!AutoRunFromIniFile)
				{
					return regKey.GetValue(name);
				}
			}

			try
			{
				String sBuffer = MyGetPrivateProfileString(name, "", AutoRunIniFile);
				String[] parts = sBuffer.Split(new char[] { ',' }, 2);

				if(parts.Length != 2)
				{
					return null;
				}
				// For example, "System.Int32,5" becomes the int 5. Any other type prefix keeps the
				// text after the comma as a string.
				if(parts[0] == "System.Int32")
				{
					return Convert.ToInt32(parts[1]);
				}
				else
				{
					return parts[1];
				}
			}
			catch(Exception)
			{
				return null;
			}
		}

		public void setOptionSet(int s)
		{
			optionSet = s;
		}
		public int getOptionSet()
		{
			return optionSet;
		}

		private void setRegKey(string property)
		{
			AddDebug("Options: setRegKey: " + property + "\r\n");
			if (regKey != null)
				regKey.Close();
			regKey = Microsoft.Win32.Registry.CurrentUser;
			int i = 0;
			for(; i < globalProperties.Length ; i++)
			{
				if(globalProperties[i] == property)
				{
					break;
				}
			}
			// Global properties, and option set 0, always use the base key. Option set 1, for
			// example, maps to the "Input 2" subkey.
			if(0 == optionSet || i < globalProperties.Length)
			{
				regKey = regKey.CreateSubKey(regStr);
			}
			else
			{
				regKey = regKey.CreateSubKey(regStr + "\\Input " + (optionSet+1).ToString());
			}
		}
		private string getRegKeyStr()
		{
			if(optionSet > 0)
			{
				return regStr + "\\Input " + (optionSet + 1).ToString();
			}
			return regStr;
		}

		// The debug trace: every step is appended to debugTraceFile, when one is set.
		public void AddDebug(string s)
		{
			if(!String.IsNullOrEmpty(debugTraceFile))
			{
				File.AppendAllText(debugTraceFile, s);
			}
		}

	}
	#endregion // Options

	// The folder for company\product under the data folder shared by all users (on Windows
	// ProgramData), created if it is missing. ToString gives its path.
	public class CommonApplicationData
	{
		private string path;

		public CommonApplicationData(string company, string product)
		{
			path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), company, product);
			Directory.CreateDirectory(path);
		}

		public override string ToString()
		{
			return path;
		}
	}
}
