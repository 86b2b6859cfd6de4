/*
 * Follows a takeover from the app grid to its end. The grid lists each app with its icon. Choosing
 * an app and a duration sends the takeover to the service and saves it, while a failed send saves
 * nothing. The notice disappears once the saved end time has passed. OnDurations brings a phone to
 * the duration list for Regions on Checkout, and the last test checks the offline notice and its
 * link to the network settings.
 */
using System.Net.Http;
using Xunit;

namespace ValteVo.SOLMEMEX.Tests
{
    public class TakeoverTests
    {
        static string OnDurations(Phone phone)
        {
            phone.OnScreenList();
            return phone.Do("tap Checkout", "tap Regions");
        }

        [Fact]
        public void AppGridShowsEachAppsLogoInColumnsFromTheScreenWidth()
        {
            using (var phone = new Phone())
            {
                phone.OnScreenList();

                var screen = phone.Do("tap Checkout");

                // The column count comes from the screen width; the test device's width gives 2.
                Assert.Contains("list: (2 columns)", screen);
                // Slideshow and, further down, Weather both fall back to the generic ic_app_app
                // icon, while the other apps have their own.
                Assert.Contains("1. <ic_app_app> | \"Slideshow\"", screen);
                Assert.Contains("2. <ic_app_reps_single> | \"My Sales\"", screen);
                Assert.Contains("3. <ic_app_reps> | \"Team Sales\"", screen);
                Assert.Contains("4. <ic_app_regions> | \"Regions\"", screen);
                Assert.Contains("5. <ic_app_stores> | \"Stores\"", screen);
                Assert.Contains("6. <ic_app_customer_feedback> | \"Customer Feedback\"", screen);
                Assert.Contains("7. <ic_app_app> | \"Weather\"", screen);
            }
        }

        [Fact]
        public void TakeoverReachesTheServiceAndItsNoticeShows()
        {
            using (var phone = new Phone())
            {
                var screen = OnDurations(phone);
                // The duration list offers 10 Minutes as its third entry.
                Assert.Contains("3. \"10 Minutes\"", screen);

                screen = phone.Do("tap 5 Minutes");

                Assert.Contains("alert: Your App was Sucessfully Sent to the Screen [Done]", screen);
                // The takeover reaches the service, and it is saved with its screen id.
                Assert.Equal("Regions", phone.NowPlaying("scr-checkout"));
                Assert.Equal("scr-checkout", phone.Settings.LastScreenTakeover.ScreenId);

                screen = phone.Do("tap Done");

                Assert.Contains("== SelectAppActivity ==", screen);
                // After Done, the notice names the screen, the app and the duration and offers
                // stop; it still shows on the screen list after back.
                Assert.Contains("snackbar: Checkout is playing Regions for 5 minutes [stop]", screen);
                Assert.Contains("snackbar: Checkout is playing Regions", phone.Do("back"));
            }
        }

        [Fact]
        public void RefusedTakeoverShowsTheFailureAndSavesNothing()
        {
            using (var phone = new Phone())
            {
                OnDurations(phone);

                // The network is cut before choosing a duration, so the send fails.
                var screen = phone.Do("network off", "tap 2 Minutes");

                Assert.Contains("alert: Failed, try again [Ok]", screen);
                Assert.Null(phone.Settings.LastScreenTakeover);
                // Ok returns to the duration list, so the user can pick again.
                Assert.Contains("== SelectDurationActivity ==", phone.Do("tap Ok"));
            }
        }

        [Fact]
        public void NoticeGoesWhenTheTakeoverHasRunOut()
        {
            using (var phone = new Phone())
            {
                OnDurations(phone);
                phone.Do("tap 2 Minutes", "tap Done");
                var takeover = phone.Settings.LastScreenTakeover;
                // The saved end is moved to 300 ms from now and written back through the setter so
                // the app reads the shortened takeover.
                takeover.ActiveTo = System.DateTime.UtcNow.AddMilliseconds(300);
                phone.Settings.LastScreenTakeover = takeover;

                phone.Do("back");

                // WaitUntil must report that the top activity lost its snackbar within its wait;
                // it fails the test otherwise.
                Assert.True(phone.Device.WaitUntil(() => global::Android.App.AndroidSystem.Top.Snackbar == null));
                // Another screen's app grid shows no notice once the takeover has run out.
                Assert.DoesNotContain("snackbar:", phone.Do("tap Entrance"));
            }
        }

        [Fact]
        public void OfflineNoticeOpensTheNetworkSettings()
        {
            using (var phone = new Phone())
            {
                // The offline notice is absent while the network is on.
                Assert.DoesNotContain("open_network_settings", phone.Screen);

                Assert.Contains("\"You are offline\"", phone.Do("network off"));
                Assert.Contains("== android.settings.SETTINGS", phone.Do("tap open_network_settings"));

                // Turning the network back on and leaving the settings returns to code entry, and
                // the notice is gone.
                var screen = phone.Do("network on", "back");

                Assert.Contains("== EnterStoreCodeActivity ==", screen);
                Assert.DoesNotContain("open_network_settings", screen);
            }
        }
    }
}
