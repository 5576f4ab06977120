/*
 * Builds an ExceptionConvertor that maps exception types to display formatters and exception
 * formatters, then registers it in the main container as the IExceptionConvertor service. Setup
 * must run before anything fetches that service, such as the application-level exception handler
 * in ShellApplication.
 */
using System;

using Lorleno.Common.Component.ExceptionConvertor;
using Lorleno.Common.Component.Services;
using Lorleno.Common.CException;
using Microsoft.Practices.CompositeUI.EventBroker;
using Lorleno.Common;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using System.Windows.Forms;

namespace Lorleno.Infrastructure.Shell
{
    public class ExceptionConvertorHelper
    {
        public static void Setup()
        {

           // Add Converter
            ExceptionConvertor convertor = new ExceptionConvertor();

            convertor.AddDisplayFormattor(typeof(InfoException), new InfoDisplayFormatter());
            // These types are registered with a null display formatter; ExceptionConvertor decides
            // what a null entry means.
            convertor.AddDisplayFormattor(typeof(CException), null);
            convertor.AddDisplayFormattor(typeof(NoLicenceFeatureRight), null);
            convertor.AddDisplayFormattor(typeof(AnalysisStrategyException), null);
            convertor.AddDisplayFormattor(typeof(RvPercentageException), null);
            
           

            // The base Exception type gets a display registration only in debug mode.
            if (ModeChecker.IsDebugMode)
            {
                convertor.AddDisplayFormattor(typeof(Exception), null);
            }

            // Cancellations go to IgnoreExceptionFormatter, and EventTopicException goes to a
            // formatter that unpacks the exceptions it wraps.
            convertor.AddExceptionFormattor(typeof(CancelException), new IgnoreExceptionFormatter());
            convertor.AddExceptionFormattor(typeof(EventTopicException), new EventTopicExceptionFormatter());

            MainContainer.Instance.Services.Add<IExceptionConvertor>(convertor, true);
        }
    }
}
