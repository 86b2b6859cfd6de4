// Stand-in for the MvvmCross plugin loaders with their Android implementations (Json, Visibility, Settings, Connectivity) and Acr.UserDialogs on Android.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Views;
using Cheesebaron.MvxPlugins.Connectivity;
using Cheesebaron.MvxPlugins.Settings.Interfaces;
using MvvmCross.Binding;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.Json
{
    /// <summary>
    /// Unlike the real Json plugin, which registers a Newtonsoft-based IMvxJsonConverter and
    /// IMvxTextSerializer with the container, this loader leaves the container unchanged.
    /// </summary>
    public class PluginLoader : IMvxPluginLoader
    {
        /// <summary>The app calls none of the Json plugin's members, so nothing is registered.</summary>
        public void EnsureLoaded()
        {
        }
    }
}

namespace MvvmCross.Plugins.Visibility
{
    /// <summary>Registers the Visibility (true or not null: visible, else gone) and InvertedVisibility converters.</summary>
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            MvxValueConverters.Registry["Visibility"] = value => IsTrue(value) ? ViewStates.Visible : ViewStates.Gone;
            MvxValueConverters.Registry["InvertedVisibility"] = value => IsTrue(value) ? ViewStates.Gone : ViewStates.Visible;
        }

        static bool IsTrue(object value)
        {
            return value is bool flag ? flag : value != null;
        }
    }
}

namespace Cheesebaron.MvxPlugins.Settings
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            // This stub keeps settings as a JSON map of strings in a file under the data folder,
            // whereas the plugin on Android keeps them in SharedPreferences.
            Mvx.RegisterSingleton<ISettings>(new FileSettings(Path.Combine(AndroidSystem.DataDir, "settings.json")));
        }
    }

    /// <summary>The app's settings, kept in one file in the device's data folder.</summary>
    public class FileSettings : ISettings
    {
        readonly string _path;
        readonly object _sync = new object();

        public FileSettings(string path) { _path = path; }

        Dictionary<string, string> Read()
        {
            return File.Exists(_path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(_path)) : new Dictionary<string, string>();
        }

        public T GetValue<T>(string key, T defaultValue = default(T), bool roaming = false)
        {
            lock (_sync)
            {
                string value;
                if (!Read().TryGetValue(key, out value))
                    return defaultValue;
                return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T));
            }
        }

        public bool AddOrUpdateValue<T>(string key, T value = default(T), bool roaming = false)
        {
            lock (_sync)
            {
                var values = Read();
                values[key] = value?.ToString();
                File.WriteAllText(_path, JsonSerializer.Serialize(values));
                return true;
            }
        }

        public bool DeleteValue(string key, bool roaming = false)
        {
            lock (_sync)
            {
                var values = Read();
                bool removed = values.Remove(key);
                File.WriteAllText(_path, JsonSerializer.Serialize(values));
                return removed;
            }
        }
    }
}

namespace Cheesebaron.MvxPlugins.Connectivity
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.RegisterSingleton<IConnectivity>(new DeviceConnectivity());
        }
    }

    /// <summary>Follows the device's network and tells when it changes.</summary>
    class DeviceConnectivity : IConnectivity
    {
        public DeviceConnectivity()
        {
            AndroidSystem.NetworkChanged += () => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsConnected)));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsConnected { get { return AndroidSystem.NetworkConnected; } }
    }
}

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        static Func<Activity> _topActivityFactory;
        static IUserDialogs _instance;

        static UserDialogs()
        {
            AndroidSystem.ProcessStarting += () => { _topActivityFactory = null; _instance = null; };
        }

        public static void Init(Func<Activity> topActivityFactory)
        {
            _topActivityFactory = topActivityFactory;
        }

        public static IUserDialogs Instance
        {
            get
            {
                if (_topActivityFactory == null)
                    throw new ArgumentException("In android, you must call UserDialogs.Init(Activity) from your first activity OR UserDialogs.Init(App) from your custom application OR provide a factory function to get the current top activity");
                return _instance ?? (_instance = new UserDialogsImpl(_topActivityFactory));
            }
        }

        /// <summary>Dialogs over whichever activity is on top when each is made.</summary>
        class UserDialogsImpl : IUserDialogs
        {
            readonly Func<Activity> _topActivity;

            public UserDialogsImpl(Func<Activity> topActivity) { _topActivity = topActivity; }

            public IProgressDialog Progress(ProgressDialogConfig config)
            {
                var dialog = new Dialog(_topActivity(), config.Title, null, true);
                if (config.AutoShow)
                    dialog.Show();
                return new ProgressDialog(dialog);
            }

            public Task AlertAsync(string message, string title = null, string okText = null)
            {
                var done = new TaskCompletionSource<object>();
                var dialog = new Dialog(_topActivity(), title, message, false);
                dialog.Buttons[okText ?? "Ok"] = () => done.TrySetResult(null);
                dialog.Show();
                return done.Task;
            }
        }

        class ProgressDialog : IProgressDialog
        {
            readonly Dialog _dialog;

            public ProgressDialog(Dialog dialog) { _dialog = dialog; }

            public void Hide() { _dialog.Dismiss(); }
        }
    }
}
