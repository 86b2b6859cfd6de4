/*
 * Logs out by deleting the saved store code and returning to the store code entry page.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class LogoutCommand : BaseCommand
    {
        readonly SelectScreenViewModel _viewModel;
        readonly IUserSettings _userSettings;

        public LogoutCommand(SelectScreenViewModel viewModel, IUserSettings userSettings)
        {
            _viewModel = viewModel;
            _userSettings = userSettings;
        }

        protected override void Command()
        {
            // Cleared first, so the saved store code is already gone when the entry page opens.
            _userSettings.ClearStoreCode();

            _viewModel.Navigate<EnterStoreCodeViewModel>();
        }
    }
}
