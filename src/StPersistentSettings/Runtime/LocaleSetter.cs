/*
 * Selects the active Unity Localization locale by index into the available locales and returns the
 * index it used. An index of -1 means none was chosen yet. In that case the position of the
 * currently selected locale in the available list is used. If it is not found, the English enum
 * value is used instead.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Localization.Settings;

namespace Core.Settings
{
    public class LocaleSetter
    {
        public static int SetLocale(int localeId)
        {
            int FindLocaleId()
            {
                var locales = LocalizationSettings.AvailableLocales.Locales.ToList();
                for (var i = 0; i < locales.Count; i++)
                {
                    if (locales[i] == LocalizationSettings.SelectedLocale)
                    {
                        Debug.Log($"No locale set. Pulled {LocalizationSettings.SelectedLocale} from system.");
                        return i;
                    }
                }

                Debug.Log("No current locale found. Using English as fallback.");
                // English is enum value 0, so this picks the first available locale.
                return (int)LanguageLocale.English;
            }

            if (localeId == -1)
            {
                localeId = FindLocaleId();
            }

            // Any index other than -1 must already be within the available locales list.
            LocalizationSettings.SelectedLocale = LocalizationSettings.AvailableLocales.Locales[localeId];
            Debug.Log(
                $"Using {LocalizationSettings.SelectedLocale} at index {localeId} ({(LanguageLocale)localeId})"
            );
            return localeId;
        }
    }

    enum LanguageLocale
    {
        English,
        German,
        French,
        Italian,
        Spanish,
        Portuguese
    }
}
