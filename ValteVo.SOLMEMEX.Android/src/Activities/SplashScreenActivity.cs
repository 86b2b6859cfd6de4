/*
 * Launcher splash activity, locked to portrait and kept out of history. It lets MvvmCross start up
 * with the splash layout and then starts AppCenter.
 */
using Android.App;
using Android.Content.PM;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Droid.Views;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.Android.Activities
{
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/SOLMEMEX.Splash", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreenActivity : MvxSplashScreenActivity
    {
        public SplashScreenActivity() : base(Resource.Layout.view_splash_screen) { }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            // AppCenter is started after the base OnCreate, with the Analytics and Crashes
            // services.
            AppCenter.Start("YOUR_APP_CENTER_SECRET", typeof(Analytics), typeof(Crashes));
        }
    }
}
