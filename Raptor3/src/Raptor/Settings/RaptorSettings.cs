using System;
using System.Globalization;

using Raptor.Shared;
using Raptor3;

namespace Raptor.Settings {
    /// <summary>
    /// The program's settings. Each is a key of config.ini, read and written at once; the keys
    /// this version already reads keep their names.
    /// </summary>
    static class RaptorSettings {
        /// <summary>
        /// The four groups hold no state of their own. Every property read or write goes to
        /// config.ini through the helpers below, so nothing is cached here, and two reads can
        /// differ if the file changed between them.
        /// </summary>
        public static readonly MainSettings Main = new MainSettings();
        public static readonly SoundSettings Sound = new SoundSettings();
        public static readonly ConnectionSettings Connection = new ConnectionSettings();
        public static readonly DialerSettings Dialer = new DialerSettings();

        /// <summary>
        /// A new Ini for config.ini is made on each call, so no value is kept between calls.
        /// </summary>
        internal static string Get(string key) {
            return new Ini("config.ini").GetKey(key);
        }

        /// <summary>
        /// Convert.ToBoolean reads "True" or "False" in any case and with surrounding white space.
        /// A null value gives false, and any other text throws FormatException. Set writes bools as
        /// "True"/"False", so they round-trip.
        /// </summary>
        internal static bool GetBool(string key) {
            return Convert.ToBoolean(Get(key));
        }

