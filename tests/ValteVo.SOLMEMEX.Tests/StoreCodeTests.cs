/*
 * Checks the four-slot store code entry. A known code is saved in upper case and opens its screen
 * list. Codes that yield no screens reset the slots and show an error. Input longer than four
 * characters is not taken.
 */
using Xunit;

namespace ValteVo.SOLMEMEX.Tests
{
    public class StoreCodeTests
    {
        [Fact]
        public void KnownCodeOpensItsScreenListAndIsSaved()
        {
            using (var phone = new Phone())
            {
                // Focuses the code field before typing, as a user would.
                phone.Do("tap store_code");

                var screen = phone.OnScreenList();

                Assert.Contains("== SelectScreenActivity ==", screen);
                Assert.Contains("keyboard: hidden", screen);
                // Lower-case input "ab12" is stored upper-cased.
                Assert.Equal("AB12", phone.Settings.StoreCode);
            }
        }

        [Theory]
        [InlineData("type store_code_input zz99")]
        [InlineData("type store_code_input empt")]
        [InlineData("key store_code_input empt")]
        public void CodeWithoutScreensShowsTheErrorAndClearsTheSlots(string typing)
        {
            using (var phone = new Phone())
            {
                var screen = phone.Do(typing);

                Assert.Contains("keyboard: hidden", screen);
                Assert.Contains("error: \"Invalid store code, try again\"", screen);
                Assert.Contains("code_01: \"\"", screen);
                Assert.Contains("store_code_input: []", screen);
                Assert.Null(phone.Settings.StoreCode);

                // Typing again removes the error and fills the first slot, upper-cased.
                screen = phone.Do("type store_code_input a");

                Assert.DoesNotContain("error:", screen);
                Assert.Contains("code_01: \"A\"", screen);
            }
        }

        [Fact]
        public void MoreThanFourCharactersAreNotTaken()
        {
            using (var phone = new Phone())
            {
                // The first command fills three slots. The five-character second command is
                // refused as a whole rather than cut to four, so the slots still read "ab1" and no
                // lookup starts.
                var screen = phone.Do("type store_code_input ab1", "type store_code_input ab123");

                Assert.Contains("code_03: \"1\"", screen);
                Assert.Contains("code_04: \"\"", screen);
                Assert.Contains("== EnterStoreCodeActivity ==", screen);
            }
        }
    }
}
