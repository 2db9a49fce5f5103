// Replaces the maker's WDY.Tools library, which can't be had: a small working version of the
// saved settings that IAddin reads.
using System.IO;
using WDY.Utils;

namespace WDY.Tools
{
    /// <summary>
    /// The user's saved settings: lines of key=value in settings.ini under AppPath.TempRootPath.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Sets value to the saved setting of that name; value stays as passed when the file or the
        /// key is absent.
        /// </summary>
        public static void Get(string key, ref object value)
        {
            string file = Path.Combine(AppPath.TempRootPath, "settings.ini");
            if (!File.Exists(file))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                int split = line.IndexOf('=');
                if (split > 0 && line.Substring(0, split).Trim() == key)
                {
                    value = line.Substring(split + 1).Trim();
                    return;
                }
            }
        }
    }
}