        /// <summary>
        /// Invariant culture, to match Set. A null value gives 0. Text that is not a whole number
        /// throws FormatException, and a number beyond Int32 throws OverflowException.
        /// </summary>
        internal static int GetInt(string key) {
            return Convert.ToInt32(Get(key), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Values are written with the invariant culture: bools as "True"/"False", ints without
        /// group separators, and enums by member name, which Enum.Parse reads back.
        /// </summary>
        internal static void Set(string key, object value) {
            new Ini("config.ini").SetKey(key, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// Stored in config.ini by member name, not by number. Renaming a member makes Enum.Parse throw
    /// on files written before; reordering the members does not.
    /// </summary>
    enum ActionOnCompleteAll {
        NoAction,
        ShutDownComputer,
        HibernateComputer,
        StandByComputer
    }

    class MainSettings {
        /// <summary>
        /// Static, unlike every other setting: it is reached as MainSettings.LaunchOnStartup, not
        /// through RaptorSettings.Main.
        /// </summary>
        public static bool LaunchOnStartup { get { return RaptorSettings.GetBool("LaunchOnStartup"); } set { RaptorSettings.Set("LaunchOnStartup", value); } }

        /// <summary>
        /// Property names and key names differ (MinimizeOnStartup is stored as StartMin). The key
        /// string is what existing files contain, so rename only the property.
        /// </summary>
        public bool MinimizeOnStartup { get { return RaptorSettings.GetBool("StartMin"); } set { RaptorSettings.Set("StartMin", value); } }
        public bool MinimizeOnFormClosing { get { return RaptorSettings.GetBool("MinimizeOnClose"); } set { RaptorSettings.Set("MinimizeOnClose", value); } }
        public bool ConfirmationOnDelete { get { return RaptorSettings.GetBool("DeleteConfirm"); } set { RaptorSettings.Set("DeleteConfirm", value); } }
        public bool ConfirmationOnDeleteAll { get { return RaptorSettings.GetBool("DeleteAllConfirm"); } set { RaptorSettings.Set("DeleteAllConfirm", value); } }
        public bool ConfirmationOnExit { get { return RaptorSettings.GetBool("ExitConfirm"); } set { RaptorSettings.Set("ExitConfirm", value); } }
        public bool UseUserLog { get { return RaptorSettings.GetBool("LogOn"); } set { RaptorSettings.Set("LogOn", value); } }
        public bool DeleteEntries { get { return RaptorSettings.GetBool("DeleteEntries"); } set { RaptorSettings.Set("DeleteEntries", value); } }
        public string UserLogFile { get { return RaptorSettings.Get("LogPath"); } set { RaptorSettings.Set("LogPath", value); } }
        public int UserLogAge { get { return RaptorSettings.GetInt("LogDays"); } set { RaptorSettings.Set("LogDays", value); } }
        public bool CheckForUpdate { get { return RaptorSettings.GetBool("CheckForUpdate"); } set { RaptorSettings.Set("CheckForUpdate", value); } }

        public bool AutoDownloadOnStartup { get { return RaptorSettings.GetBool("AutoDownload"); } set { RaptorSettings.Set("AutoDownload", value); } }
        public bool ReloadErrors { get { return RaptorSettings.GetBool("ReloadErrors"); } set { RaptorSettings.Set("ReloadErrors", value); } }
        /// <summary>
        /// Enum.Parse is case-sensitive here. An unknown name throws ArgumentException, and a null
        /// value throws ArgumentNullException.
        /// </summary>
        public ActionOnCompleteAll ActionOnCompleteAll { get { return (ActionOnCompleteAll)Enum.Parse(typeof(ActionOnCompleteAll), RaptorSettings.Get("CompleteAllAction")); } set { RaptorSettings.Set("CompleteAllAction", value); } }
        public string SaveToFolder { get { return RaptorSettings.Get("SaveToFolder"); } set { RaptorSettings.Set("SaveToFolder", value); } }
        /// <summary>
        /// Same rule as ActionOnCompleteAll: stored and parsed by the member name of
        /// SaveFolderType.
        /// </summary>
        public SaveFolderType FolderToSaveType { get { return (SaveFolderType)Enum.Parse(typeof(SaveFolderType), RaptorSettings.Get("FolderType")); } set { RaptorSettings.Set("FolderType", value); } }
        public string LastSelectedFolder { get { return RaptorSettings.Get("LastFolder"); } set { RaptorSettings.Set("LastFolder", value); } }

        public bool DisplayTrayIcon { get { return RaptorSettings.GetBool("TrayIconOn"); } set { RaptorSettings.Set("TrayIconOn", value); } }
        public bool DisplaySplashScreenOnStartup { get { return RaptorSettings.GetBool("SplashScreen"); } set { RaptorSettings.Set("SplashScreen", value); } }
        public bool FloatingBoxOnError { get { return RaptorSettings.GetBool("ErrorBox"); } set { RaptorSettings.Set("ErrorBox", value); } }
        public bool FloatingBoxOnCompleted { get { return RaptorSettings.GetBool("CompletedBox"); } set { RaptorSettings.Set("CompletedBox", value); } }
        public bool FloatingBoxOnCompletedAll { get { return RaptorSettings.GetBool("CompletedAllBox"); } set { RaptorSettings.Set("CompletedAllBox", value); } }

        public bool RasRedialOnConnectionLost { get { return RaptorSettings.GetBool("RedialOnLost"); } set { RaptorSettings.Set("RedialOnLost", value); } }
        public bool RasRedialOnDownloadCompleted { get { return RaptorSettings.GetBool("RedialOnDone"); } set { RaptorSettings.Set("RedialOnDone", value); } }
    }

    class SoundSettings {
        public bool UseSounds { get { return RaptorSettings.GetBool("SoundsOn"); } set { RaptorSettings.Set("SoundsOn", value); } }
        public bool UseRaptorStartupSound { get { return RaptorSettings.GetBool("StartupSoundOn"); } set { RaptorSettings.Set("StartupSoundOn", value); } }
        public bool UseRaptorExitSound { get { return RaptorSettings.GetBool("ExitSoundOn"); } set { RaptorSettings.Set("ExitSoundOn", value); } }
        public bool UseRaptorAddSound { get { return RaptorSettings.GetBool("AddSoundOn"); } set { RaptorSettings.Set("AddSoundOn", value); } }
        public bool UseRaptorErrorSound { get { return RaptorSettings.GetBool("ErrorSoundOn"); } set { RaptorSettings.Set("ErrorSoundOn", value); } }
        public bool UseRaptorCompletedSound { get { return RaptorSettings.GetBool("CompletedSoundOn"); } set { RaptorSettings.Set("CompletedSoundOn", value); } }
        public bool UseRaptorCompletedAllSound { get { return RaptorSettings.GetBool("CompletedAllSoundOn"); } set { RaptorSettings.Set("CompletedAllSoundOn", value); } }
        public string RaptorStartupSoundFile { get { return RaptorSettings.Get("StartupSoundFile"); } set { RaptorSettings.Set("StartupSoundFile", value); } }
        public string RaptorExitSoundFile { get { return RaptorSettings.Get("ExitSoundFile"); } set { RaptorSettings.Set("ExitSoundFile", value); } }
        public string RaptorAddSoundFile { get { return RaptorSettings.Get("AddSoundFile"); } set { RaptorSettings.Set("AddSoundFile", value); } }
        public string RaptorErrorSoundFile { get { return RaptorSettings.Get("ErrorSoundFile"); } set { RaptorSettings.Set("ErrorSoundFile", value); } }
        public string RaptorCompletedSoundFile { get { return RaptorSettings.Get("CompletedSoundFile"); } set { RaptorSettings.Set("CompletedSoundFile", value); } }
        public string RaptorCompletedSoundAllFile { get { return RaptorSettings.Get("CompletedAllSoundFile"); } set { RaptorSettings.Set("CompletedAllSoundFile", value); } }
    }

    /// <summary>
    /// The proxy keys that Raptor.Connection reads.
    /// </summary>
    class ConnectionSettings {
        public bool UseProxy { get { return RaptorSettings.GetBool("UseProxy"); } set { RaptorSettings.Set("UseProxy", value); } }
        public bool UseAuthorization { get { return RaptorSettings.GetBool("UseAuthorization"); } set { RaptorSettings.Set("UseAuthorization", value); } }
        public string ProxyHost { get { return RaptorSettings.Get("ProxyHost"); } set { RaptorSettings.Set("ProxyHost", value); } }
        /// <summary>
        /// Parsed by GetInt, so a port in the file that is not a number throws rather than falling
        /// back.
        /// </summary>
        public int ProxyPort { get { return RaptorSettings.GetInt("ProxyPort"); } set { RaptorSettings.Set("ProxyPort", value); } }
        public string UserName { get { return RaptorSettings.Get("UserName"); } set { RaptorSettings.Set("UserName", value); } }
        public string Password { get { return RaptorSettings.Get("Password"); } set { RaptorSettings.Set("Password", value); } }
    }

    class DialerSettings {
        public bool UseDialer { get { return RaptorSettings.GetBool("DialOn"); } set { RaptorSettings.Set("DialOn", value); } }
        public string ConnectionName { get { return RaptorSettings.Get("DialEntry"); } set { RaptorSettings.Set("DialEntry", value); } }
        public string UserName { get { return RaptorSettings.Get("DialLogin"); } set { RaptorSettings.Set("DialLogin", value); } }
        public string Password { get { return RaptorSettings.Get("DialSecret"); } set { RaptorSettings.Set("DialSecret", value); } }
    }
}
