/*
 * Goes back from the app picker to the screen picker, carrying over only the store.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class NavigateBackToSelectScreenPageCommand : BaseCommand
    {
        readonly SelectAppViewModel _viewModel;

        public NavigateBackToSelectScreenPageCommand(SelectAppViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        protected override void Command()
        {
            // The chosen screen is dropped, so the screen picker starts again from the full store.
            var navItem = SelectScreenViewModelNavigationItem.CreateNavigationItem(_viewModel.NavigationItem.GetStore());
            _viewModel.Navigate<SelectScreenViewModel>(navItem);
        }
    }
}
