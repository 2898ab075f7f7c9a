/*
 * Sets the app language to English, then checks that AppResources reports the "en" culture and
 * that a toast format string, filled in with a label resource, reads back as English text.
 */
using System.Globalization;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Localization.Helpers;
using Xunit;

namespace BravaLin.Tests
{
    // The chosen language sets the culture the app's strings are read in.
    public class AppResourcesTests
    {
        [Fact]
        public void FormattedMessageReadsBackInChosenLanguage()
        {
            AppLocalization.SetAppLanguage(Language.EN);

            Assert.Equal("en", AppResources.Culture.Name);
            // The toast's format string and the camera label placed into it must both be read as
            // English for this text to match.
            Assert.Equal("Please allow access to Camera to use this feature.",
                string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Camera));
        }
    }
}
