/*
 * Declares one empty bootstrap class per MvvmCross plugin, covering JSON, visibility, settings,
 * messenger and connectivity.
 */
using MvvmCross.Droid.Platform;
using MvvmCross.Droid.Views;
using MvvmCross.Plugins.Json;
using MvvmCross.Plugins.Visibility;
using Cheesebaron.MvxPlugins.Settings;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform.Plugins;
using Cheesebaron.MvxPlugins.Connectivity;

namespace ValteVo.SOLMEMEX.Android.Bootstrap
{
    /// <summary>
    /// The generic argument alone names the plugin loader that MvvmCross runs for this class, so
    /// the body stays empty.
    /// </summary>
    public class JsonPluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.Json.PluginLoader>
    {

    }

    public class VisibilityPluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.Visibility.PluginLoader>
    {

    }

    public class SettingsPluginBootstrap : MvxPluginBootstrapAction<Cheesebaron.MvxPlugins.Settings.PluginLoader>
    {

    }

    public class MessengerPluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.Messenger.PluginLoader>
    {

    }

    public class ConnectivityPluginBootstrap : MvxPluginBootstrapAction<Cheesebaron.MvxPlugins.Connectivity.PluginLoader>
    {

    }
}
