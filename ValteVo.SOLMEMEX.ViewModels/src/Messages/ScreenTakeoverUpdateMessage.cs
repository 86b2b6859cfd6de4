/*
 * MvvmCross messenger message whose only content is the sender object.
 */
using MvvmCross.Plugins.Messenger;

namespace ValteVo.SOLMEMEX.ViewModels.Messages
{
    public class ScreenTakeoverUpdateMessage : MvxMessage
    {
        public ScreenTakeoverUpdateMessage(object sender) : base(sender)
        {
        }
    }
}
