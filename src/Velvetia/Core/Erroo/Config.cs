using Velvetia.Core.Utils;

namespace Velvetia.Core.Erroo
{
    /// <summary>
    /// Error handling settings.
    /// </summary>
    public static class Config
    {
        /// <summary>Folder where each handled error is logged as one file.</summary>
        public static string LogPath { get; set; }
        /// <summary>Whether handled errors are shown to the user.</summary>
        public static bool DoShowDialog { get; set; }

        /// <summary>
        /// Loads the settings from the program's config.
        /// </summary>
        public static void LoadFromXml()
        {
            DoShowDialog = DataUtil.GetBoolean(ConfigUtil.GetConfig("Erroo.DoShowDialog") ?? "false");
        }
    }
}
