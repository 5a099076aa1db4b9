using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace WallpaperUpdater.Tests
{
    public class WallpaperTests
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "WallpaperUpdater.Tests");
        private static readonly string Log = Path.Combine(Folder, "user32.log");

        public WallpaperTests()
        {
            Directory.CreateDirectory(Folder);
            File.Delete(Log);
            // Read by the user32 stand-in in stubs/.
            Environment.SetEnvironmentVariable("USER32_LOG", Log);
        }

        private static string PictureUrl(string name)
        {
            string path = Path.Combine(Folder, name);
            using (Bitmap bitmap = new Bitmap(4, 2))
            {
                bitmap.SetPixel(0, 0, Color.Red);
                bitmap.Save(path, ImageFormat.Png);
            }
            return new Uri(path).AbsoluteUri;
        }

        [Fact]
        public void TrySetWallpaperSetsTheFirstSourceThatWorks()
        {
            PictureUrl($"pic_{DateTime.Today.AddDays(-1):yyyy-MM-dd}.png");
            SelectionEngine engine = SelectionEngineTests.EngineOn("[MAIN]", "Url1=", "Url2=file://" + Folder + "/pic_{DATE_YESTERDAY:yyyy-MM-dd}.png", "DisplayStyle2=Fit", "ImageMagick2=-flip");
            engine.Sources.Insert(0, new ImageSource());

            Assert.Null(engine.TrySetWallpaper());

            string converted = Path.Combine(Path.GetTempPath(), "WallpaperMagick.png");
            Assert.Equal($"20 {converted}", File.ReadAllText(Log).Trim());
            using (Bitmap bitmap = new Bitmap(converted))
            {
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(0, 1).ToArgb());
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop"))
            {
                Assert.Equal("6", key.GetValue("WallpaperStyle"));
                Assert.Equal("0", key.GetValue("TileWallpaper"));
            }
        }

        [Fact]
        public void TrySetWallpaperNamesTheFirstSourceWhenNoneWorks()
        {
            string missing = new Uri(Path.Combine(Folder, "missing.png")).AbsoluteUri;
            SelectionEngine engine = SelectionEngineTests.EngineOn("[MAIN]", "Url1=" + missing, "Url2=http://no-such-host.invalid/x.png");

            Assert.Equal($"Unable to retrieve wallpaper from \"{missing}\"", engine.TrySetWallpaper());
            Assert.False(File.Exists(Log));
        }

        [Fact]
        public void SetReportsAnImageMagickOptionThatConvertRefuses()
        {
            string message = Wallpaper.Set(PictureUrl("refused.png"), Wallpaper.Style.Stretch, "-no-such-option");

            Assert.StartsWith("ImageMagick failed", message);
            Assert.False(File.Exists(Log));
        }
    }
}
