/*
 * Supplies EnterStoreCodeViewModel with its three commands: loading store data, saving the entered
 * code, and moving on to screen selection. This singleton holds the API services and user settings
 * and hands them to the commands that need them. The view model starts the load when the code
 * reaches full length, and its OnStoreDataLoaded runs the save and navigation commands in that
 * order.
 */
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;
using System.Windows.Input;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public class EnterStoreCodeCommandFactory : IEnterStoreCodeCommandFactory
    {
        private readonly IValteVoApiServices _valteVoApiServices;
        private readonly IUserSettings _userSettings;

        public EnterStoreCodeCommandFactory(IValteVoApiServices valteVoApiServices, IUserSettings userSettings)
        {
            _valteVoApiServices = valteVoApiServices;
            _userSettings = userSettings;
        }

        public IAsyncCommand GetLoadStoreDataAsyncCommand(EnterStoreCodeViewModel viewModel)
        {
            return new LoadStoreDataCommand(viewModel, _valteVoApiServices);
        }

        public ICommand GetStoreStoreCodeCommand(EnterStoreCodeViewModel viewModel)
        {
            return new StoreStoreCodeCommand(viewModel, _userSettings);
        }

        /// <summary>
        /// Accepts any BaseViewModel, not only the code-entry view model.
        /// </summary>
        public ICommand GetNavigateToSelectScreenPageCommand(BaseViewModel viewModel)
        {
            return new NavigateToSelectScreenPageCommand(viewModel);
        }
    }
}
