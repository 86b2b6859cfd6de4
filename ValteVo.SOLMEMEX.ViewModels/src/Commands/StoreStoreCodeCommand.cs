/*
 * Saves the store code typed on the entry page into user settings, where the refresh command later
 * reads it.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class StoreStoreCodeCommand : BaseCommand
    {
        readonly EnterStoreCodeViewModel _viewModel;
        readonly IUserSettings _userSettings;

        public StoreStoreCodeCommand(EnterStoreCodeViewModel viewModel, IUserSettings userSettings)
        {
            _viewModel = viewModel;
            _userSettings = userSettings;
        }

        protected override void Command()
        {
            // Copies the view model's current value as it is; no check is made here.
            _userSettings.StoreCode = _viewModel.StoreCode;
        }
    }
}
