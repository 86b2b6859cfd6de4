/*
 * Drives the store-code entry page. Each change to StoreCode clears a shown error while the field
 * is non-empty. Once the code has exactly four characters, the change starts the load command on a
 * thread-pool task. OnStoreDataLoaded receives the loaded store and, only while Error is false,
 * saves the code and navigates to screen selection. Within this class Error is only ever set to
 * false and Loading is never set.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Cheesebaron.MvxPlugins.Connectivity;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.Factories;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.ViewModels
{
    public class EnterStoreCodeViewModel : BaseViewModel
    {
        /// <summary>
        /// Exact length that triggers a load: typing the third character does nothing, the fourth
        /// starts a load, and a fifth starts none.
        /// </summary>
        public const int StoreCodeLength = 4;
        
        private readonly IAsyncCommand _loadStoreDataAsyncCommand;
        private readonly ICommand _storeStoreCodeCommand;
        private readonly ICommand _navigateToSelectScreenPageCommand;

        private bool _error;
        private bool _loading;

        public EnterStoreCodeViewModel(IBaseViewModelCommandFactory baseCommandFactory, IEnterStoreCodeCommandFactory enterStoreCodeCommandFactory, IConnectivity connectivity, IMvxMessenger messenger) : base(baseCommandFactory, connectivity, messenger)
        {
            _loadStoreDataAsyncCommand = enterStoreCodeCommandFactory.GetLoadStoreDataAsyncCommand(this);
            _storeStoreCodeCommand = enterStoreCodeCommandFactory.GetStoreStoreCodeCommand(this);
            _navigateToSelectScreenPageCommand = enterStoreCodeCommandFactory.GetNavigateToSelectScreenPageCommand(this);
        }

        private string _storeCode = string.Empty;
        public string StoreCode
        {
            get
            {
                // Never returns null, so the Length checks in OnStoreCodeChanged don't throw after
                // StoreCode is assigned null.
                return _storeCode ?? string.Empty;
            }
            set
            {
                // SetProperty returns false for an equal value, so reassigning the same four
                // characters starts no second load.
                if (SetProperty(ref _storeCode, value))
                {
                    OnStoreCodeChanged();
                }
            }
        }

        public bool Error { get { return _error; } set { SetProperty(ref _error, value); } }

        public bool Loading { get { return _loading; } set { SetProperty(ref _loading, value); } }

        public void OnStoreDataLoaded(SCStore store)
        {
            // If Error was set during the load, the code is neither saved nor navigated away from.
            if (!Error)
            {
                // The code is saved before navigation begins.
                _storeStoreCodeCommand.Execute(this);
                _navigateToSelectScreenPageCommand.Execute(store);
            }
        }

        private void OnStoreCodeChanged()
        {
            // Any edit with at least one character clears a previous error; clearing the field to
            // empty leaves it shown. It is cleared before the load starts, so the load's own error
            // stays shown.
            if (Error && StoreCode.Length > 0)
            {
                Error = false;
            }

            if (StoreCode.Length == StoreCodeLength)
            {
                // The task is not awaited, so the setter returns immediately and any exception
                // from the load is not observed here.
                Task.Run(async () => await _loadStoreDataAsyncCommand.ExecuteAsync());
            }
        }
    }
}
