/*
 * Starts the MvvmCross application and registers SOLMEMEXAppStart to choose the first page.
 */
using MvvmCross.Core.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            RegisterAppStart(new SOLMEMEXAppStart());
        }
    }
}
