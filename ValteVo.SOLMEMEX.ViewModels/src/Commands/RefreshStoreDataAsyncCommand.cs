/*
 * Reloads the store using the saved store code and updates the screen picker's store and empty
 * state.
 */
using System;
using System.Threading.Tasks;
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class RefreshStoreDataAsyncCommand : BaseAsyncCommand
    {
        readonly SelectScreenViewModel _viewModel;
        readonly IUserSettings _userSettings;
        readonly IValteVoApiServices _valteVoApiServices;

        public RefreshStoreDataAsyncCommand(SelectScreenViewModel viewModel, IValteVoApiServices valteVoApiServices, IUserSettings userSettings) : base(false)
        {
            _viewModel = viewModel;
            _valteVoApiServices = valteVoApiServices;
            _userSettings = userSettings;
        }

        protected override async Task Command()
        {
            var store = default(SCStore);

            try
            {
                _viewModel.Loading = true;
                // Uses the code held in user settings, not one typed on this page.
                store = await _valteVoApiServices.GetStoreData(_userSettings.StoreCode);
            }
            catch(Exception)
            {
            }
            finally
            {
                _viewModel.Loading = false;
            }

            // When the request fails or returns null, the store shown before is kept.
            if (store != null)
            {
                _viewModel.Store = store;
            }

            // Recomputed in every case, so it reflects whichever store the view model now holds.
            _viewModel.NoItemsAvailable = !_viewModel.SomeScreensExist();
        }
    }
}
