using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using MvvmCross.Droid.Views;
using ValteVo.SOLMEMEX.Android.Activities;

namespace ValteVo.SOLMEMEX.Android
{
    /// <summary>
    /// Presenter that adds directional animations when one activity starts another.
    /// </summary>
    public class AndroidViewPresenter : MvxAndroidViewPresenter
    {
        public AndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }

        protected override void ShowIntent(Intent intent)
        {
            // The target activity must be started before OverridePendingTransition, which only
            // applies to a transition already pending.
            base.ShowIntent(intent);

            AppActivity currentActivity = GetCurrentActivityType();
            // Matched by class-name suffix because the intent only carries the component name, not
            // an activity instance.
            AppActivity targetActivity = GetTargetActivityType(intent.Component.ShortClassName);

            ActivityTransition activityTransition = GetActivityTransition(currentActivity, targetActivity);

            // Each case below sets both values; -1 is only kept if the switch ever misses an enum
            // value.
            int enterAnimation = -1;
            int exitAnimation = -1;

            switch (activityTransition)
            {
                case AndroidViewPresenter.ActivityTransition.Fade:
                    enterAnimation = global::Android.Resource.Animation.FadeIn;
                    exitAnimation = global::Android.Resource.Animation.FadeOut;
                    break;
                case AndroidViewPresenter.ActivityTransition.SlideFromRight:
                    enterAnimation = Resource.Animation.slide_in_from_right;
                    exitAnimation = Resource.Animation.slide_out_to_left;
                    break;
                case AndroidViewPresenter.ActivityTransition.SlideFromLeft:
                    enterAnimation = Resource.Animation.slide_in_from_left;
                    exitAnimation = Resource.Animation.slide_out_to_right;
                    break;
            }

            // CurrentActivity is still the launching activity here, which is where the pending
            // transition must be overridden.
            CurrentActivity.OverridePendingTransition(enterAnimation, exitAnimation);
        }

        /// <summary>
        /// Forward steps slide in from the right, backward steps from the left; every other pair,
        /// including Unknown, fades.
        /// </summary>
        AndroidViewPresenter.ActivityTransition GetActivityTransition(AndroidViewPresenter.AppActivity from, AndroidViewPresenter.AppActivity to)
        {
            if (IsInAppForwardNavigation(from, to))
                return AndroidViewPresenter.ActivityTransition.SlideFromRight;

            if (IsInAppBackwardNavigation(from, to))
                return AndroidViewPresenter.ActivityTransition.SlideFromLeft;

            return AndroidViewPresenter.ActivityTransition.Fade;
        }

        /// <summary>
        /// Forward means SelectScreen to SelectApp or SelectApp to SelectDuration; skipping a step
        /// is not treated as forward.
        /// </summary>
        bool IsInAppForwardNavigation(AndroidViewPresenter.AppActivity from, AndroidViewPresenter.AppActivity to)
        {
            return (from == AndroidViewPresenter.AppActivity.SelectScreen && to == AndroidViewPresenter.AppActivity.SelectApp)
                || (from == AndroidViewPresenter.AppActivity.SelectApp && to == AndroidViewPresenter.AppActivity.SelectDuration);
        }

        /// <summary>
        /// SelectDuration to SelectScreen counts as backward too, so a jump back two steps still
        /// slides from the left.
        /// </summary>
        bool IsInAppBackwardNavigation(AndroidViewPresenter.AppActivity from, AndroidViewPresenter.AppActivity to)
        {
            return (from == AndroidViewPresenter.AppActivity.SelectApp && to == AndroidViewPresenter.AppActivity.SelectScreen)
                || (from == AndroidViewPresenter.AppActivity.SelectDuration && to == AndroidViewPresenter.AppActivity.SelectApp)
                || (from == AndroidViewPresenter.AppActivity.SelectDuration && to == AndroidViewPresenter.AppActivity.SelectScreen);
        }

        AndroidViewPresenter.AppActivity GetCurrentActivityType()
        {
            if (CurrentActivity is SplashScreenActivity)
            {
                return AndroidViewPresenter.AppActivity.SplashScreen;
            }

            if (CurrentActivity is EnterStoreCodeActivity)
            {
                return AndroidViewPresenter.AppActivity.EnterStoreCode;
            }

            if (CurrentActivity is SelectScreenActivity)
            {
                return AndroidViewPresenter.AppActivity.SelectScreen;
            }

            if (CurrentActivity is SelectAppActivity)
            {
                return AndroidViewPresenter.AppActivity.SelectApp;
            }

            if (CurrentActivity is SelectDurationActivity)
            {
                return AndroidViewPresenter.AppActivity.SelectDuration;
            }

            return AndroidViewPresenter.AppActivity.Unknown;
        }

        /// <summary>
        /// Checks use EndsWith with ordinal comparison; a new activity whose name ends with one of
        /// these suffixes will be classed as that screen.
        /// </summary>
        AndroidViewPresenter.AppActivity GetTargetActivityType(string className)
        {
            if (className.EndsWith("SplashScreenActivity", StringComparison.Ordinal)) return AndroidViewPresenter.AppActivity.SplashScreen;

            if (className.EndsWith("EnterStoreCodeActivity", StringComparison.Ordinal)) return AndroidViewPresenter.AppActivity.EnterStoreCode;

            if (className.EndsWith("SelectScreenActivity", StringComparison.Ordinal)) return AndroidViewPresenter.AppActivity.SelectScreen;

            if (className.EndsWith("SelectAppActivity", StringComparison.Ordinal)) return AndroidViewPresenter.AppActivity.SelectApp;

            if (className.EndsWith("SelectDurationActivity", StringComparison.Ordinal)) return AndroidViewPresenter.AppActivity.SelectDuration;

            return AndroidViewPresenter.AppActivity.Unknown;
        }

        enum ActivityTransition
        {
            Fade,
            SlideFromRight,
            SlideFromLeft
        }

        enum AppActivity
        {
            Unknown,
            SplashScreen,
            EnterStoreCode,
            SelectScreen,
            SelectApp,
            SelectDuration
        }
    }
}
