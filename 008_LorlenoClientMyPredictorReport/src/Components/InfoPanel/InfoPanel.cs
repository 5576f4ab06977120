/*
 * A DevExpress user control that shows a report header: a bold title, a simulation name, a
 * combined data/model/strategy line and a creation date, each in a label placed by the designer
 * layout. The text properties write straight into the labels and read back from them, and each
 * setter copies the value into the label's tooltip as well, so text cut short by AutoEllipsis can
 * still be read on hover. The IsShow setters switch whole layout items, caption included, between
 * always and never visible. InitializeComponent must run before any property is touched, because
 * every property works on controls it creates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Report.Components.InfoPanel
{
    public partial class InfoPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Keeps the raw value behind CreateDate, because the label holds only a formatted string
        /// that cannot be read back as a DateTime.
        /// </summary>
        private DateTime _createDate;

        public InfoPanel()
        {
            InitializeComponent();

            // Must come after InitializeComponent, since the label object exists only once it has
            // run.
            labelControl_Title.ForeColor = Lorleno.Common.Component.UtilView.H3CaptionForeColor;

            // Every row starts visible and the three text fields start empty, so the designer
            // placeholders such as "labelControl1" are cleared; CreateDate is not set here, so its
            // label keeps its placeholder until a date is assigned.
            IsShowTitle = true;
            IsShowSimulationName = true;
            IsShowOtherName = true;
            IsShowCreateDate = true;
            Title = String.Empty;
            SimulationName = String.Empty;
            OtherName = String.Empty;
        }

        public String Title
        {
            get
            {
                return labelControl_Title.Text;
            }
            set
            {
                // The chained assignment sets Text first, then gives the tooltip the same value.
                labelControl_Title.ToolTip = labelControl_Title.Text = value;
            }
        }

        public String SimulationName
        {
            get
            {
                return labelControl_SimulationName.Text;
            }
            set
            {
                labelControl_SimulationName.ToolTip = labelControl_SimulationName.Text = value;
            }
        }

        public String OtherName
        {
            get
            {
                return labelControl_OtherName.Text;
            }
            set
            {
                labelControl_OtherName.ToolTip = labelControl_OtherName.Text = value;
            }
        }
        public DateTime CreateDate
        {
            get
            {
                return _createDate;
            }
            set
            {
                _createDate = value;
                // For example, a date gives the current culture's long date, then " - ", then its
                // long time.
                labelControl_CreateDate.ToolTip = labelControl_CreateDate.Text = String.Format(@"{0} - {1}",
                    _createDate.ToLongDateString(), _createDate.ToLongTimeString()
                    );
            }
        }

        /// <summary>
        /// Write-only, like the other IsShow properties, so visibility cannot be read back through
        /// this control.
        /// </summary>
        public Boolean IsShowTitle
        {
            set
            {
                layoutControlItem_Title.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public Boolean IsShowSimulationName
        {
            set
            {
                layoutControlItem_SimulationName.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public Boolean IsShowOtherName
        {
            set
            {
                layoutControlItem_OtherNames.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public Boolean IsShowCreateDate
        {
            set
            {
                layoutControlItem_CreateDate.Visibility = value ?
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }
}
