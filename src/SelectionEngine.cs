/*
 * Keeps the wallpaper source list in step with the ini file's MAIN section, and tries the sources
 * in turn to set the wallpaper. The constructor reads at once and, when the named Write argument
 * is true, saves straight back. Read loads only slots Url0 to Url9.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace WallpaperUpdater
{
    internal class SelectionEngine
    {
        public readonly BindingList<ImageSource> Sources = new BindingList<ImageSource>();
        private IniFile _config;
        private TemplateKeywords _keywords;

        internal SelectionEngine(String[] args)
        {
            bool write = ArgumentParser.GetNamedCommandArg<bool>("Write");

            _config = new IniFile();
            _keywords = new TemplateKeywords();

            Read();

            if (write)
            {
                Write();
            }
        }

        internal void Read()
        {
            _config.Read();
            Sources.Clear();

            // Each slot is checked on its own, so an empty Url2 between Url1 and Url3 is skipped
            // without ending the loop.
            for (int i = 0; i < 10; i++) // 0..9
            {
                string source = _config.GetParameter<string>("MAIN", $"Url{i}", "");
                if (!string.IsNullOrEmpty(source))
                {
                    Wallpaper.Style imageDisplayMode = _config.GetParameter<Wallpaper.Style>("MAIN", $"DisplayStyle{i}", Wallpaper.Style.Stretch);
                    string imageMagick = _config.GetParameter<string>("MAIN", $"ImageMagick{i}", string.Empty);
                    Sources.Add(new ImageSource
                    {
                        UrlPattern = source,
                        DisplayStyle = imageDisplayMode,
                        ImageMagick = imageMagick
                    });
                }
            }
            // An ini file with no non-empty Url keys yields one default source, so the list is
            // never empty after Read.
            if (Sources.Count == 0)
            {
                // Use defaults if no settings have been found
                Sources.Add(new ImageSource
                {
                    UrlPattern = "https://www.fractals.example/t2/fractal_{DATE_YESTERDAY:yyyy-MM-dd}.png",
                    DisplayStyle = Wallpaper.Style.Stretch,
                    ImageMagick = "-gamma 0.75"
                });
            }
        }

        internal void Write()
        {
            // Sources are saved from Url0, the first key that Read reads; the Url keys of rows no
            // longer in the list are emptied, so Read skips them.
            int i = 0;
            foreach (ImageSource source in Sources)
            {
                _config.SetParameter("MAIN", $"Url{i}", source.UrlPattern);
                _config.SetParameter("MAIN", $"DisplayStyle{i}", source.DisplayStyle);
                _config.SetParameter("MAIN", $"ImageMagick{i}", source.ImageMagick);
                i++;
            }
            // Only the Url keys are blanked here; stale DisplayStyle and ImageMagick keys stay in
            // the file but are ignored, since Read checks the Url first.
            for (; i < 10; i++)
            {
                _config.SetParameter("MAIN", $"Url{i}", string.Empty);
            }

            _config.Write();
        }

        internal string TrySetWallpaper()
        {
            foreach (ImageSource source in Sources)
            {
                string msg = Wallpaper.Set(_keywords.Parse(source.UrlPattern), source.DisplayStyle, source.ImageMagick);
                // A null or empty message means success, so the first working source wins and
                // later ones are not tried.
                if (String.IsNullOrEmpty(msg))
                {
                    return null;
                }
            }
            // Reached when every source fails or the list is empty; the message names only the
            // first source, through its ToString.
            return $"Unable to retrieve wallpaper from \"{Sources.FirstOrDefault()}\"";
        }
    }
}
