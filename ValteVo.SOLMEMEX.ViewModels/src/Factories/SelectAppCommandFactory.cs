/*
 * Creates SelectAppViewModel's forward and back navigation commands. It has no injected services,
 * so each command receives only the view model.
 */
using System.Windows.Input;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public class SelectAppCommandFactory : ISelectAppCommandFactory
    {
        public ICommand GetNavigateToSelectDurationPageCommand(SelectAppViewModel viewModel)
        {
            return new NavigateToSelectDurationPageCommand(viewModel);
        }

        public ICommand GetNavigateBackToSelectScreenPageCommand(SelectAppViewModel viewModel)
        {
            return new NavigateBackToSelectScreenPageCommand(viewModel);
        }
    }
}
