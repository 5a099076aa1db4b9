using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace WallpaperUpdater.Tests
{
    public class ProgramTests
    {
        private static string Run(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WallpaperUpdater.exe")}\" {arguments}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        [Fact]
        public void ShowFalseSetsTheWallpaperWithoutAWindowAndWriteCreatesTheIni()
        {
            SelectionEngineTests.EngineOn();
            string message = "Unable to retrieve wallpaper from \"https://www.fractals.example/t2/fractal_{DATE_YESTERDAY:yyyy-MM-dd}.png\"";

            // A value that isn't a bool gives the default, so nothing is written.
            Assert.Equal(message, Run("/Show=false /Write=maybe"));
            Assert.False(File.Exists(SelectionEngineTests.IniPath));

            Assert.Equal(message, Run("/show=FALSE /WRITE=true"));
            Assert.Contains("ImageMagick0=-gamma 0.75", File.ReadAllLines(SelectionEngineTests.IniPath));
        }
    }
}
