/*
 * Chooses the animation for each activity launch. It extends the MvvmCross presenter so every
 * intent it shows gets a transition. The current activity is classified by its runtime type and
 * the target by its class-name suffix, and the pair is mapped to a transition. Steps forward
 * through the screen, app and duration screens slide in from the right, steps back slide in from
 * the left, and all other moves fade.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using MvvmCross.Droid.Views;
using ValteVo.SOLMEMEX.Android.Activities;

namespace ValteVo.SOLMEMEX.Android
{
    public class AndroidViewPresenter : MvxAndroidViewPresenter
    {
        public AndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }

        protected override void ShowIntent(Intent intent)
        {
            base.ShowIntent(intent);

            // The current activity is classified after base.ShowIntent has run; its type decides
            // the animation.
            AppActivity currentActivity = GetCurrentActivityType();
            // The target is known only through the intent's component name, so it is matched by
            // suffix instead of by type.
            AppActivity targetActivity = GetTargetActivityType(intent.Component.ShortClassName);

            ActivityTransition activityTransition = GetActivityTransition(currentActivity, targetActivity);

            int enterAnimation = -1;
            int exitAnimation = -1;

            switch (activityTransition)
            {
                case ActivityTransition.Fade:
                    enterAnimation = global::Android.Resource.Animation.FadeIn;
                    exitAnimation = global::Android.Resource.Animation.FadeOut;
                    break;
                case ActivityTransition.SlideFromRight:
                    enterAnimation = Resource.Animation.slide_in_from_right;
                    exitAnimation = Resource.Animation.slide_out_to_left;
                    break;
                case ActivityTransition.SlideFromLeft:
                    enterAnimation = Resource.Animation.slide_in_from_left;
                    exitAnimation = Resource.Animation.slide_out_to_right;
                    break;
            }

            // The chosen enter and exit pair is applied to the presenter's current activity.
            CurrentActivity.OverridePendingTransition(enterAnimation, exitAnimation);
        }

        /// <summary>
        /// The forward check runs first. For example, SelectScreen to SelectApp slides from the
        /// right, SelectDuration to SelectScreen slides from the left, and EnterStoreCode to
        /// SelectScreen fades because neither rule matches it.
        /// </summary>
        ActivityTransition GetActivityTransition(AppActivity from, AppActivity to)
        {
            if (IsInAppForwardNavigation(from, to))
                return ActivityTransition.SlideFromRight;

            if (IsInAppBackwardNavigation(from, to))
                return ActivityTransition.SlideFromLeft;

            return ActivityTransition.Fade;
        }

        bool IsInAppForwardNavigation(AppActivity from, AppActivity to)
        {
            return (from == AppActivity.SelectScreen && to == AppActivity.SelectApp)
                || (from == AppActivity.SelectApp && to == AppActivity.SelectDuration);
        }

        bool IsInAppBackwardNavigation(AppActivity from, AppActivity to)
        {
            return (from == AppActivity.SelectApp && to == AppActivity.SelectScreen)
                || (from == AppActivity.SelectDuration && to == AppActivity.SelectApp)
                || (from == AppActivity.SelectDuration && to == AppActivity.SelectScreen);
        }

        /// <summary>
        /// Runtime types are checked in order. An activity with no matching type, or a null
        /// CurrentActivity, gives Unknown, which always leads to a fade.
        /// </summary>
        AppActivity GetCurrentActivityType()
        {
            if (CurrentActivity is SplashScreenActivity)
            {
                return AppActivity.SplashScreen;
            }

            if (CurrentActivity is EnterStoreCodeActivity)
            {
                return AppActivity.EnterStoreCode;
            }

            if (CurrentActivity is SelectScreenActivity)
            {
                return AppActivity.SelectScreen;
            }

            if (CurrentActivity is SelectAppActivity)
            {
                return AppActivity.SelectApp;
            }

            if (CurrentActivity is SelectDurationActivity)
            {
                return AppActivity.SelectDuration;
            }

            return AppActivity.Unknown;
        }

        /// <summary>
        /// Ordinal suffix matching works whether or not the package prefix is still on the name,
        /// and none of the five suffixes ends with another.
        /// </summary>
        AppActivity GetTargetActivityType(string className)
        {
            if (className.EndsWith("SplashScreenActivity", StringComparison.Ordinal)) return AppActivity.SplashScreen;

            if (className.EndsWith("EnterStoreCodeActivity", StringComparison.Ordinal)) return AppActivity.EnterStoreCode;

            if (className.EndsWith("SelectScreenActivity", StringComparison.Ordinal)) return AppActivity.SelectScreen;

            if (className.EndsWith("SelectAppActivity", StringComparison.Ordinal)) return AppActivity.SelectApp;

            if (className.EndsWith("SelectDurationActivity", StringComparison.Ordinal)) return AppActivity.SelectDuration;

            return AppActivity.Unknown;
        }

        enum ActivityTransition
        {
            Fade,
            SlideFromRight,
            SlideFromLeft
        }

        /// <summary>
        /// Unknown covers every activity not listed and is never matched by the slide rules.
        /// </summary>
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
