/*
 * Builds the portfolio section page: name and description editors bound through
 * bindingSourcePortfolio, a description label and a column of action buttons. The constructor sets
 * colours, click handlers, DPI scaling and validation registration, and the injected presenter
 * supplies product mode and data. OnLoad uses product mode, region and license to decide which
 * buttons are visible or enabled. Each click handler checks the same condition again before
 * calling the presenter, so a button enabled some other way still does nothing outside the allowed
 * mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls;
using Lorleno.Client.MyPredictor.Views.Components;
using DevExpress.XtraEditors;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using Lorleno.Client.MyPredictor.Views.MainView;
using Cysalix.Common;
using Lorleno.Common.License;
using Lorleno.Common.Component;
using Lorleno.Client.MyPredictor.Common.Settings;
using Cysalix.Controls.Validation.ErrorManager;
using Cysalix.Controls.Validation.ErrorManager.ErrorProvider;
using Lorleno.Infrastructure.Interface;
using Lorleno.Infrastructure.Interface.Constants;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    [SmartPart]
    public partial class PortfolioScreenPage : BaseSection, IPortfolioScreenPage
    {
        /// <summary>
        /// Grab License load from primitive licensing
        /// </summary>
        private bool _internalUser;

        /// <summary>
        /// Injected through the Presenter setter and used from OnLoad on, so it must be set before
        /// the page loads.
        /// </summary>
        private PortfolioScreenPagePresenter _presenter;

        #region Constructors and Destructors

        public PortfolioScreenPage()
        {
            InitializeComponent();
            this.panel12.BackColor = Color.FromArgb(120, 120, 120);
            this.panel22.BackColor = Color.FromArgb(0, 141, 168);

            this.label3.Text =ResourcesDesc.PortfolioDescription;

            // Each button gets a helper built from the button, black and the same teal used for
            // panel22.
            new ButtonAppearenceHelper(this.superFlatButton_Add, Color.Black, Color.FromArgb(0, 141, 168));
            this.superFlatButton_Add.Click += superFlatButton_Add_Click;

            new ButtonAppearenceHelper(this.superFlatButton_DataImport, Color.Black, Color.FromArgb(0, 141, 168));
            this.superFlatButton_DataImport.Click += superFlatButton_DataImport_Click;

            new ButtonAppearenceHelper(this.superFlatButton_Report, Color.Black, Color.FromArgb(0, 141, 168));
            this.superFlatButton_Report.Click += button_Report_Click;

            new ButtonAppearenceHelper(this.superFlatButton_Integration, Color.Black, Color.FromArgb(0, 141, 168));
            this.superFlatButton_Integration.Click += superFlatButton_Integration_Click;

            new ButtonAppearenceHelper(this.superFlatButton_StoryMapLink, Color.Black, Color.FromArgb(0, 141, 168));
            this.superFlatButton_StoryMapLink.Click += superFlatButton_launchStoryMap_Click;

            this.simpleButtonEditLaunch.Click += this.simpleButton_SetUpLink_Click;

            var dpi = DpiHelper.GetLazyDpi(this);

            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_Desc, dpi, true, false);
            DpiHelper.SetControlDpi(superFlatButton_Add, dpi, true, true);
            DpiHelper.SetControlDpi(superFlatButton_DataImport, dpi, true, true);
            DpiHelper.SetControlDpi(superFlatButton_Report, dpi, true, true);
            DpiHelper.SetControlDpi(superFlatButton_Integration, dpi, true, true);
            DpiHelper.SetControlDpi(superFlatButton_StoryMapLink, dpi, true, true);
            // Each call pairs a control with the button the designer places below it: Add at y 46,
            // DataImport 79, Report 112, Integration 145, StoryMap 178.
            GuiHelper.SetControlLocationDpi(label_Group, superFlatButton_Report);
            GuiHelper.SetControlLocationDpi(superFlatButton_Add, superFlatButton_DataImport);
            GuiHelper.SetControlLocationDpi(superFlatButton_DataImport, superFlatButton_Report);
            GuiHelper.SetControlLocationDpi(superFlatButton_Report, superFlatButton_Integration);
            GuiHelper.SetControlLocationDpi(superFlatButton_Integration, superFlatButton_StoryMapLink);

            if (DpiHelper.IsNeedScale(dpi))
            {
                var scalerRate = DpiHelper.GetScaleRate(dpi);

                var orignalFont = this.labelControl_Name.Font;
                // The size is divided by the rate, so 11.25pt at a rate of 1.25 becomes 9pt. The
                // two-argument Font constructor gives regular style, so the designer's bold is not
                // carried over.
                var scaledFont = new Font(orignalFont.FontFamily, ((float)(orignalFont.Size / scalerRate)));

                this.labelControl_Name.Font = scaledFont;
            }

            this.addLayoutControl(layoutControl_Form);
            // The display names given here go with the editors bound to the model's Name and
            // Description.
            this.addStandardControl(this.textEdit_Name, "Portfolio Name");
            this.addStandardControl(this.memoEdit_Desc, "Description");
        }

        #endregion

        #region Public Events

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
            _internalUser = LicenseLoader.IsCysalixUser();

            // && binds before ||, so an internal user gets the story map button in any product
            // mode or region.
            this._enableStoryMap = this._presenter.ProductMode == ProductMode.Professional && DemofileChecker.IsUsRegion()
                                   || _internalUser;

            this.superFlatButton_StoryMapLink.Visible = this._enableStoryMap;
            this.superFlatButton_StoryMapLink.Enabled = this._enableStoryMap;

            this.simpleButtonEditLaunch.Visible = _internalUser;
            this.simpleButtonEditLaunch.Enabled = _internalUser;


            // Enterprise keeps all buttons enabled; any other mode disables Add, Import and
            // Integration below, while Service Planning stays enabled.
            if (this._presenter.ProductMode == ProductMode.Enterprise)
            {
                return;
            }

            this.superFlatButton_DataImport.Enabled = false;
            this.superFlatButton_Integration.Enabled = false;
            this.superFlatButton_Add.Enabled = false;

        }
        #endregion

        #region Presenter related definitions

        /// <summary>
        /// ObjectBuilder creates a new presenter for this page, and the setter points its View back
        /// at this page.
        /// </summary>
        [CreateNew]
        public PortfolioScreenPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Set in OnLoad and read again by the story map click handler.
        /// </summary>
        private bool _enableStoryMap { get; set; }
     


        void button_Report_Click(object sender, EventArgs e)
        {
            _presenter.ViewAggregationReport();
        }

        private void superFlatButton_DataImport_Click(object sender, EventArgs e)
        {
            if (this._presenter.ProductMode == ProductMode.Enterprise)
            {
                this._presenter.TemplateImport();
            }
        }

        private void superFlatButton_Integration_Click(object sender, EventArgs e)
        {
            if (this._presenter.ProductMode == ProductMode.Enterprise)
            {
                this._presenter.Integration();
            }
        }


        void superFlatButton_Add_Click(object sender, EventArgs e)
        {
            if (this._presenter.ProductMode == ProductMode.Enterprise)
            {
                _presenter.Add(sender, e);
            }

        }

        private void superFlatButton_launchStoryMap_Click(object sender, EventArgs e)
        {
            // The flag from OnLoad is checked again, so the call happens only for a licence that
            // showed the button.
            if (_enableStoryMap)
                _presenter.LaunchStoryMap();
        }

        private void simpleButton_SetUpLink_Click(object sender, EventArgs e)
        {
            // Only internal users reach SetUpLinks, matching the button's visibility set in
            // OnLoad.
            if (_internalUser)
            {
                this._presenter.SetUpLinks();
            }

        }
        #endregion


        protected override void doLoadData()
        {
            // The base load runs first; then the binding source is filled from the presenter's
            // DataStore, which updates both bound editors and the error provider that shares this
            // source.
            base.doLoadData();
            bindingSourcePortfolio.LoadData(_presenter.DataStore);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed before the designer components.
                if (_presenter != null)
                    this._presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
