using System;
using System.IO;

namespace SettingsManager
{
    /// <summary>Folders the programs read their settings and helper files from.</summary>
    public static class SettingsServices
    {
        /// <summary>The common application-data folder (all users).</summary>
        public static string direcCommon = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        /// <summary>The folder the program runs from.</summary>
        public static string appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
    }
}
