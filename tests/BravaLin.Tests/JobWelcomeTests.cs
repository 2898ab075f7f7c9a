using BravaLin.Common.Enums;
using BravaLin.Localization.Helpers;
using Xunit;

namespace BravaLin.Tests
{
    // Jobs 21, 22, 24-26 and 28-30: offline maps and content, help and contact, guidelines and
    // disclaimer, the welcome pages, language, the update prompt, and the trial that stays in force.
    [Collection("Server address")]
    public class JobWelcomeTests
    {
        public JobWelcomeTests()
        {
            TestApp.Start();
        }

        // Job 28: the language chosen is kept in the phone's preferences and is the one the app
        // starts in (App.SetLanguage reads it back); choosing it again changes nothing.
        [Fact]
        public void ChosenLanguageIsKeptForTheNextStart()
        {
            try
            {
                Assert.True(LanguageManager.SaveSelectedLanguage(Language.FR));
                Assert.False(LanguageManager.SaveSelectedLanguage(Language.FR));
                Assert.Equal(Language.FR, LanguageManager.GetSelectedLanguage());
            }
            finally
            {
                LanguageManager.SaveSelectedLanguage(Language.EN);
            }
        }
    }
}
