using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Report.Properties;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    public class ReportFormatOptions : XtraUserControl
    {
        #region Fields

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private RadioGroup radioGroupType;
        private RadioGroup radioGroupFormat;
        private LayoutControlItem layoutControlItemFormat;
        private LayoutControlItem layoutControlItemType;
        private EmptySpaceItem emptySpaceItem2;

        #endregion

        #region Constructors

        public ReportFormatOptions()
        {
            InitializeComponent();

            radioGroupType.EditValueChanged += radioGroupType_EditValueChanged;
            radioGroupFormat.EditValueChanged += radioGroupFormat_EditValueChanged;

            radioGroupType.Properties.AllowFocused = false;
            radioGroupFormat.Properties.AllowFocused = false;
        }

        #endregion

        #region Events

        private event EventHandler<EventArgs> _dataFormatEditValueChanged;

        public event EventHandler<EventArgs> DataFormatEditValueChanged
        {
            add { this._dataFormatEditValueChanged += value; }
            remove { this._dataFormatEditValueChanged -= value; }
        }

        private event EventHandler<EventArgs> _sumTypeEditValueChanged;

        public event EventHandler<EventArgs> SumTypeEditValueChanged
        {
            add { this._sumTypeEditValueChanged += value; }
            remove { this._sumTypeEditValueChanged -= value; }
        }

        #endregion

        #region Function Members

        public void Init(ReportSumType sumType, DataFormat dataFormat)
        {
            this.radioGroupFormat.EditValue = (int)dataFormat;
            this.radioGroupType.EditValue = (int)sumType;
        }

        public int SumTypeSelection()
        {
            if (this.radioGroupType.EditValue == null)
            {
                return (int)ReportSumType.AssetQuantity;
            }

            return (int)this.radioGroupType.EditValue;
        }

        public int DataFormatSelection()
        {
            if (this.radioGroupFormat.EditValue == null)
            {
                return (int)DataFormat.Absolute;
            }

            return (int)this.radioGroupFormat.EditValue;
        }

        public void HideDataFormat()
        {
            this.layoutControlItemFormat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemType.TextLocation = Locations.Left;
        }

        #endregion

        #region Application

        private void radioGroupFormat_EditValueChanged(object sender, EventArgs e)
        {
            if (this._dataFormatEditValueChanged != null)
            {
                this._dataFormatEditValueChanged(sender, e);
            }
        }

        private void radioGroupType_EditValueChanged(object sender, EventArgs e)
        {
            if (this._sumTypeEditValueChanged != null)
            {
                this._sumTypeEditValueChanged(sender, e);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            radioGroupType = new RadioGroup();
            radioGroupFormat = new RadioGroup();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItemFormat = new LayoutControlItem();
            layoutControlItemType = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroupFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(this.radioGroupType);
            layoutControl1.Controls.Add(this.radioGroupFormat);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Margin = new Padding(1, 1, 1, 1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(530, 68);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // radioGroupType
            // 
            radioGroupType.Location = new Point(110, 5);
            radioGroupType.Name = "radioGroupType";
            radioGroupType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "by Asset Quantity"), new RadioGroupItem(2, "by Asset Value"), new RadioGroupItem(1, "by Network Measure") });
            radioGroupType.Size = new Size(415, 26);
            radioGroupType.StyleController = this.layoutControl1;
            radioGroupType.TabIndex = 5;
            // 
            // radioGroupFormat
            // 
            radioGroupFormat.Location = new Point(110, 37);
            radioGroupFormat.Name = "radioGroupFormat";
            radioGroupFormat.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "Absolute"), new RadioGroupItem(1, "Percentage") });
            radioGroupFormat.Size = new Size(192, 26);
            radioGroupFormat.StyleController = this.layoutControl1;
            radioGroupFormat.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItemFormat, layoutControlItemType, emptySpaceItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new Size(530, 68);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemFormat
            // 
            layoutControlItemFormat.Control = this.radioGroupFormat;
            layoutControlItemFormat.Image = Resources.image_dataType;
            layoutControlItemFormat.Location = new Point(0, 32);
            layoutControlItemFormat.Name = "layoutControlItemFormat";
            layoutControlItemFormat.Size = new Size(303, 32);
            layoutControlItemFormat.Text = "Data Format :";
            layoutControlItemFormat.TextSize = new Size(101, 16);
            // 
            // layoutControlItemType
            // 
            layoutControlItemType.Control = this.radioGroupType;
            layoutControlItemType.Image = Resources.Settings;
            layoutControlItemType.Location = new Point(0, 0);
            layoutControlItemType.Name = "layoutControlItemType";
            layoutControlItemType.Size = new Size(526, 32);
            layoutControlItemType.Text = "Report Type :";
            layoutControlItemType.TextSize = new Size(101, 16);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(303, 32);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(223, 32);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // ReportFormatOptions
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(layoutControl1);
            Margin = new Padding(1, 1, 1, 1);
            MaximumSize = new Size(530, 68);
            MinimumSize = new Size(530, 68);
            Name = "ReportFormatOptions";
            Size = new Size(530, 68);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(radioGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroupFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
