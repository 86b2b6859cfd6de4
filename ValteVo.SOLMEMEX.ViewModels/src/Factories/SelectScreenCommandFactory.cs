/*
 * Creates the commands SelectScreenViewModel binds: logout, navigation to app selection and a
 * store-data refresh. User settings go to logout and refresh, the API services only to refresh,
 * and the navigation command gets just the view model.
 */
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;
using System.Windows.Input;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public class SelectScreenCommandFactory : ISelectScreenCommandFactory
    {
        private readonly IUserSettings _userSettings;
        private readonly IValteVoApiServices _valteVoApiServices;

        public SelectScreenCommandFactory(IUserSettings userSettings, IValteVoApiServices valteVoApiServices)
        {
            _userSettings = userSettings;
            _valteVoApiServices = valteVoApiServices;
        }

        public ICommand GetLogoutCommand(SelectScreenViewModel viewModel)
        {
            return new LogoutCommand(viewModel, _userSettings);
        }

        public ICommand GetNavigateToSelectAppPageCommand(SelectScreenViewModel viewModel)
        {
            return new NavigateToSelectAppPageCommand(viewModel);
        }

        /// <summary>
        /// Returned as IAsyncCommand because SelectScreenViewModel.Init starts it with ExecuteAsync
        /// when no store was passed in.
        /// </summary>
        public IAsyncCommand GetRefreshStoreDataAsyncCommand(SelectScreenViewModel viewModel)
        {
            return new RefreshStoreDataAsyncCommand(viewModel, _valteVoApiServices, _userSettings);
        }
    }
}
