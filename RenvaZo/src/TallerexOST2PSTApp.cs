/*
 * Application object. On construction it hooks the startup and exit handlers, sets the static
 * debug flag and loads preferences from a file under local application data. At startup it reads
 * two values from a per-user registry key and passes them to the export helper's Initialize. It
 * clears the debug flag if that works and deletes the values if it fails. On exit it writes the
 * preferences back. Its static fields are shared with the wizard and the registration window.
 */
namespace RenvaZo
{
    using TallerexEazyOL;
    using RenvaZo.Wizard;
    using Microsoft.Win32;
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;

    public partial class TallerexOST2PSTApp : Application
    {
        public static WizardController _wizardController = null;
        /// <summary>
        /// Replaced with a new default instance when loading fails, so a reference taken before
        /// loading would point to the discarded object.
        /// </summary>
        internal static Preferences _appPreferences = new Preferences();
        private string _preferenceFilePath;
        public static bool _debugMode;

        public TallerexOST2PSTApp()
        {
            base.Startup += new StartupEventHandler(this.App_Startup);
           base.Exit += new ExitEventHandler(this.TallerexOST2PSTApp_Exit);
            // Stays true until an Initialize call succeeds, either at startup here or in the
            // registration window.
            TallerexOST2PSTApp._debugMode = true;
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // CreateDirectory returns the existing directory when it is already there, so this
            // does not fail on later runs.
            DirectoryInfo info = Directory.CreateDirectory(folderPath + @"\Tallerex Preferences");
            this._preferenceFilePath = info.FullName + @"\" + RenvaZo.Resources.ProductResources.ApplicationName + ".prf";
            this.LoadPreferences();
        }

        private void TallerexOST2PSTApp_Exit(object sender, ExitEventArgs e)
        {
            this.SavePreferences();
        }

        private void App_Startup(object sender, StartupEventArgs e)
        {
            // Opened writable so the failure path can delete values; null when the key does not
            // exist.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\VELSALOR-evneLin", true);
            try
            {
                // Without the key both strings are null and Initialize is still called; if the key
                // exists but a value is missing, GetValue returns null and ToString throws into
                // the catch.
                string argument = (key != null) ? key.GetValue(RenvaZo.Resources.ProductResources.ArgStr).ToString() : null;
                string parameter = (key != null) ? key.GetValue(RenvaZo.Resources.ProductResources.ParamStr).ToString() : null;
                OSTExportAgentHelperRef.Initialize(argument, parameter);
                TallerexOST2PSTApp._debugMode = false;
            }
            catch (Exception)
            {
                if (key != null)
                {
                    // Passing false keeps DeleteValue from throwing when a value is already
                    // absent, and removes stored values that failed to initialize.
                    key.DeleteValue(RenvaZo.Resources.ProductResources.ArgStr, false);
                    key.DeleteValue(RenvaZo.Resources.ProductResources.ParamStr, false);
                }
            }
        }

        private void LoadPreferences()
        {
            StreamReader reader = null;
            try
            {
                reader = new StreamReader(this._preferenceFilePath);
                // The file holds header and value line pairs, e.g. "MaxPSTFileSize" then
                // "1048576". Any other header or an unparsable number throws, and all preferences
                // reset to defaults. A missing file does the same, and so does a final header with
                // no value line, where ReadLine gives null and long.Parse throws.
                while (!reader.EndOfStream)
                {
                    string headerLine = reader.ReadLine();
                    if ((headerLine == null) || (headerLine != "MaxPSTFileSize"))
                    {
                        throw new ApplicationException("Corrupt Preferences");
                    }
                    string dataLine = reader.ReadLine();
                    TallerexOST2PSTApp._appPreferences._maxPSTFileSize = long.Parse(dataLine);
                }
            }
            catch (Exception)
            {
                TallerexOST2PSTApp._appPreferences = new Preferences();
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        private void SavePreferences()
        {
            StreamWriter writer = null;
            try
            {
                // Overwrites the whole file with a single header and value pair; every write error
                // is swallowed, so exit goes on regardless.
                writer = new StreamWriter(this._preferenceFilePath);
                writer.WriteLine("MaxPSTFileSize");
                writer.WriteLine(TallerexOST2PSTApp._appPreferences._maxPSTFileSize);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
    }

    /// <summary>
    /// A default instance has _maxPSTFileSize set to 0.
    /// </summary>
    internal class Preferences
    {
        public long _maxPSTFileSize;
    }
}
