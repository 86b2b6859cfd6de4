/*
 * Typed synchronous command: the execution hook converts the parameter to T with MakeSafeValueCore
 * and calls the typed Command, while the parameterless Command does nothing.
 */
using MvvmCross.Platform.ExtensionMethods;

namespace ValteVo.SOLMEMEX.Features.Commands
{
	public abstract class BaseCommand<T> : BaseCommand
	{
		#region Command Logic

		protected override void Command() { }

		protected override void PerformCommandExecution(object parameter)
		{
			var t = (T)typeof(T).MakeSafeValueCore(parameter);
			Command(t);
		}

		protected abstract void Command(T parameter);

		#endregion

	}
}
