/*
 * Builds the two screen-takeover commands that BaseViewModel's constructor requests for itself.
 * The container creates this factory once and injects its services at that point. Each call then
 * returns a new command bound to the view model it is given. Every view model therefore gets its
 * own commands while all of them share the same service objects.
 */
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;
using System.Windows.Input;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public class BaseViewModelCommandFactory : IBaseViewModelCommandFactory
    {
        private readonly BaseViewModel _viewModel;

        private readonly IUserDialogs _userDialogs;
        private readonly IValteVoApiServices _valteVoApiServices;
        private readonly IUserSettings _userSettings;
        private readonly IMvxMessenger _messenger;

        public BaseViewModelCommandFactory(IUserDialogs userDialogs, IValteVoApiServices valteVoApiServices, IUserSettings userSettings, IMvxMessenger messenger)
        {
            _userDialogs = userDialogs;
            _valteVoApiServices = valteVoApiServices;
            _userSettings = userSettings;
            _messenger = messenger;
        }

        public ICommand GetReloadScreenTakeoverCommand(BaseViewModel viewModel)
        {
            return new ReloadLastScreenTakeoverCommand(viewModel, _userSettings);
        }

        /// <summary>
        /// The remove command receives dialogs, API services, settings and the messenger, while the
        /// reload command above needs only the settings.
        /// </summary>
        public Shared.Commands.IAsyncCommand GetRemoveLastScreenTakeoverAsyncCommand(BaseViewModel viewModel)
        {
            return new RemoveLastScreenTakeoverAsyncCommand(viewModel, _userDialogs, _valteVoApiServices, _userSettings, _messenger);
        }
    }
}
