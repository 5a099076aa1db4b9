using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WallpaperUpdater.Tests
{
    public class SelectionEngineTests
    {
        internal static readonly string IniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WallpaperUpdater.ini");

        internal static SelectionEngine EngineOn(params string[] iniLines)
        {
            File.Delete(IniPath);
            if (iniLines.Length > 0)
            {
                File.WriteAllLines(IniPath, iniLines);
            }
            return new SelectionEngine(new string[0]);
        }

        private static string[] Rows(SelectionEngine engine)
        {
            return engine.Sources.Select(s => $"{s.UrlPattern}|{s.DisplayStyle}|{s.ImageMagick}").ToArray();
        }

        [Fact]
        public void WriteThenReadBringsBackTheEditedRows()
        {
            SelectionEngine engine = EngineOn("[MAIN]", "Url0=a", "Url1=b", "DisplayStyle1=Fill", "Url5=kept", "[OTHER]", "Key=value");
            engine.Sources[0].DisplayStyle = Wallpaper.Style.Fit;
            engine.Sources[0].ImageMagick = "-flip";
            engine.Sources.RemoveAt(1);
            engine.Sources.Add(new ImageSource { UrlPattern = "c", DisplayStyle = Wallpaper.Style.Tile });

            engine.Write();
            engine.Read();

            Assert.Equal(new[] { "a|Fit|-flip", "kept|Stretch|", "c|Tile|" }, Rows(engine));
            Assert.Contains("Key=value", File.ReadAllLines(IniPath));
        }

        [Fact]
        public void ReadFallsBackOnMissingFileGapsAndBadStyles()
        {
            Assert.Equal(new[] { "https://www.fractals.example/t2/fractal_{DATE_YESTERDAY:yyyy-MM-dd}.png|Stretch|-gamma 0.75" }, Rows(EngineOn()));

            SelectionEngine engine = EngineOn("[main]", "url0=zero", "DisplayStyle0=center", "Url1=", "Url4=four", "DisplayStyle4=Sideways", "ImageMagick4=-flip");
            Assert.Equal(new[] { "zero|Center|", "four|Stretch|-flip" }, Rows(engine));
        }
    }
}
