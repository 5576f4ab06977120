using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.ValidateBudget
{
    /// <summary>
    /// Lists the messages of a budget check, one a line; says the budget is valid when there are none.
    /// </summary>
    public partial class ValidateBudget : BaseUserControl
    {
        public const string VALID_MESSAGE = "The budget is within what the network can spend in every year.";

        public ValidateBudget(IEnumerable<string> messages)
        {
            InitializeComponent();
            var lines = messages.ToArray();
            memoEditMessages.Lines = lines.Length == 0 ? new[] { VALID_MESSAGE } : lines;
        }
    }
}
