/*
 * Builds the app picker's commands that move forward to the duration page or back to the screen
 * picker.
 */
using System.Windows.Input;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public interface ISelectAppCommandFactory
    {
        ICommand GetNavigateToSelectDurationPageCommand(SelectAppViewModel viewModel);
        ICommand GetNavigateBackToSelectScreenPageCommand(SelectAppViewModel viewModel);
    }
}
