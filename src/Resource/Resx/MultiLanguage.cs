// The texts of the tool-tips and option lists in the current UI culture, kept in MultiLanguage.resx
// (English, also used for any culture without its own file) and its zh-TW / zh-CN variants.
// Each entry is named "<section>_<key>".
using System.Resources;
using System.Threading;

namespace Resource.Resx
{
    public static class MultiLanguage
    {
        static readonly ResourceManager rm = new ResourceManager("Resource.Resx.MultiLanguage", typeof(MultiLanguage).Assembly);

        /// <summary>Never null: an unknown entry gives the key itself.</summary>
        public static string GetString(string section, string key)
        {
            return rm.GetString(section + "_" + key, Thread.CurrentThread.CurrentUICulture) ?? key;
        }
    }
}
