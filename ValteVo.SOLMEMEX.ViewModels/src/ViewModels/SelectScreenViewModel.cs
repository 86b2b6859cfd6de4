/*
 * Shows the screens of the current store's team and offers refresh, logout and navigation to app
 * selection. Init takes one of two paths. With a serialized store it deserializes it into Store,
 * whose setter rebuilds SCScreens, and sets NoItemsAvailable from SomeScreensExist. Without one it
 * starts with an empty list and runs the refresh command on a thread-pool task. Store's setter
 * raises no change notification of its own; bound views see the update only through SCScreens.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cheesebaron.MvxPlugins.Connectivity;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.Factories;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.ViewModels
{
    public class SelectScreenViewModel : BaseViewModel
    {
        private SCStore _store;
        private bool _loading;
        private bool _noItemsAvailable;

        public override string Title { get; set; } = "Select a Screen";

        public SelectScreenViewModel(IBaseViewModelCommandFactory baseCommandFactory, IConnectivity connectivity, IMvxMessenger messenger, ISelectScreenCommandFactory selectScreenCommandFactory) : base(baseCommandFactory, connectivity, messenger)
        {
            RefreshStoreDataAsyncCommand = selectScreenCommandFactory.GetRefreshStoreDataAsyncCommand(this);
            NavigateToSelectAppPageCommand = selectScreenCommandFactory.GetNavigateToSelectAppPageCommand(this);
            LogoutCommand = selectScreenCommandFactory.GetLogoutCommand(this);
        }

        public SCStore Store
        {
            get
            {
                return _store;
            }
            set
            {
                _store = value;
                // Each assignment replaces SCScreens with a new collection built from the team's
                // screens, so SCScreens raises PropertyChanged while Store does not.
                SCScreens = new ObservableCollection<SCScreen>(_store.Team.Screens);
            }
        }

        private ObservableCollection<SCScreen> _scScreens;
        public ObservableCollection<SCScreen> SCScreens
        {
            get
            {
                return _scScreens;
            }
            set
            {
                SetProperty(ref _scScreens, value);
            }
        }

        public bool Loading { get { return _loading; } set { SetProperty(ref _loading, value); } }
        public bool NoItemsAvailable { get { return _noItemsAvailable; } set { SetProperty(ref _noItemsAvailable, value); } }

        public ICommand LogoutCommand { get; }
        public IAsyncCommand RefreshStoreDataAsyncCommand { get; }
        public ICommand NavigateToSelectAppPageCommand { get; }

        public void Init(SelectScreenViewModelNavigationItem parameter)
        {
            // A null parameter, or one built with the parameterless constructor (Store null),
            // takes this branch, and so does an empty string.
            if (string.IsNullOrEmpty(parameter?.Store))
            {
                SCScreens = new ObservableCollection<SCScreen>();
                // NoItemsAvailable stays false here even though the list is empty.
                NoItemsAvailable = false;
                // Not awaited, so Init returns before the refresh finishes.
                Task.Run(async () => await RefreshStoreDataAsyncCommand.ExecuteAsync());
            }
            else
            {
                Store = parameter.GetStore();
                NoItemsAvailable = !SomeScreensExist();
            }
        }

        /// <summary>
        /// Reads _store directly, so Store must already be set; Init calls this only on the branch
        /// that sets Store first.
        /// </summary>
        public bool SomeScreensExist()
        {
            return _store.Team.Screens.Any();
        }
    }
}
