/*
 * Wraps a CreateSimulation control in a base OK/Cancel dialog helper, initialising it with the
 * default title and a 510 by 510 size, and forwards that control's Result to callers.
 */
#pragma warning disable 1591

using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using Lorleno.Client.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Component.DialogHelper;


namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
  public class CreateSimulationHelper : BaseOkCancelDialogHelper<CreateSimulation>
  {
    public const string DEFAULT_TITLE = "Create New Simulation";

    #region ctor
    public CreateSimulationHelper(CreateSimulation sim) { base.Init(CreateSimulationHelper.DEFAULT_TITLE,new Size(510, 510), sim); }
    #endregion ctor

    /// <summary>
    /// Reads the wrapped control's result on every access instead of storing a copy.
    /// </summary>
    public ICreateSimulationResult Result { get { return _control.Result; } }
  }
}
