using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage;
using Lorleno.Common;
using Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage.DataObjects;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage
{
    [SmartPart]
    public class PresetPage : BaseSection, IPresetPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        ///  <summary> 
        ///  Clean up any resources being used.
        ///  </summary>
        ///  <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.yearlyBudget1 = new Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard.YearlyBudget(true);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.serviceView1 = new Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard.ServiceView(true);
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PreYearPreset = new System.Windows.Forms.BindingSource(this.components);
            this.PreServicePreset = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreYearPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreServicePreset)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.serviceView1);
            this.layoutControl1.Controls.Add(this.yearlyBudget1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(20, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1179, 347, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 500);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 500);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // yearlyBudget1
            // 
            this.yearlyBudget1.BindingSource_YearlyBudget = null;
            this.yearlyBudget1.Location = new System.Drawing.Point(12, 12);
            this.yearlyBudget1.Name = "yearlyBudget1";
            this.yearlyBudget1.Size = new System.Drawing.Size(476, 195);
            this.yearlyBudget1.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.yearlyBudget1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(480, 199);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // serviceView1
            // 
            this.serviceView1.BindingSource_DesiredService = null;
            this.serviceView1.Location = new System.Drawing.Point(12, 227);
            this.serviceView1.Name = "serviceView1";
            this.serviceView1.Size = new System.Drawing.Size(476, 261);
            this.serviceView1.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.serviceView1;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(480, 281);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(3, 13);
            // 
            // PresetPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PresetPage";
            this.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.Size = new System.Drawing.Size(520, 520);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreYearPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreServicePreset)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private OptimizationView.OptimizationForm.Wizard.ServiceView serviceView1;
        private OptimizationView.OptimizationForm.Wizard.YearlyBudget yearlyBudget1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource PreYearPreset;
        private System.Windows.Forms.BindingSource PreServicePreset;



        public PresetPage()
        {
            InitializeComponent();
            this.addLayoutControl(this.layoutControl1);

        }

        public override void LoadData(object sectionData)
        {
            PresetPageDs ds = (PresetPageDs)sectionData;

            this.yearlyBudget1.BindingSource_YearlyBudget = ds.PreYearPreset;

            this.serviceView1.BindingSource_DesiredService = ds.dtDesiredDService;
        }
    }
}
