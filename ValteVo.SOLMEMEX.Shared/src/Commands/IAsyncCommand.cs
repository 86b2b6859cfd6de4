/*
 * Command abstraction that adds an awaitable execute method to the synchronous ICommand members.
 */
using System.Threading.Tasks;
using System.Windows.Input;

namespace ValteVo.SOLMEMEX.Shared.Commands
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
    }
}
