/*
 * Checks which screen opens on launch depending on the saved store code. With no code, the empty
 * code entry opens with the keyboard up. A saved code that the service accepts goes straight to
 * its screen list. A saved code that cannot be checked because the service has stopped falls back
 * to code entry.
 */
using Xunit;

namespace ValteVo.SOLMEMEX.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutSavedCodeTheStoreCodeScreenOpens()
        {
            using (var phone = new Phone())
            {
                Assert.Contains("== EnterStoreCodeActivity ==", phone.Screen);
                Assert.Contains("code_04: \"\"", phone.Screen);
                Assert.Contains("instruction: \"Enter your store code\"", phone.Screen);
                Assert.Contains("keyboard: shown", phone.Screen);
                Assert.Contains("transition: fade_in, fade_out", phone.Screen);
            }
        }

        [Fact]
        public void SavedCodeOpensItsScreenList()
        {
            using (var phone = new Phone())
            {
                // The code is seeded through settings and then the app is restarted, so the launch
                // path reads it from storage.
                phone.Settings.StoreCode = "AB12";

                var screen = phone.Do("restart");

                Assert.Contains("== SelectScreenActivity ==", screen);
                Assert.Contains("2. \"Checkout\" | \"Offers of the week\"", screen);
            }
        }

        [Fact]
        public void SavedCodeThatFailsOpensTheStoreCodeScreen()
        {
            using (var phone = new Phone())
            {
                phone.Settings.StoreCode = "AB12";
                // The service is stopped before the restart, so the lookup of the saved code
                // fails.
                phone.Service.StopAsync().Wait();

                Assert.Contains("== EnterStoreCodeActivity ==", phone.Do("restart"));
            }
        }
    }
}
