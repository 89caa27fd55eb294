/*
 * Checks the saved language choice and the resource texts in English, German and Chinese. Dispose
 * puts back the working folder and the en-US culture, because both belong to the whole process and
 * would otherwise carry over into later tests.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using test_program_for_Falcon;
using Xunit;

namespace test_program_for_Falcon.Tests
{
    /// <summary>
    /// The language file lies at a fixed Windows path, relative to the working folder here: each
    /// test works in a folder of its own.
    /// </summary>
    public class LanguageTests : IDisposable
    {
        /// <summary>
        /// Taken before the constructor switches folders, so Dispose can return to it.
        /// </summary>
        private readonly string folder = Environment.CurrentDirectory;

        public LanguageTests()
        {
            Environment.CurrentDirectory = TestFiles.NewFolder();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = folder;
            ResourceCulture.SetCurrentCulture("en-US");
        }

        [Fact]
        public void StartStandalone_FirstStartWritesTheSystemLanguage_LaterStartsReadIt()
        {
            var language = new BLL.Language();
            // In the same fresh folder, the second call must give the same answer as the first.
            Assert.Equal("EN", language.ReadLanguage());
            Assert.Equal("EN", language.ReadLanguage());
        }

        [Fact]
        public void SwitchLanguage_IsKeptForTheNextStart_AndGetStringAnswersInTheCultureSet()
        {
            var language = new BLL.Language();
            language.ReadLanguage();
            // The saved choice is what a later ReadLanguage returns, as on the next start.
            language.SaveLanguage("DE");
            Assert.Equal("DE", language.ReadLanguage());

            ResourceCulture.SetCurrentCulture("de-DE");
            Assert.Equal("Hinweis", ResourceCulture.GetString("lbl_Message"));
            ResourceCulture.SetCurrentCulture("zh-CN");
            Assert.Equal("提示", ResourceCulture.GetString("lbl_Message"));
            ResourceCulture.SetCurrentCulture("en-US");
            Assert.Equal("Message", ResourceCulture.GetString("lbl_Message"));
        }

        [Fact]
        public void ChineseAndGermanTexts_HoldEveryKeyOfTheEnglishOnes()
        {
            var manager = new ResourceManager("test_program_for_Falcon.Resource", typeof(ResourceCulture).Assembly);
            // The invariant set holds the English texts. Passing false for tryParents keeps each
            // culture's set to its own keys, so a missing key is not filled in from English.
            var english = manager.GetResourceSet(CultureInfo.InvariantCulture, true, false).Cast<DictionaryEntry>().Select(e => (string)e.Key).ToList();
            Assert.Contains("lbl_Message", english);
            foreach (string culture in new[] { "zh-CN", "de-DE" })
            {
                var keys = manager.GetResourceSet(new CultureInfo(culture), true, false).Cast<DictionaryEntry>().Select(e => (string)e.Key);
                // Empty means every English key also has a text in this culture.
                Assert.Empty(english.Except(keys));
            }
        }
    }
}
