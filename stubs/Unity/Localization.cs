// Stand-in for Unity's Localization package: only the members StPersistentSettings calls; the host sets the values.
using System.Collections.Generic;

namespace UnityEngine.Localization
{
    public class Locale
    {
        readonly string name;

        public Locale(string name)
        {
            this.name = name;
        }

        public override string ToString() => name;
    }
}

namespace UnityEngine.Localization.Settings
{
    public class LocalesProvider
    {
        public List<Locale> Locales { get; set; } = new List<Locale>();
    }

    public static class LocalizationSettings
    {
        public static LocalesProvider AvailableLocales { get; } = new LocalesProvider();
        /// <summary>
        /// This only stores the value; Unity's setter also raises SelectedLocaleChanged.
        /// </summary>
        public static Locale SelectedLocale { get; set; }
    }
}
