/*
 * Presenter for the operational cost page; it adds only a typed view of the section data it
 * inherits from its generic base presenter.
 */
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

using DevExpress.XtraBars;

using Lorleno.Common.Component;
using Lorleno.Common;
using Lorleno.Common.Toolkit;
using Cysalix.Common;
using Lorleno.Common.Info;
using Lorleno.Common.Data;
using DevExpress.XtraEditors;

using Lorleno.Client.MyPredictor.Data;
using DevExpress.Xpo;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Interface;
using Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage;


namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage
{
    /// <summary>
    /// The generic argument ties this presenter to the IOperationalCostPage view.
    /// </summary>
    public class OperationalCostPagePresenter : BaseSectionPresenter<IOperationalCostPage>
    {
        #region Properties

        public IOperationalCostPageDS DataStore
        {
            // The cast throws InvalidCastException if SectionData holds another type, and returns
            // null when SectionData is null.
            get { return (IOperationalCostPageDS)SectionData; }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Adds no setup of its own; only the base constructor runs.
        /// </summary>
        public OperationalCostPagePresenter()
        {

        }

        #endregion
    }
}
