/*
 * Builds the entry page's commands that load the store for a typed code, save that code, and open
 * the screen picker.
 */
using System.Windows.Input;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.Factories;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public interface IEnterStoreCodeCommandFactory
    {
        IAsyncCommand GetLoadStoreDataAsyncCommand(EnterStoreCodeViewModel viewModel);
        ICommand GetStoreStoreCodeCommand(EnterStoreCodeViewModel viewModel);
        /// <summary>
        /// Takes a BaseViewModel, matching the constructor of the command it builds.
        /// </summary>
        ICommand GetNavigateToSelectScreenPageCommand(BaseViewModel viewModel);
    }
}
