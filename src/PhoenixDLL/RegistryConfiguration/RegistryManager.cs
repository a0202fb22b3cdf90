/*
 * Keeps per-application settings under HKEY_CURRENT_USER\Software\Phoenix\<suite name>. Choosing a
 * suite, through the constructor or the setter, opens that subkey for writing into RKey, which
 * ProcessRegistry and ResetPath use. ProcessRegistry seeds the key on first run, or else checks
 * the stored Path against the current command path. The static GetOptionsPath separately reads the
 * shared Software\Phoenix key to locate the options file.
 */
namespace PhoenixDLL.RegistryConfiguration
{
    using Microsoft.Win32;
    using PhoenixDLL.Class;
    using System;

    public class RegistryManager
    {
        private string FullPath = "";
        private RegistryKey RKey;
        private static readonly string RegistryPath = @"Software\Phoenix\";
        private PhoenixSuite vPhoenixSuite;

        public RegistryManager()
        {
            vPhoenixSuite = PhoenixSuite.None;
        }

        public RegistryManager(PhoenixSuite _Applic)
        {
            vPhoenixSuite = _Applic;
            // The enum value joins as its name, so Pata gives Software\Phoenix\Pata; RKey is null
            // when that key does not exist yet.
            FullPath = RegistryPath + _Applic;
            RKey = Registry.CurrentUser.OpenSubKey(FullPath, true);
        }

        public static string GetOptionsPath()
        {
            // If the shared key is missing, it is created and Options defaults to Options.srz in
            // the command path folder.
            RegistryKey RKey = Registry.CurrentUser.OpenSubKey(RegistryPath, true);

            if (RKey == null)
            {
                RKey = Registry.CurrentUser.CreateSubKey(RegistryPath);

                string AppPath = Utils.Misc.ApplicationPath.CommandPath;

                string OptionsFile = AppPath + @"\Options.srz";

                RKey.SetValue("Options", AppPath + @"\Options.srz");
                RKey.Close();

                return OptionsFile;
            }
            else
            {
                string OptionsFile = (string)RKey.GetValue("Options");
                // A key without an Options value gets the same default written back.
                if (OptionsFile == null)
                {
                    RKey.SetValue("Options", Utils.Misc.ApplicationPath.CommandPath + @"\Options.srz");
                    OptionsFile = Utils.Misc.ApplicationPath.CommandPath + @"\Options.srz";
                }
                RKey.Close();

                return OptionsFile;
            }
        }

        public bool ProcessRegistry()
        {
            // A null RKey means the suite key did not exist, so this is treated as a first run.
            if (RKey == null)
            {
                RKey = Registry.CurrentUser.CreateSubKey(FullPath);
                string Path = Utils.Misc.ApplicationPath.CommandPath;

                RKey.SetValue("Path", Path);

                RKey.SetValue("Options", Path + @"\Options.srz");

                // Only the first instance sets the database to GestionPatient.mdb in the same
                // folder; clearing the flag stops later runs from resetting it.
                if (Options.Instance.IsFirstInstance)
                {
                    try
                    {
                        Options.Instance.Path = Path + @"\GestionPatient.mdb";
                        Options.Instance.IsFirstInstance = false;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            else
            {
                // This local hides the static RegistryPath field and holds the stored install
                // folder.
                string RegistryPath = (string)RKey.GetValue("Path");

                // A missing Path value is accepted and the method returns true.
                if (RegistryPath != null)
                {
                    if (RegistryPath != Utils.Misc.ApplicationPath.CommandPath)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public void ResetPath()
        {
            // With no suite chosen, RKey is never opened, so nothing is written.
            if (vPhoenixSuite != PhoenixSuite.None)
            {
                RKey.SetValue("Path", Utils.Misc.ApplicationPath.CommandPath);
            }
        }

        /// <summary>
        /// Gets or sets the phoenix suite.
        /// </summary>
        /// <value>The phoenix suite.</value>
        public PhoenixSuite PhoenixSuite
        {
            get { return vPhoenixSuite; }
            // The key of the new suite is opened, as the constructor does.
            set
            {
                vPhoenixSuite = value;
                FullPath = RegistryPath + value;
                RKey = Registry.CurrentUser.OpenSubKey(FullPath, true);
            }
        }
    }
}
