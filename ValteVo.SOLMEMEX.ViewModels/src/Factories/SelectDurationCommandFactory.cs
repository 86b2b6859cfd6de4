/*
 * Builds the duration page's commands by storing four services from the constructor and handing
 * them, with the caller's view model, to a newly created command on every getter call, so commands
 * share the services but never the view model of another page.
 */
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;
using System.Windows.Input;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    /// <summary>
    /// Supplies the commands for the duration page.
    /// </summary>
    public class SelectDurationCommandFactory : ISelectDurationCommandFactory
    {
        /// <summary>
        /// Set once in the constructor and only read afterwards.
        /// </summary>
        private readonly IUserDialogs _userDialogs;
        private readonly IValteVoApiServices _valteVoApiServices;
        private readonly IMvxMessenger _messenger;
        private readonly IUserSettings _userSettings;

        /// <summary>
        /// Arguments are stored as given, with no null checks, so a missing service surfaces only
        /// when a command uses it.
        /// </summary>
        public SelectDurationCommandFactory(IUserDialogs userDialogs, IValteVoApiServices valteVoApiServices, IMvxMessenger messenger, IUserSettings userSettings)
        {
            _userDialogs = userDialogs;
            _valteVoApiServices = valteVoApiServices;
            _messenger = messenger;
            _userSettings = userSettings;
        }

        /// <summary>
        /// Activation uses dialogs for feedback, the API to start the takeover, settings and the
        /// messenger to notify other pages.
        /// </summary>
        public IAsyncCommand GetActivateTakeoverAndNavigateToSelectAppPageAsyncCommand(SelectDurationViewModel viewModel)
        {
            return new ActivateTakeoverAndNavigateToSelectAppPageAsyncCommand(viewModel, _userDialogs, _valteVoApiServices, _messenger, _userSettings);
        }

        public ICommand GetNavigateBackToSelectAppPageCommand(SelectDurationViewModel viewModel)
        {
            // The back command needs only the view model and none of the injected services.
            return new NavigateBackToSelectAppPageCommand(viewModel);
        }
    }
}
