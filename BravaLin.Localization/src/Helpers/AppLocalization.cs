/*
 * Applies a Language enum value as the culture for the current culture, resource lookup and
 * current thread.
 */
using System;
using System.Globalization;
using System.Threading;
using BravaLin.Common.Enums;

namespace BravaLin.Localization.Helpers
{
    public static class AppLocalization
    {

        public static void SetAppLanguage(Language language)
        {
            try
            {
                // The lower-cased enum name becomes the culture name; if that name is not a valid
                // culture, the exception is swallowed and no culture is changed.
                CultureInfo.CurrentCulture = new CultureInfo(language.ToString().ToLower());
                AppResources.Culture = CultureInfo.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = CultureInfo.CurrentCulture;
            }
            catch (Exception)
            {
            }
        }
    }
}
