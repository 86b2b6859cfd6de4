/*
 * Wires the Android app into MvvmCross by supplying the shared App, a silent trace, the custom
 * view presenter and the service registrations.
 */
using System;
using MvvmCross.Platform.Platform;
using Android.Content;
using MvvmCross.Droid.Platform;
using MvvmCross.Core.ViewModels;
using System.Diagnostics;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using Acr.UserDialogs;
using ValteVo.SOLMEMEX.ViewModels;
using ValteVo.SOLMEMEX.Android.APIs;
using ValteVo.SOLMEMEX.Shared.APIs;
using ValteVo.SOLMEMEX.Android.Bootstrap;
using MvvmCross.Droid.Views;

namespace ValteVo.SOLMEMEX.Android
{
    public class Setup : MvxAndroidSetup
    {
        public Setup(Context applicationContext) : base(applicationContext) { }

        protected override IMvxApplication CreateApp()
        {
            return new App();
        }

        protected override IMvxTrace CreateDebugTrace()
        {
            return new DebugTrace();
        }

        protected override void InitializeIoC()
        {
            // The base IoC setup runs first so that Mvx is ready before any registration below
            // uses it.
            base.InitializeIoC();

            DependenciesRegister.Initialize();
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // The custom presenter is built from the same view assemblies MvvmCross would use.
            return new AndroidViewPresenter(AndroidViewAssemblies);
        }
    }

    /// <summary>
    /// Each overload discards the message, so MvvmCross debug tracing produces no output.
    /// </summary>
    public class DebugTrace : IMvxTrace
    {
        public void Trace(MvxTraceLevel level, string tag, Func<string> message)
        {

        }

        public void Trace(MvxTraceLevel level, string tag, string message)
        {

        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            try
            {

            }
            catch (FormatException)
            {
                Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", level, message);
            }
        }
    }

    public static class DependenciesRegister
    {
        public static void Initialize()
        {
            // The factory looks up the top activity each time a dialog needs one, not once at
            // startup.
            UserDialogs.Init(() => Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity);

            Mvx.RegisterSingleton(() => UserDialogs.Instance);

            // Lazy: ValteVoApi is only built on first resolve.
            Mvx.LazyConstructAndRegisterSingleton<IValteVoApi, ValteVoApi>();

            // Shared view-model registrations run last, after the platform services they may
            // resolve have been registered.
            ViewModels.DependenciesRegister.Initialize();
        }
    }
}
