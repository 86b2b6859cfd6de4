/*
 * Copies the saved last screen takeover from user settings onto the given view model.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class ReloadLastScreenTakeoverCommand : BaseCommand
    {
        readonly BaseViewModel _viewModel;
        readonly IUserSettings _userSettings;

        public ReloadLastScreenTakeoverCommand(BaseViewModel viewModel, IUserSettings userSettings)
        {
            _viewModel = viewModel;
            _userSettings = userSettings;
        }

        protected override void Command()
        {
            // Reads the value written by the takeover commands, so the view model shows the most
            // recent saved takeover.
            _viewModel.LastScreenTakeover = _userSettings.LastScreenTakeover;
        }
    }
}
