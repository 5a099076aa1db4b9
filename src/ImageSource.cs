/*
 * Holds one wallpaper source row: a URL pattern, a display style defaulting to Stretch, and
 * ImageMagick arguments.
 */
using System;

namespace WallpaperUpdater
{
    internal class ImageSource
    {
        public enum SourceTypes { Url, File }

        public SourceTypes SourceType { get; set; }

        public string UrlPattern { get; set; }

        public Wallpaper.Style DisplayStyle { get; set; } = Wallpaper.Style.Stretch;

        public string ImageMagick { get; set; }

        public override String ToString()
        {
            // The pattern also serves as the source's name in TrySetWallpaper's error message.
            return UrlPattern;
        }
    }
}
