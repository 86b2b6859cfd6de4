/*
 * Shared base for the app's view models. It exposes live connectivity, the messenger, the last
 * screen takeover and two takeover commands, and it wraps MvvmCross navigation. The constructor
 * subscribes to the connectivity object's PropertyChanged and re-raises any change as IsConnected.
 * It also asks the command factory for takeover commands bound to this instance. NavigateBack
 * returns false here to mean that back was not handled. Subclasses that handle back override it,
 * run their own command and return true.
 */
using System;
using Cheesebaron.MvxPlugins.Connectivity;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.Factories;
using System.ComponentModel;
using System.Windows.Input;

namespace ValteVo.SOLMEMEX.ViewModels.ViewModels.Base
{
    public abstract class BaseViewModel : MvxViewModel
    {
        private readonly IConnectivity _connectivity;
        private readonly IMvxMessenger _messenger;

        public virtual string Title { get; set; } = string.Empty;

        public BaseViewModel(IBaseViewModelCommandFactory commandFactory, IConnectivity connectivity, IMvxMessenger messenger)
        {
            _messenger = messenger;

            _connectivity = connectivity;
            _connectivity.PropertyChanged += OnConnectivityChanged;

            // This runs inside the base constructor, so the factory receives the subclass instance
            // before the subclass constructor body has executed.
            RemoveLastScreenTakeoverAsyncCommand = commandFactory.GetRemoveLastScreenTakeoverAsyncCommand(this);
            ReloadLastScreenTakeoverCommand = commandFactory.GetReloadScreenTakeoverCommand(this);
        }

        /// <summary>
        /// Read from the connectivity service on every access; nothing is cached here.
        /// </summary>
        public bool IsConnected { get { return _connectivity.IsConnected; } }

        private SCScreenTakeover _lastScreenTakeover;
        public SCScreenTakeover LastScreenTakeover
        {
            get
            {
                return _lastScreenTakeover;
            }
            set
            {
                SetProperty(ref _lastScreenTakeover, value);
            }
        }

        public IMvxMessenger Messenger
        {
            get
            {
                return _messenger;
            }
        }

        public virtual bool NavigateBack()
        {
            return false;
        }

        public IAsyncCommand RemoveLastScreenTakeoverAsyncCommand { get; }
        public ICommand ReloadLastScreenTakeoverCommand { get; }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the factory-built commands, can
        /// navigate through a view model.
        /// </summary>
        internal void Navigate(Type type, object parameter = null)
        {
            ShowViewModel(type, parameter);
        }

        internal void Navigate<T>(object parameter = null, IMvxBundle presentationBundle = null) where T : IMvxViewModel
        {
            ShowViewModel<T>(parameter, presentationBundle);
        }

        /// <summary>
        /// Any property change on the connectivity object, whatever its name, is reported as a
        /// change of IsConnected.
        /// </summary>
        private void OnConnectivityChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(() => IsConnected);
        }
    }
}
