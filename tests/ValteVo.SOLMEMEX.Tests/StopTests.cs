/*
 * Covers the stop action on an active takeover notice. WithTakeover builds the starting state:
 * code entered, Regions sent to Checkout for 10 minutes, and the confirmation dismissed. The
 * caller owns the returned Phone and must dispose it.
 */
using System.Net.Http;
using Xunit;

namespace ValteVo.SOLMEMEX.Tests
{
    public class StopTests
    {
        static Phone WithTakeover()
        {
            var phone = new Phone();
            phone.OnScreenList();
            phone.Do("tap Checkout", "tap Regions", "tap 10 Minutes", "tap Done");
            return phone;
        }

        [Fact]
        public void StopEndsTheTakeoverAtTheServiceAndInTheApp()
        {
            using (var phone = WithTakeover())
            {
                var screen = phone.Do("tap stop");

                Assert.DoesNotContain("snackbar:", screen);
                // Once stopped, the service plays the screen's own content again, and the saved
                // takeover is cleared.
                Assert.Equal("Offers of the week", phone.NowPlaying("scr-checkout"));
                Assert.Null(phone.Settings.LastScreenTakeover);
                Assert.DoesNotContain("snackbar:", phone.Do("back"));
            }
        }

        [Fact]
        public void RefusedRemovalKeepsTheTakeover()
        {
            using (var phone = WithTakeover())
            {
                // Removes the takeover at the service first, so the app's own removal is refused
                // and its saved takeover must stay.
                phone.Send(HttpMethod.Delete, "/takeover/remove", "{\"team_id\":\"" + Phone.TeamId + "\",\"screen_id\":\"scr-checkout\"}");

                phone.Do("tap stop");

                Assert.Equal("scr-checkout", phone.Settings.LastScreenTakeover.ScreenId);
                // The notice still shows on the screen list because the takeover remains saved.
                Assert.Contains("snackbar: Checkout is playing Regions", phone.Do("back"));
            }
        }
    }
}
