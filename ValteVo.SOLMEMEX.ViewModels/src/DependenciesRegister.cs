/*
 * Registers the view-model command factories as lazily built singletons in the MvvmCross
 * container, then runs the Features layer's registration.
 */
using MvvmCross.Platform;
using ValteVo.SOLMEMEX.Features;
using ValteVo.SOLMEMEX.ViewModels.Factories;

namespace ValteVo.SOLMEMEX.ViewModels
{
    public static class DependenciesRegister
    {
        public static void Initialize()
        {
            Mvx.LazyConstructAndRegisterSingleton<IBaseViewModelCommandFactory, BaseViewModelCommandFactory>();

            Mvx.LazyConstructAndRegisterSingleton<IEnterStoreCodeCommandFactory, EnterStoreCodeCommandFactory>();
            Mvx.LazyConstructAndRegisterSingleton<ISelectScreenCommandFactory, SelectScreenCommandFactory>();
            Mvx.LazyConstructAndRegisterSingleton<ISelectAppCommandFactory, SelectAppCommandFactory>();
            Mvx.LazyConstructAndRegisterSingleton<ISelectDurationCommandFactory, SelectDurationCommandFactory>();
            
            // Ordering against the factory lines doesn't matter: lazy registration builds a
            // factory, and resolves its constructor services, only when it is first requested.
            ValteVo.SOLMEMEX.Features.DependenciesRegister.Initialize();
        }
    }
}
