/*
 * Synchronous command base. Execute first checks CanExecute, then sets the executing flag and runs
 * PerformCommandExecution, which by default calls the parameterless Command. A finally block
 * resets the flag whether execution throws or is refused. Types marked with SingleEntryAttribute
 * report that they cannot execute while the flag is set, which blocks re-entrant calls.
 */
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using ValteVo.SOLMEMEX.Shared.Commands.Attributes;
using ValteVo.SOLMEMEX.Shared.Extentions;

namespace ValteVo.SOLMEMEX.Features.Commands
{
	public abstract class BaseCommand : MvxCommandBase, ICommand
	{
		#region Properties

		private bool _isExecuting;

		#endregion

		#region Command Logic

		protected BaseCommand()
		{
		}

		public bool CanExecute(object parameter)
		{
			if (CanExecuteCommand() == false)
			{
				return false;
			}

			if (GetType().HasAttribute<SingleEntryAttribute>() && _isExecuting)
			{
				return false;
			}

			return true;
		}

		public void Execute(object parameter)
		{
			try
			{
				if (CanExecute(parameter))
				{
					_isExecuting = true;

					PerformCommandExecution(parameter);
				}
			}
			finally
			{
				_isExecuting = false;
			}
		}

		protected abstract void Command();

		protected virtual void PerformCommandExecution(object parameter)
		{
			Command();
		}

		protected virtual bool CanExecuteCommand()
		{
			return true;
		}

		#endregion
	}

}
