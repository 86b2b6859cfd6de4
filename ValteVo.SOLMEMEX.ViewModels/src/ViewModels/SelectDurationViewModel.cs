/*
 * Supplies a fixed list of takeover durations and the commands that act on them, both built around
 * this view model. The constructor gets both commands from the injected factory, each created for
 * this instance. Init must run before the list or navigation item is used; it stores the item and
 * replaces SCDurations with a new collection on each call. Back presses go through the factory's
 * back command.
 */
using System.Collections.ObjectModel;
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
    /// <summary>
    /// Offers the fixed takeover durations; picking one activates the takeover and returns to
    /// app selection.
    /// </summary>
    public class SelectDurationViewModel : BaseViewModel
    {
        public override string Title { get; set; } = "Select Duration";

        public SelectDurationViewModel(IBaseViewModelCommandFactory baseCommandFactory, IConnectivity connectivity, IMvxMessenger messenger, ISelectDurationCommandFactory selectDurationCommandFactory) : base(baseCommandFactory, connectivity, messenger)
        {
            // Created once per instance; the properties have no setters, so these commands cannot
            // be swapped later.
            ActivateTakeoverAndNavigateToSelectAppPageAsyncCommand = selectDurationCommandFactory.GetActivateTakeoverAndNavigateToSelectAppPageAsyncCommand(this);
            NavigateBackToSelectAppPageCommand = selectDurationCommandFactory.GetNavigateBackToSelectAppPageCommand(this);
        }

        /// <summary>
        /// Null until Init runs, so a view bound before then sees no durations.
        /// </summary>
        private ObservableCollection<SCDuration> _scDurations;
        public ObservableCollection<SCDuration> SCDurations
        {
            get
            {
                return _scDurations;
            }
            set
            {
                // SetProperty raises a change notice only when the new collection differs from the
                // current one.
                SetProperty(ref _scDurations, value);
            }
        }

        public IAsyncCommand ActivateTakeoverAndNavigateToSelectAppPageAsyncCommand { get; }
        public ICommand NavigateBackToSelectAppPageCommand { get; }

        /// <summary>
        /// Set only by Init, and stays null until Init is called.
        /// </summary>
        public SelectDurationViewModelNavigationItem NavigationItem { get; private set; }

        public void Init(SelectDurationViewModelNavigationItem navigationItem)
        {
            NavigationItem = navigationItem;
            // Duration is in milliseconds: 2 minutes is 2 × 60 × 1000 = 120000.
            SCDurations = new ObservableCollection<SCDuration>() {
                new SCDuration() { Text = "2 Minutes", Duration = 120000 },
                new SCDuration() { Text = "5 Minutes", Duration = 300000 },
                new SCDuration() { Text = "10 Minutes", Duration = 600000 }
            };
        }

        /// <summary>
        /// Returning true marks back as handled here, replacing the default pop.
        /// </summary>
        public override bool NavigateBack()
        {
            // The view model passes itself as the command parameter.
            NavigateBackToSelectAppPageCommand.Execute(this);
            return true;
        }
    }
}
