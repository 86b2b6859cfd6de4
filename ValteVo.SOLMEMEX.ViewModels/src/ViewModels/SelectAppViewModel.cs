/*
 * Lists the apps of the store's team so one can be picked for the chosen screen. Init receives the
 * navigation item, keeps it in NavigationItem and deserializes the store from it. It fills SCApps
 * from the team's apps and sets NoItemsAvailable when that list is empty. Both navigation commands
 * come from the injected factory and are bound to this instance. Back navigation goes through
 * NavigateBackToSelectScreenPageCommand, and NavigateBack returns true to report that back was
 * handled.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Cheesebaron.MvxPlugins.Connectivity;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.Factories;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.ViewModels
{
    public class SelectAppViewModel : BaseViewModel
    {
        public override string Title { get; set; } = "Select an App";

        public SelectAppViewModel(IBaseViewModelCommandFactory baseCommandFactory, IConnectivity connectivity, IMvxMessenger messenger, ISelectAppCommandFactory selectAppCommandFactory) : base(baseCommandFactory, connectivity, messenger)
        {
            NavigateToSelectDurationPageCommand = selectAppCommandFactory.GetNavigateToSelectDurationPageCommand(this);
            NavigateBackToSelectScreenPageCommand = selectAppCommandFactory.GetNavigateBackToSelectScreenPageCommand(this);
        }

        private ObservableCollection<SCApp> _scApps;
        public ObservableCollection<SCApp> SCApps
        {
            get
            {
                return _scApps;
            }
            set
            {
                SetProperty(ref _scApps, value);
            }
        }

        public ICommand NavigateToSelectDurationPageCommand { get; }
        public ICommand NavigateBackToSelectScreenPageCommand { get; }

        /// <summary>
        /// Kept after Init so the store, screen and app can be read again later; the setter is
        /// private, so only Init assigns it.
        /// </summary>
        public SelectAppViewModelNavigationItem NavigationItem { get; private set; }

        private bool _noItemsAvailable;
        public bool NoItemsAvailable
        {
            get
            {
                return _noItemsAvailable;
            }
            set
            {
                SetProperty(ref _noItemsAvailable, value);
            }
        }

        public void Init(SelectAppViewModelNavigationItem navigationItem)
        {
            NavigationItem = navigationItem;

            var store = NavigationItem.GetStore();
            SCApps = new ObservableCollection<SCApp>(store.Team.Apps);
            // For example, three apps give Count 3 and false here, while an empty app list gives
            // true and the empty state.
            NoItemsAvailable = SCApps.Count == 0;
        }

        public override bool NavigateBack()
        {
            // The view model itself is passed as the command parameter.
            NavigateBackToSelectScreenPageCommand.Execute(this);
            return true;
        }
    }
}
