using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WallpaperUpdater.Tests
{
    public class FormSettingsTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StartShowsTheSourcesFromTheIni()
        {
            SelectionEngine engine = SelectionEngineTests.EngineOn("[MAIN]", "Url1=first", "Url3=third", "DisplayStyle3=Tile", "ImageMagick3=-flip");
            using (FormSettings form = new FormSettings(engine))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dataGridViewSources");

                Assert.Equal(new[] { "first", "third", "Tile", "-flip" },
                    new[] { grid[1, 0].Value, grid[1, 1].Value, grid[2, 1].FormattedValue, grid[3, 1].Value });
                Assert.True(grid.Columns["ColumnMagick"].Visible);
                Assert.Equal("", Find<Label>(form, "labelStatus").Text);

                File.WriteAllLines(SelectionEngineTests.IniPath, new[] { "[MAIN]", "Url0=reread", "Url1=second" });
                Find<Button>(form, "buttonReadIni").PerformClick();
                grid.CurrentCell = grid[1, 2];
                Find<Button>(form, "buttonReadIni").PerformClick();
                Assert.Equal(new object[] { "reread", "second", null }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            }
        }

        [Fact]
        public void WithoutConvertTheImageMagickColumnIsHidden()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Path.GetTempPath());
            try
            {
                SelectionEngine engine = SelectionEngineTests.EngineOn("[MAIN]", "Url1=first", "ImageMagick1=-flip");
                using (FormSettings form = new FormSettings(engine))
                {
                    form.Show();
                    Assert.Equal("ImageMagick is not installed correctly.", Find<Label>(form, "labelStatus").Text);
                    Assert.False(Find<DataGridView>(form, "dataGridViewSources").Columns["ColumnMagick"].Visible);
                    Assert.Equal("-flip", engine.Sources[0].ImageMagick);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
