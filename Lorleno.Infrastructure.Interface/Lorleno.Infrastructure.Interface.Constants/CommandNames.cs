/*
 * Declares the string keys that command invokers and handlers must share, both for the main
 * window's exit and about commands and for the data, template, import, report, integration and
 * simulator commands. A command is matched only by its exact string. Any value changed here must
 * therefore change wherever that literal is written.
 */
namespace Lorleno.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Commands meet by value: each name here carries the value its invoker or handler uses elsewhere.
    /// </summary>
    public class CommandNames
    {
        public const string ExitCommand = "Lorleno.Infrastructure.Interface.Constants.CommandNames - EXIT";
        public const string AboutCommand = "Lorleno.Infrastructure.Interface.Constants.CommandNames - ABOUTBOX";
        /// <summary>
        /// These aliases are bound to the constants above, so EXIT and ExitCommand, and ABOUTBOX
        /// and AboutCommand, always name one command.
        /// </summary>
        public const string EXIT = ExitCommand;
        public const string ABOUTBOX = AboutCommand;
        /// <summary>
        /// From here the values carry the MyPredictor prefix rather than this class's own
        /// namespace. AddData, DeleteData and DuplicateData reuse these three values, so either
        /// spelling reaches the same handler.
        /// </summary>
        public const string ADD_DATA = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - ADD_DATA";
        public const string DELETE_DATA = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DELETE_DATA";
        public const string DUPLICATE_DATA = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DUPLICATE_DATA";
        public const string AddData = ADD_DATA;
        public const string DeleteData = DELETE_DATA;
        public const string DuplicateData = DUPLICATE_DATA;
        public const string AddTemplate = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - ADD_TEMPLATE";
        public const string ImportCommand = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - IMPORT_COMMAND";
        public const string ImportPivotReportCommand = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - IMPORT_PIVOT_REPORT_COMMAND";
        public const string IntegrationCommand = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - INTEGRATION_COMMAND";
        public const string ViewAggReportCommand = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - VIEW_ARGREPORT";
        public const string DegradationPointSimulatorCommand = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DP_SIMULATOR_COMMAND";
        public const string ForceDemofileReset = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - FORCE_RESET_DEMOFILE_COMMAND";
    }
}
