using System;
using System.Windows.Forms;

namespace WallpaperUpdater
{
    public partial class FormSettings : Form
    {
        private readonly SelectionEngine _engine;

        private static bool _guiEnabled;

        /// <summary>
        /// The engine owns the source list; the grid binds to it directly, so grid edits change the
        /// engine's sources in place.
        /// </summary>
        internal FormSettings(SelectionEngine engine)
        {
            _engine = engine;
            InitializeComponent();
            // Must be set before DataSource, or the grid adds its own columns for every property
            // beside the designer ones.
            dataGridViewSources.AutoGenerateColumns = false;
            dataGridViewSources.DataSource = _engine.Sources;

            // Without a working image tool the column is hidden, but stored ImageMagick values
            // stay on each source.
            if (!Wallpaper.CheckImageMagick())
            {
                labelStatus.Text = "ImageMagick is not installed correctly.";
                ColumnMagick.Visible = false;
            }
        }

        /// <summary>
        /// _guiEnabled is never set in this class, so unless set elsewhere messages go to the
        /// console.
        /// </summary>
        internal static void MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (_guiEnabled)
            {
                MessageBox.Show(text, caption, buttons, icon);
            }
            else
            {
                Console.WriteLine(text);
            }
        }

        private void buttonReadIni_Click(object sender, EventArgs e)
        {
            // Mono's grid moves its current cell through the emptied list and throws, or keeps rows
            // it added for its new-row line, unless it is unbound while the list is refilled.
            BindingContext[_engine.Sources].CancelCurrentEdit();
            dataGridViewSources.DataSource = null;
            _engine.Read();
            dataGridViewSources.DataSource = _engine.Sources;
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            _engine.Write();
        }

        private void buttonSetWallpaper_Click(object sender, EventArgs e)
        {
            string msg = _engine.TrySetWallpaper();
            if (!String.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // this is needed to get rid of the silly error box that says can't commit changes, as soon as you change a row, any row, but before you change the data (because the data isn't valid yet)
        private void dataGridViewSources_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling swallows the error so the grid keeps the edit pending instead of showing
            // a dialog.
            e.Cancel = true;
        }
    }
}
