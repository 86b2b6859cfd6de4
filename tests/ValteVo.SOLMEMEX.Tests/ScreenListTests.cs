/*
 * Exercises the screen list reached after entering the code. It covers opening a screen's app grid
 * and coming back with mirrored slide transitions, refreshing after the service changed behind the
 * app, and the difference between up, which logs out, and back, which only backgrounds the app.
 */
using System.Net.Http;
using Android.App;
using ValteVo.SOLMEMEX.Android.Activities;
using Xunit;

namespace ValteVo.SOLMEMEX.Tests
{
    public class ScreenListTests
    {
        [Fact]
        public void TappingAScreenOpensTheAppGridForItAndBackReturns()
        {
            using (var phone = new Phone())
            {
                phone.OnScreenList();

                var screen = phone.Do("tap Checkout");

                Assert.Contains("== SelectAppActivity ==", screen);
                Assert.Contains("transition: slide_in_from_right, slide_out_to_left", screen);
                // Checks that the view model on the top activity holds the id of the tapped
                // screen, not just that its title was shown.
                Assert.Equal("scr-checkout", ((SelectAppActivity)AndroidSystem.Top).ViewModel.NavigationItem.GetSelectedScreen().Id);

                screen = phone.Do("back");

                Assert.Contains("== SelectScreenActivity ==", screen);
                Assert.Contains("transition: slide_in_from_left, slide_out_to_right", screen);
            }
        }

        [Fact]
        public void RefreshShowsWhatTheServiceHasNow()
        {
            using (var phone = new Phone())
            {
                phone.OnScreenList();
                // The takeover is set at the service after the list was loaded, so the list stays
                // stale until the refresh; the duration is 60000 ms, one minute.
                phone.Send(HttpMethod.Put, "/takeover", "{\"team_id\":\"" + Phone.TeamId + "\",\"screen_id\":\"scr-entrance\",\"content_id\":\"app-5\",\"duration\":60000}");

                var screen = phone.Do("tap toolbar_refresh");

                // After the refresh, the Entrance row must show the content placed by the
                // takeover.
                Assert.Contains("1. \"Entrance\" | \"Stores\"", screen);
                // The refresh indicator must already be stopped when the screen is rendered.
                Assert.DoesNotContain("(spinning)", screen);
            }
        }

        [Fact]
        public void UpLogsOutAndBackSendsTheAppToTheBackground()
        {
            using (var phone = new Phone())
            {
                phone.OnScreenList();

                // Back backgrounds the app without clearing the code, so launching again returns
                // straight to the list.
                Assert.Contains("home screen (app in the background)", phone.Do("back"));
                Assert.Contains("== SelectScreenActivity ==", phone.Do("launch"));

                var screen = phone.Do("up");

                Assert.Contains("== EnterStoreCodeActivity ==", screen);
                // Up must also clear the saved code, not only change screens.
                Assert.Null(phone.Settings.StoreCode);
            }
        }
    }
}
