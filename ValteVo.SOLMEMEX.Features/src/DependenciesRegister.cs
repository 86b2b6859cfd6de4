/*
 * Registers the settings and API services as lazily constructed singletons in the MvvmCross
 * container; each instance is created when its interface is first resolved.
 */
using MvvmCross.Platform;
using ValteVo.SOLMEMEX.Features.Services;

namespace ValteVo.SOLMEMEX.Features
{
	public static class DependenciesRegister
	{
		public static void Initialize()
		{
			Mvx.LazyConstructAndRegisterSingleton<IUserSettings, UserSettings>();
			Mvx.LazyConstructAndRegisterSingleton<IValteVoApiServices, ValteVoApiServices>();
		}
	}
}
