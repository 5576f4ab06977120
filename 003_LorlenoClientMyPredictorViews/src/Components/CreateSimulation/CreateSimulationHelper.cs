#pragma warning disable 1591

using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using Lorleno.Client.Common;
using Lorleno.Client.Common.CommonComponents.Components;
using Lorleno.Client.Common.Factories;
using Lorleno.Client.Common.Components.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.Common.Services.Core.CoreUOW;
using Lorleno.Client.Common.Services.CommonUOW;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.ArcgisOnline.Controls;
using Lorleno.Client.MyPredictor.Controls.Helpers;
using Lorleno.Client.MyPredictor.Controls.Constant;
using Lorleno.Client.MyPredictor.Controls.Forms;
using Lorleno.Client.MyPredictor.Presenters;
using Lorleno.Client.MyPredictor.Views.frmConfigurator;
using Lorleno.Client.MyPredictor.Services.Portfolio;
using Lorleno.Client.MyPredictor.Services.Template;
using Lorleno.Common.Component.DialogHelper;


namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
  public class CreateSimulationHelper : BaseOkCancelDialogHelper<CreateSimulation>
  {
    public const string DEFAULT_TITLE = "Create New Simulation";

    #region ctor
    /// <summary>
    /// Uses the default title and a fixed 510 by 510 dialog size, and passes the simulation control
    /// to the base dialog setup.
    /// </summary>
    public CreateSimulationHelper(CreateSimulation sim) { base.Init(CreateSimulationHelper.DEFAULT_TITLE,new Size(510, 510), sim); }
    #endregion ctor

    /// <summary>
    /// Read straight from the control, so it reflects whatever the control holds at the moment of
    /// access.
    /// </summary>
    public ICreateSimulationResult Result { get { return _control.Result; } }
  }
}
