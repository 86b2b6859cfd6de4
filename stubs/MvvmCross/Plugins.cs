// Stand-in for MvvmCross's Messenger plugin, the Cheesebaron Settings and Connectivity interfaces and the Acr.UserDialogs interfaces.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.Messenger
{
    public abstract class MvxMessage
    {
        /// <summary>
        /// The sender is dropped here, whereas MvvmCross's MvxMessage keeps it in its Sender
        /// property.
        /// </summary>
        protected MvxMessage(object sender)
        {
        }
    }

    public sealed class MvxSubscriptionToken
    {
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    /// <summary>Delivers each message to its type's subscribers on the publishing thread.</summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        readonly Dictionary<MvxSubscriptionToken, Tuple<Type, Action<object>>> _subscriptions = new Dictionary<MvxSubscriptionToken, Tuple<Type, Action<object>>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            var token = new MvxSubscriptionToken();
            // Delivery actions are held strongly until Unsubscribe, whereas MvvmCross's Subscribe
            // holds them through weak references by default.
            lock (_subscriptions) _subscriptions[token] = Tuple.Create(typeof(TMessage), (Action<object>)(m => deliveryAction((TMessage)m)));
            return token;
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage
        {
            lock (_subscriptions) _subscriptions.Remove(token);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Action<object>> deliveries;
            lock (_subscriptions) deliveries = _subscriptions.Values.Where(s => s.Item1.IsInstanceOfType(message)).Select(s => s.Item2).ToList();
            foreach (var deliver in deliveries)
                deliver(message);
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
        }
    }
}

namespace Cheesebaron.MvxPlugins.Settings.Interfaces
{
    public interface ISettings
    {
        T GetValue<T>(string key, T defaultValue = default(T), bool roaming = false);
        bool AddOrUpdateValue<T>(string key, T value = default(T), bool roaming = false);
        bool DeleteValue(string key, bool roaming = false);
    }
}

namespace Cheesebaron.MvxPlugins.Connectivity
{
    public interface IConnectivity : INotifyPropertyChanged
    {
        bool IsConnected { get; }
    }
}

namespace Acr.UserDialogs
{
    public enum MaskType
    {
        Black,
        Gradient,
        Clear,
        None
    }

    public class ProgressDialogConfig
    {
        public string Title { get; set; }
        public bool AutoShow { get; set; } = true;
        public bool IsDeterministic { get; set; }
        public MaskType MaskType { get; set; } = MaskType.Black;
    }

    public interface IProgressDialog
    {
        void Hide();
    }

    public interface IUserDialogs
    {
        IProgressDialog Progress(ProgressDialogConfig config);
        Task AlertAsync(string message, string title = null, string okText = null);
    }
}
