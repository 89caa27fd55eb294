using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using test_program_for_Falcon;
using Xunit;

namespace test_program_for_Falcon.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ChineseAndGermanTexts_HoldEveryKeyOfTheEnglishOnes()
        {
            var manager = new ResourceManager("test_program_for_Falcon.Resource", typeof(ResourceCulture).Assembly);
            var english = manager.GetResourceSet(CultureInfo.InvariantCulture, true, false).Cast<DictionaryEntry>().Select(e => (string)e.Key).ToList();
            Assert.Contains("lbl_Message", english);
            foreach (string culture in new[] { "zh-CN", "de-DE" })
            {
                var keys = manager.GetResourceSet(new CultureInfo(culture), true, false).Cast<DictionaryEntry>().Select(e => (string)e.Key);
                Assert.Empty(english.Except(keys));
            }
        }

        [Fact]
        public void SwitchLanguage_GetStringAnswersInTheCultureSet()
        {
            try
            {
                ResourceCulture.SetCurrentCulture("de-DE");
                Assert.Equal("Hinweis", ResourceCulture.GetString("lbl_Message"));
                ResourceCulture.SetCurrentCulture("zh-CN");
                Assert.Equal("提示", ResourceCulture.GetString("lbl_Message"));
                ResourceCulture.SetCurrentCulture("en-US");
                Assert.Equal("Message", ResourceCulture.GetString("lbl_Message"));
            }
            finally
            {
                ResourceCulture.SetCurrentCulture("en-US");
            }
        }
    }
}
