/*
 * Builds the commands for reloading and removing the last screen takeover, for any BaseViewModel.
 */
using System.Windows.Input;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public interface IBaseViewModelCommandFactory
    {
        ICommand GetReloadScreenTakeoverCommand(BaseViewModel viewModel);
        IAsyncCommand GetRemoveLastScreenTakeoverAsyncCommand(BaseViewModel viewModel);
    }
}
