using System;
using System.ComponentModel;
using System.Linq;

namespace WallpaperUpdater
{
    internal static class ArgumentParser
    {
        /// <summary>
        /// Reads /Name=value from the process's own command line, the name matched without regard
        /// to case; a missing argument or a value that doesn't convert to T gives defaultValue.
        /// </summary>
        internal static T GetNamedCommandArg<T>(string name, T defaultValue = default)
        {
            string prefix = $"/{name}=";
            string arg = Environment.GetCommandLineArgs().Skip(1)
                .LastOrDefault(a => a.StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
            if (arg == null)
            {
                return defaultValue;
            }
            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(arg.Substring(prefix.Length));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
