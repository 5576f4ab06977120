/*
 * A WinForms view section where the user names a simulation and picks a service index or criteria,
 * a data set, a model and a strategy from four grid lookups. All of these are bound through one
 * binding source to the presenter's result object. The presenter is injected through the Presenter
 * setter and owns the data store; on load the view fills the lookups from the store, preselects
 * the first item of each list and binds the result. Each lookup change is written straight into
 * the result. Three handlers on the default tooltip controller supply hover tips: one picks the
 * title and text, and for service items the other two size the tip and paint it as a table of the
 * service's records and weights.
 */
namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using Lorleno.Client.MyPredictor.Component;
	using Lorleno.Client.MyPredictor.Component.Properties;
	using Lorleno.Client.MyPredictor.Component.Sections;
	using Lorleno.Client.MyPredictor.Component.ToolTip;
	using Lorleno.Client.MyPredictor.Interface;
	using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects;
	using Lorleno.Common;
	using Lorleno.Common.Component;
	using Lorleno.Common.Component.UIControls;
	using Lorleno.Common.Degradation;

	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraEditors.Popup;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraLayout;
	using DevExpress.XtraWizard;

	using Microsoft.Practices.CompositeUI.SmartParts;
	using Microsoft.Practices.ObjectBuilder;
	using Cysalix.Controls.Validation.ErrorManager.ErrorProvider;

	/// <summary>
	/// The create simulation.
	/// </summary>
	[SmartPart]
	public class CreateSimulation : BaseSection, ICreateSimulation
	{
		#region Fields

		/// <summary>
		///   The presenter.
		/// </summary>
		private CreateSimulationPresenter _presenter;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		/// <summary>
		/// Binds every editor to a member of ICreateSimulationResult: Name, ServiceGuid, Data,
		/// Model, Strategy and the nested Strategy.AnalysisYear.
		/// </summary>
		private System.Windows.Forms.BindingSource resultBindingSource;
		/// <summary>
		/// Read-only and bound with OnPropertyChanged, so the analysis year follows whichever
		/// strategy the result currently holds.
		/// </summary>
		private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_Year;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		/// <summary>
		/// Validates against resultBindingSource, so errors attach to the editors bound to the
		/// result's members.
		/// </summary>
		private Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider errorProvider;
		private DevExpress.XtraEditors.TextEdit textEdit_SimulationName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_service;
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_strategy;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditView_strategy;
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_model;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditView_model;
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_data;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditView_data;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_strategy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_model;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_data;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_service;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView_service;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_services;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		///   Initializes a new instance of the <see cref = "CreateSimulation" /> class.
		/// </summary>
		public CreateSimulation()
		{
			this.InitializeComponent();
			this.addLayoutControl(layoutControl1);

			// The lookups start with no source; doLoadData fills them once the presenter's data
			// store is available.
			this.gridLookUpEdit_data.Properties.DataSource = null;
			this.gridLookUpEdit_data.Properties.DisplayMember = "Name";
			this.gridLookUpEdit_data.EditValueChanged += editValueChanged;
			this.gridLookUpEdit_data.QueryPopUp += gridLookUpEdit_QueryPopUp;

			this.gridLookUpEdit_model.Properties.DataSource = null;
			this.gridLookUpEdit_model.Properties.DisplayMember = "Name";
			this.gridLookUpEdit_model.EditValueChanged += editValueChanged;
			this.gridLookUpEdit_model.QueryPopUp += gridLookUpEdit_QueryPopUp;

			this.gridLookUpEdit_strategy.Properties.DataSource = null;
			this.gridLookUpEdit_strategy.Properties.DisplayMember = "Name";
			this.gridLookUpEdit_strategy.EditValueChanged += editValueChanged;
			this.gridLookUpEdit_strategy.QueryPopUp += gridLookUpEdit_QueryPopUp;

			// The service lookup alone sets ValueMember to Oid, so its EditValue is a Guid
			// matching the ServiceGuid binding. The data, model and strategy lookups have no
			// ValueMember, so their EditValue is the record object itself, bound to Data, Model
			// and Strategy.
			this.gridLookUpEdit_service.Properties.DataSource = null;
			this.gridLookUpEdit_service.Properties.ValueMember = "Oid";
			this.gridLookUpEdit_service.Properties.DisplayMember = "Name";
			this.gridLookUpEdit_service.EditValueChanged += editValueChanged;
			this.gridLookUpEdit_service.QueryPopUp += gridLookUpEdit_QueryPopUp;

			// The handlers split the work: GetActiveObjectInfo chooses a tip's title and text,
			// CalcSize sets its size and CustomDraw paints it; the last two act only for the
			// service editor or its popup list.
			defaultToolTipController1.DefaultController.GetActiveObjectInfo += DefaultController_GetActiveObjectInfo;
			defaultToolTipController1.DefaultController.CustomDraw += toolTipController2_CustomDraw;
			defaultToolTipController1.DefaultController.CalcSize += toolTipController2_CalcSize;
		}

		~CreateSimulation()
		{
			// Detaches the same three handlers that the constructor attached.
			defaultToolTipController1.DefaultController.GetActiveObjectInfo -= DefaultController_GetActiveObjectInfo;
			defaultToolTipController1.DefaultController.CustomDraw -= toolTipController2_CustomDraw;
			defaultToolTipController1.DefaultController.CalcSize -= toolTipController2_CalcSize;
		}

		#endregion

		#region Properties

		/// <summary>
		///   Sets Presenter.
		/// </summary>
		[CreateNew]
		public CreateSimulationPresenter Presenter
		{
			// The [CreateNew] attribute has the object builder supply a fresh presenter. The
			// back-reference View = this lets the presenter reach this view through
			// ICreateSimulation.
			set
			{
				this._presenter = value;
				this._presenter.View = this;
			}
		}

		/// <summary>
		/// The base presenter.
		/// </summary>
		protected override Lorleno.Client.MyPredictor.Component.Sections.IBaseSectionPresenter basePresenter
		{
			get
			{
				return this._presenter;
			}
		}

		/// <summary>
		/// Gets Data store.
		/// </summary>
		private ICreateSimulationDS DataStore
		{
			get
			{
				// Reads through the presenter, so it is only usable after Presenter has been set.
				return _presenter.DataStore;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Does Load data.
		/// </summary>
		protected override void doLoadData()
		{
			base.doLoadData();

			// The lookup sources are filled before the result is set, so the bound editors can
			// find the preselected items among their rows.
			this.initializeGridDataSources();

			var result = DataStore.Result;
			// Each choice defaults to the first item of its list, or to null when that list is
			// empty; the service choice stores only the first service's Oid.
			result.Data = DataStore.Data.DefaultIfEmpty(null).First();
			result.Model = DataStore.Model.DefaultIfEmpty(null).First();
			result.Strategy = DataStore.Strategy.DefaultIfEmpty(null).First();
			result.ServiceGuid = DataStore.Services.DefaultIfEmpty(null).First().Oid;
			this.resultBindingSource.LoadData(result);
		}

		private void initializeGridDataSources()
		{
			// ToList hands each editor a concrete list instead of a deferred sequence that would
			// be re-enumerated.
			gridLookUpEdit_data.Properties.DataSource = DataStore.Data.ToList();
			gridLookUpEdit_model.Properties.DataSource = DataStore.Model.ToList();
			gridLookUpEdit_strategy.Properties.DataSource = DataStore.Strategy.ToList();
			gridLookUpEdit_service.Properties.DataSource = DataStore.Services.ToList();
		}

		void editValueChanged(object sender, EventArgs e)
		{
			// The default binding update mode pushes a value only on validation. WriteValue copies
			// the new choice into the result immediately, and EndEdit commits it, so Result is
			// current before focus leaves the editor.
			var s = sender as GridLookUpEdit;
			if (s != null && s.DataBindings != null && s.DataBindings.Count > 0)
			{
				s.DataBindings[0].WriteValue();
			}

			resultBindingSource.EndEdit();
			resultBindingSource.RefreshUI();
		}

		void gridLookUpEdit_QueryPopUp(object sender, CancelEventArgs e)
		{
			var gridLookUpEdit = sender as GridLookUpEdit;
			if (sender != null)
			{
				// Sizes the popup to the editor's width less 4 pixels; for the 476-pixel-wide
				// editors here that gives 472.
				gridLookUpEdit.Properties.PopupFormSize = new Size(gridLookUpEdit.Width - 4, 10);
			}
		}

		/// <summary>
		///   Gets the simulation result.
		/// </summary>
		public ICreateSimulationResult Result 
		{
			get
			{
				return this.DataStore.Result;
			}
		}

		void DefaultController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.SelectedControl == null) return;
			// A GridControl whose parent is a PopupGridLookUpEditForm is an open dropdown list.
			// The popup's owner editor is matched by Name to choose the row type to expect.
			if ((e.SelectedControl as GridControl) != null && (e.SelectedControl as GridControl).Parent != null && (e.SelectedControl as GridControl).Parent.GetType().Equals(typeof(PopupGridLookUpEditForm)))
			{
				var popUp = (e.SelectedControl as GridControl).Parent as PopupGridLookUpEditForm;
				if (popUp.OwnerEdit.Name == gridLookUpEdit_data.Name)
				{
					displayToolTipForGridPopUp<IDataRecord>(gridLookUpEditView_data, e);
				}
				else if (popUp.OwnerEdit.Name == gridLookUpEdit_model.Name)
				{
					displayToolTipForGridPopUp<IModelRecord>(gridLookUpEditView_model, e);
				}
				else if (popUp.OwnerEdit.Name == gridLookUpEdit_strategy.Name)
				{
					displayToolTipForGridPopUp<IStrategyRecord>(gridLookUpEditView_strategy, e);

				}
				else if (popUp.OwnerEdit.Name == gridLookUpEdit_service.Name)
				{
					displayToolTipForGridPopUp<IServiceRecord>(gridView_service, e);
				}
			}
			else
			{
				// Hovering the closed editor instead describes the item currently held in Result.
				if (e.SelectedControl.Equals(gridLookUpEdit_data))
				{
					displayToolTipForGrid(gridLookUpEditView_data, e, Result.Data.Name, Result.Data.Description);
				}
				else if (e.SelectedControl.Equals(gridLookUpEdit_model))
				{
						displayToolTipForGrid(gridLookUpEditView_model, e, Result.Model.Name, Result.Model.Description);
				}
				else if (e.SelectedControl.Equals(gridLookUpEdit_strategy))
				{
					displayToolTipForGrid(gridLookUpEditView_strategy, e, Result.Strategy.Name, Result.Strategy.Description);
				}
				else if (e.SelectedControl.Equals(gridLookUpEdit_service))
				{
					// The service tip's text is the selected Guid as a string; CustomDraw parses
					// that text back to find which service to paint.
					displayToolTipForGrid(gridView_service, e, Result.Name, Result.ServiceGuid.ToString());
				}
			}
		}

		private void displayToolTipForGrid(GridView view, ToolTipControllerGetActiveObjectInfoEventArgs e, string title, string tipText)
		{
			// The hit row handle is passed to ToolTipHelper.CreateToolTip together with the title
			// and text.
			GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
			e.Info = ToolTipHelper.CreateToolTip(info.RowHandle, title, tipText);
		}

		private void displayToolTipForGridPopUp<T>(GridView view, ToolTipControllerGetActiveObjectInfoEventArgs e )
		{
			GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
			// A tip is built only when the pointer is over a cell whose row object is of type T;
			// headers, empty space and rows of another type produce none.
			if (info.InRowCell && view.GetRow(info.RowHandle) is T)
			{
				var record = (T)view.GetRow(info.RowHandle);
				if (record is IDataRecord)
				{
					IDataRecord dataRecord = record as IDataRecord;
					e.Info = ToolTipHelper.CreateToolTip(info.RowHandle, dataRecord.Name, dataRecord.Description);
				}
				else if (record is IModelRecord)
				{
					IModelRecord modelRecord = record as IModelRecord;
					e.Info = ToolTipHelper.CreateToolTip(info.RowHandle, modelRecord.Name, modelRecord.Description);
				}
				else if (record is IStrategyRecord)
				{
					IStrategyRecord strategyRecord = record as IStrategyRecord;
					e.Info = ToolTipHelper.CreateToolTip(info.RowHandle, strategyRecord.Name, strategyRecord.Description);
				}
				else if (record is IServiceRecord)
				{
					IServiceRecord serviceRecord = record as IServiceRecord;
					// Service rows use their Oid string as the text, so CustomDraw can look up the
					// same record by Guid.
					e.Info = ToolTipHelper.CreateToolTip(info.RowHandle, serviceRecord.Name, serviceRecord.Oid.ToString());
				}
			};
		}

		private IServiceRecord getFocusedServiceRow()
		{
			// Starts from the service whose Oid equals Result.ServiceGuid and prefers the popup's
			// focused row when one exists. The result is null when nothing matches and no row is
			// focused, or when the focused row is not an IServiceRecord.
			IServiceRecord serviceRecord = DataStore.Services.FirstOrDefault(s => s.Oid == Result.ServiceGuid);

			var o = gridView_service.GetFocusedRow();
			if (o != null)
			{
				serviceRecord = o as IServiceRecord;
			}
			return serviceRecord;
		}


		private void toolTipController2_CalcSize(object sender, ToolTipControllerCalcSizeEventArgs e)
		{
			if (e.SelectedControl == null) return;

			if (e.SelectedControl.Equals(gridLookUpEdit_service) || this.isServiceGridPopUpList(e.SelectedControl))
			{
				// The defaults of 300 by 80 are a minimum; each grows to fit the service's table.
				// Example: 3 records give a height of 3*20+60=120, which exceeds 80. A NameWidth
				// of 150 and a WeightWidth of 60 give a width of 150+60+40=250, so the width stays
				// 300. With no service, both computed values are 0 and the tip stays 300x80.
				int toolTipTextWidth = 300;
				int toolTipTextHeight = 80;
				int toolTipHeight = 0;

				var selectedService = getFocusedServiceRow();

				toolTipHeight = selectedService == null ? 0 : selectedService.ServiceRecords.Count() * 20 + 60;
				int toolTipWidth = selectedService == null ? 0 : selectedService.NameWidth + selectedService.WeightWidth + 40;

				if (toolTipHeight > toolTipTextHeight)
				{
					toolTipTextHeight = toolTipHeight;
				}

				if (toolTipWidth > toolTipTextWidth)
				{
					toolTipTextWidth = toolTipWidth;
				}
				e.Size = new Size(toolTipTextWidth, toolTipTextHeight);
			}
		}

		private void toolTipController2_CustomDraw(object sender, ToolTipControllerCustomDrawEventArgs e)
		{
			if (e.ShowInfo == null) return;
			if (e.ShowInfo.SelectedControl == null) return;

			if (e.ShowInfo.SelectedControl.Equals(gridLookUpEdit_service) || this.isServiceGridPopUpList(e.ShowInfo.SelectedControl))
			{
				var stringCentreAlign = new StringFormat() { LineAlignment = StringAlignment.Center };
				var headerFont = new Font(UtilView.LabelTooltipFont.FontFamily, UtilView.LabelTooltipFont.Size, FontStyle.Bold);
				var detailFont = UtilView.LabelTooltipFont;

				int x, y, height;
				x = 20;
				y = 30;
				height = 15;

				int textboxPadding = 15;
				int textboxMargin = 3;

				// The tip text set in GetActiveObjectInfo carries the service Guid. If it does not
				// parse, the first service is painted; if it parses but matches nothing,
				// selectedService becomes null and nothing is drawn.
				var serviceGuid = e.ShowInfo.ToolTip;

				var selectedService = DataStore.Services.DefaultIfEmpty(null).First();
				Guid selectedGuid;
				if (Guid.TryParse(serviceGuid, out selectedGuid))
				{
					selectedService = DataStore.Services.FirstOrDefault(s => s.Oid == selectedGuid);
				}

				if (selectedService != null)
				{
					var selectedServiceName = selectedService.Name;

					// Layout: the icon sits at (20,6) and the service name at x 40. The header row
					// is at y 30 with a height of 15. Each record row starts 3 pixels below the
					// previous bottom, so rows fall at y 48, 66, 84 and so on.
					e.Cache.Graphics.Clear(Color.White);

					var icon = Resources.Index_16x16;
					e.Cache.Paint.DrawImage(e.Cache.Graphics, icon, new Point(x, 6));
					e.Cache.DrawString(selectedServiceName, detailFont, Brushes.Black, new Rectangle(40, 4, selectedService.NameWidth + textboxPadding + 4, 20), stringCentreAlign);

					var nameRectangle = new Rectangle(x, y, selectedService.NameWidth + textboxPadding + 4, height);
					// The weight column starts 4 pixels after the name column, whose width is
					// NameWidth plus 19 pixels of padding.
					var weightRectangle = new Rectangle(nameRectangle.X + nameRectangle.Width + 4, y, selectedService.WeightWidth + textboxPadding + 4, height);

					e.Cache.DrawString("Service Name", headerFont, Brushes.DimGray, nameRectangle, stringCentreAlign);
					e.Cache.DrawString("Weight", headerFont, Brushes.DimGray, weightRectangle, stringCentreAlign);

					y = nameRectangle.Bottom + textboxMargin;

					Font ff = UtilView.LabelTooltipFont;
					for (int i = 0; i < selectedService.ServiceRecords.Count(); i++)
					{
						var nameRect = new Rectangle(x, y, selectedService.NameWidth + textboxPadding + 4, height);
						var weightRect = new Rectangle(nameRect.X + nameRect.Width + 4, y, selectedService.WeightWidth, height);
						e.Cache.DrawString(selectedService.ServiceRecords.ElementAt(i).Name, ff, Brushes.DimGray, nameRect, stringCentreAlign);

						// Weights are shown only when the service is a ServiceIndexRecord; other
						// service kinds print NA in every row.
						bool isIndex = selectedService is ServiceIndexRecord;
						e.Cache.DrawString(isIndex ? selectedService.ServiceRecords.ElementAt(i).Weight.ToString() : "NA", ff, Brushes.DimGray, weightRect, stringCentreAlign);

						y = nameRect.Bottom + textboxMargin;
					}
					// Handled stops the controller from painting its default tip over this custom
					// drawing; when no service is found it stays unset and the default tip is
					// drawn.
					e.Handled = true;
				}
			}
		}

		private bool isServiceGridPopUpList(System.Windows.Forms.Control selectedControl)
		{
			bool isSerivceList = false;
			if ((selectedControl as GridControl) != null && (selectedControl as GridControl).Parent != null && (selectedControl as GridControl).Parent.GetType().Equals(typeof(PopupGridLookUpEditForm)))
			{
				var popUp = (selectedControl as GridControl).Parent as PopupGridLookUpEditForm;
				// True only for a dropdown grid whose owner editor is the service lookup, matched
				// by Name.
				isSerivceList = popUp.OwnerEdit.Name == this.gridLookUpEdit_service.Name;
			}
			return isSerivceList;
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			// The presenter is told the view is ready before base.OnLoad raises the Load event.
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		/// <summary>
		/// Disposes the presenter and the components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The presenter and components are released only on an explicit Dispose; the finalizer
			// path leaves managed objects alone.
			if (disposing)
			{
				if (_presenter != null)
				{
					this._presenter.Dispose();
				}

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// The designer builds the layout from top to bottom: simulation name at y 0, service group
		/// at 40, data at 122, model at 204, and strategy with the analysis year at 286. Each
		/// BeginInit call is paired with an EndInit after setup.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.gridLookUpEdit_service = new DevExpress.XtraEditors.GridLookUpEdit();
			this.resultBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView_service = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridLookUpEdit_strategy = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEditView_strategy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridLookUpEdit_model = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEditView_model = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridLookUpEdit_data = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEditView_data = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.textEdit_SimulationName = new DevExpress.XtraEditors.TextEdit();
			this.staticTextEdit_Year = new Lorleno.Common.Component.UIControls.StaticTextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_strategy = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem_model = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem_data = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup_service = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem_services = new DevExpress.XtraLayout.LayoutControlItem();
			this.errorProvider = new Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider(this.components);
			this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_service.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resultBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_service)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_strategy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditView_strategy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_model.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditView_model)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_data.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditView_data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SimulationName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Year.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_strategy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_model)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_service)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_services)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.gridLookUpEdit_service);
			this.layoutControl1.Controls.Add(this.gridLookUpEdit_strategy);
			this.layoutControl1.Controls.Add(this.gridLookUpEdit_model);
			this.layoutControl1.Controls.Add(this.gridLookUpEdit_data);
			this.layoutControl1.Controls.Add(this.textEdit_SimulationName);
			this.layoutControl1.Controls.Add(this.staticTextEdit_Year);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(541, 402);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// gridLookUpEdit_service
			// 
			this.gridLookUpEdit_service.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resultBindingSource, "ServiceGuid", true));
			this.gridLookUpEdit_service.Location = new System.Drawing.Point(24, 98);
			this.gridLookUpEdit_service.Name = "gridLookUpEdit_service";
			this.gridLookUpEdit_service.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gridLookUpEdit_service.Properties.View = this.gridView_service;
			this.gridLookUpEdit_service.Size = new System.Drawing.Size(476, 20);
			this.gridLookUpEdit_service.StyleController = this.layoutControl1;
			this.gridLookUpEdit_service.TabIndex = 110;
			// 
			// resultBindingSource
			// 
			this.resultBindingSource.DataSource = typeof(ICreateSimulationResult);
			// 
			// gridView_service
			// 
			this.gridView_service.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn4});
			this.gridView_service.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView_service.Name = "gridView_service";
			this.gridView_service.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView_service.OptionsView.ShowColumnHeaders = false;
			this.gridView_service.OptionsView.ShowGroupPanel = false;
			this.gridView_service.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridView_service.OptionsView.ShowIndicator = false;
			// 
			// gridColumn4
			// 
			this.gridColumn4.FieldName = "Name";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 0;
			// 
			// gridLookUpEdit_strategy
			// 
			this.gridLookUpEdit_strategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resultBindingSource, "Strategy", true));
			this.gridLookUpEdit_strategy.Location = new System.Drawing.Point(24, 344);
			this.gridLookUpEdit_strategy.Name = "gridLookUpEdit_strategy";
			this.gridLookUpEdit_strategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gridLookUpEdit_strategy.Properties.View = this.gridLookUpEditView_strategy;
			this.gridLookUpEdit_strategy.Size = new System.Drawing.Size(476, 20);
			this.gridLookUpEdit_strategy.StyleController = this.layoutControl1;
			this.gridLookUpEdit_strategy.TabIndex = 109;
			// 
			// gridLookUpEditView_strategy
			// 
			this.gridLookUpEditView_strategy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1});
			this.gridLookUpEditView_strategy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEditView_strategy.Name = "gridLookUpEditView_strategy";
			this.gridLookUpEditView_strategy.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEditView_strategy.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEditView_strategy.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEditView_strategy.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridLookUpEditView_strategy.OptionsView.ShowIndicator = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.FieldName = "Name";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridLookUpEdit_model
			// 
			this.gridLookUpEdit_model.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resultBindingSource, "Model", true));
			this.gridLookUpEdit_model.Location = new System.Drawing.Point(24, 262);
			this.gridLookUpEdit_model.Name = "gridLookUpEdit_model";
			this.gridLookUpEdit_model.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gridLookUpEdit_model.Properties.View = this.gridLookUpEditView_model;
			this.gridLookUpEdit_model.Size = new System.Drawing.Size(476, 20);
			this.gridLookUpEdit_model.StyleController = this.layoutControl1;
			this.gridLookUpEdit_model.TabIndex = 108;
			// 
			// gridLookUpEditView_model
			// 
			this.gridLookUpEditView_model.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn2});
			this.gridLookUpEditView_model.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEditView_model.Name = "gridLookUpEditView_model";
			this.gridLookUpEditView_model.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEditView_model.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEditView_model.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEditView_model.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridLookUpEditView_model.OptionsView.ShowIndicator = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.FieldName = "Name";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			// 
			// gridLookUpEdit_data
			// 
			this.gridLookUpEdit_data.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resultBindingSource, "Data", true));
			this.gridLookUpEdit_data.Location = new System.Drawing.Point(24, 180);
			this.gridLookUpEdit_data.Name = "gridLookUpEdit_data";
			this.gridLookUpEdit_data.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gridLookUpEdit_data.Properties.View = this.gridLookUpEditView_data;
			this.gridLookUpEdit_data.Size = new System.Drawing.Size(476, 20);
			this.gridLookUpEdit_data.StyleController = this.layoutControl1;
			this.gridLookUpEdit_data.TabIndex = 107;
			// 
			// gridLookUpEditView_data
			// 
			this.gridLookUpEditView_data.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn3});
			this.gridLookUpEditView_data.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEditView_data.Name = "gridLookUpEditView_data";
			this.gridLookUpEditView_data.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEditView_data.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEditView_data.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEditView_data.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridLookUpEditView_data.OptionsView.ShowIndicator = false;
			// 
			// gridColumn3
			// 
			this.gridColumn3.FieldName = "Name";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 0;
			// 
			// textEdit_SimulationName
			// 
			this.textEdit_SimulationName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resultBindingSource, "Name", true));
			this.textEdit_SimulationName.Location = new System.Drawing.Point(12, 28);
			this.textEdit_SimulationName.Name = "textEdit_SimulationName";
			this.textEdit_SimulationName.Size = new System.Drawing.Size(500, 20);
			this.textEdit_SimulationName.StyleController = this.layoutControl1;
			this.textEdit_SimulationName.TabIndex = 104;
			// 
			// staticTextEdit_Year
			// 
			this.staticTextEdit_Year.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resultBindingSource, "Strategy.AnalysisYear", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.staticTextEdit_Year.Location = new System.Drawing.Point(100, 368);
			this.staticTextEdit_Year.Name = "staticTextEdit_Year";
			this.staticTextEdit_Year.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.staticTextEdit_Year.Properties.ReadOnly = true;
			this.staticTextEdit_Year.Size = new System.Drawing.Size(400, 18);
			this.staticTextEdit_Year.StyleController = this.layoutControl1;
			this.staticTextEdit_Year.TabIndex = 103;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup6,
			this.layoutControlGroup3,
			this.layoutControlGroup2,
			this.layoutControlItem8,
			this.layoutControlGroup_service});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(524, 410);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.CustomizationFormText = "Please select the STRATEGY section";
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem7,
			this.layoutControlItem_strategy});
			this.layoutControlGroup6.Location = new System.Drawing.Point(0, 286);
			this.layoutControlGroup6.Name = "layoutControlGroup6";
			this.layoutControlGroup6.Size = new System.Drawing.Size(504, 104);
			this.layoutControlGroup6.Text = "Please select the STRATEGY section";
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.staticTextEdit_Year;
			this.layoutControlItem7.CustomizationFormText = "Analysis Year :";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(480, 22);
			this.layoutControlItem7.Text = "Analysis Year :";
			this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(71, 13);
			this.layoutControlItem7.TextToControlDistance = 5;
			// 
			// layoutControlItem_strategy
			// 
			this.layoutControlItem_strategy.Control = this.gridLookUpEdit_strategy;
			this.layoutControlItem_strategy.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem_strategy.Name = "layoutControlItem_strategy";
			this.layoutControlItem_strategy.Size = new System.Drawing.Size(480, 40);
			this.layoutControlItem_strategy.Text = "Strategy Name : ";
			this.layoutControlItem_strategy.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem_strategy.TextSize = new System.Drawing.Size(156, 13);
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.CustomizationFormText = "Please select the MODEL section";
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem_model});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 204);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(504, 82);
			this.layoutControlGroup3.Text = "Please select the MODEL section";
			// 
			// layoutControlItem_model
			// 
			this.layoutControlItem_model.Control = this.gridLookUpEdit_model;
			this.layoutControlItem_model.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem_model.Name = "layoutControlItem_model";
			this.layoutControlItem_model.Size = new System.Drawing.Size(480, 40);
			this.layoutControlItem_model.Text = "Model Name :";
			this.layoutControlItem_model.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem_model.TextSize = new System.Drawing.Size(156, 13);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "Please select the DATA section";
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem_data});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 122);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(504, 82);
			this.layoutControlGroup2.Text = "Please select the DATA section";
			// 
			// layoutControlItem_data
			// 
			this.layoutControlItem_data.Control = this.gridLookUpEdit_data;
			this.layoutControlItem_data.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem_data.Name = "layoutControlItem_data";
			this.layoutControlItem_data.Size = new System.Drawing.Size(480, 40);
			this.layoutControlItem_data.Text = "Data Name :";
			this.layoutControlItem_data.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem_data.TextSize = new System.Drawing.Size(156, 13);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.textEdit_SimulationName;
			this.layoutControlItem8.CustomizationFormText = "Simulation Name";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(504, 40);
			this.layoutControlItem8.Text = "Simulation Name :";
			this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem8.TextSize = new System.Drawing.Size(156, 13);
			// 
			// layoutControlGroup_service
			// 
			this.layoutControlGroup_service.CustomizationFormText = "Please select Service Index/ Service Criteria to optimise ";
			this.layoutControlGroup_service.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem_services});
			this.layoutControlGroup_service.Location = new System.Drawing.Point(0, 40);
			this.layoutControlGroup_service.Name = "layoutControlGroup_service";
			this.layoutControlGroup_service.Size = new System.Drawing.Size(504, 82);
			this.layoutControlGroup_service.Text = "Please select Service Index/ Service Criteria to optimise ";
			// 
			// layoutControlItem_services
			// 
			this.layoutControlItem_services.Control = this.gridLookUpEdit_service;
			this.layoutControlItem_services.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem_services.Name = "layoutControlItem_services";
			this.layoutControlItem_services.Size = new System.Drawing.Size(480, 40);
			this.layoutControlItem_services.Text = "Service Index / Service Criteria :";
			this.layoutControlItem_services.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem_services.TextSize = new System.Drawing.Size(156, 13);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			this.errorProvider.DataSource = this.resultBindingSource;
			// 
			// CreateSimulation
			// 
			this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.layoutControl1);
			this.Name = "CreateSimulation";
			this.Size = new System.Drawing.Size(541, 402);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_service.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_service)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_strategy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditView_strategy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_model.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditView_model)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_data.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditView_data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SimulationName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Year.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_strategy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_model)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_service)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_services)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
