using System;
using System.Windows.Forms;

namespace WallpaperUpdater
{
    internal static class Program
    {
        /// <summary>
        /// /Show=false sets the wallpaper without a window; otherwise the settings window runs.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            SelectionEngine engine = new SelectionEngine(args);
            if (ArgumentParser.GetNamedCommandArg<bool>("Show", defaultValue: true))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormSettings(engine));
            }
            else
            {
                string msg = engine.TrySetWallpaper();
                if (!String.IsNullOrEmpty(msg))
                {
                    FormSettings.MessageBoxShow(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
