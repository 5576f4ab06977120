/*
 * Registers the message box, chart configuration and exception converter services in
 * MainContainer, so later Services.Get calls for these interfaces find them. It must run before
 * GlobalMessageBox is used.
 */
using Lorleno.Common.Component.ExceptionConvertor;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component
{
    public class MainContainerSettings
    {
        public static void Setup()
        {
            MainContainer.Instance.Services.Add<IMessageBoxTool>(new MessageBoxTool(), true);
            MainContainer.Instance.Services.Add<IChartConfiguration>(new DefaultChartConfigService(), true);
            MainContainer.Instance.Services.Add<IExceptionConvertor>(new ExceptionConvertor.ExceptionConvertor(), true);
        }
    }
}
