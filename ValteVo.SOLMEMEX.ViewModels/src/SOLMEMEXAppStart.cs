/*
 * Picks the first page at launch. With no saved store code it shows the code-entry page straight
 * away. Otherwise it fetches that store and opens screen selection only when the store has a team
 * with at least one screen. A null store, a missing team or screen list, an empty list, or any
 * exception during the fetch all fall through to the code-entry page.
 */
using System.Linq;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels
{
    public class SOLMEMEXAppStart : MvxNavigatingObject, IMvxAppStart
    {
        /// <summary>
        /// Async void: Start returns to MvvmCross at the first await, and the page is shown later
        /// once the store lookup finishes.
        /// </summary>
        public async void Start(object hint = null)
        {
            string storeCode = Mvx.Resolve<IUserSettings>().StoreCode;

            if (string.IsNullOrEmpty(storeCode))
            {
                ShowViewModel<EnterStoreCodeViewModel>();
                return;
            }

            SelectScreenViewModelNavigationItem navigationItem = null;
            try
            {
                var loadedStore = await Mvx.Resolve<IValteVoApiServices>()
                    .GetStoreData(storeCode);

                if (loadedStore != null && loadedStore.Team != null && loadedStore.Team.Screens != null && loadedStore.Team.Screens.Any())
                {
                    navigationItem = SelectScreenViewModelNavigationItem.CreateNavigationItem(loadedStore);
                    ShowViewModel<SelectScreenViewModel>(navigationItem);
                    return;
                } 
            }
            catch {}

            ShowViewModel<EnterStoreCodeViewModel>();
        }
    }
}
