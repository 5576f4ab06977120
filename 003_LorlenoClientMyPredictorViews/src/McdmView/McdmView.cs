/*
 * Hosts a section workspace below a header of Save, Revert and Delete buttons, section labels and
 * a logo. The presenter is injected through the Presenter setter, which also points it back at
 * this view, and it must be set before OnLoad calls OnViewReady. Each button click calls the
 * matching presenter method, and any exception is passed to DealWithFailure with a fixed message.
 * The presenter then drives the view through IMcdmView: it chooses the allowed buttons, toggles
 * Save and Revert by pending changes, and binds the section info into the header.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Lorleno.Common;
using Lorleno.Client.MyPredictor.Views.MainView.InfoPanel;
using Lorleno.Common.Component;
using Lorleno.Common.Extension;
using Lorleno.Client.MyPredictor.Interface.Constants;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.McdmView
{
    [SmartPartAttribute]
    public partial class McdmView : UserControl, IMcdmView
    {
        /// <summary>
        /// Set by EnableButtons; CheckState only touches Save and Revert when their flag is set, so
        /// a button that was not allowed stays disabled.
        /// </summary>
        bool _isDelete, _isRevert, _isSave;
        private readonly int _prefix_banner_width;
        McdmViewPresenter _presenter;

        public McdmView()
        {
            InitializeComponent();

            //set the section workspace name
            sectionWorkspace.Name = "Lorleno.Client.MyPredictor.Interface.Constants.WorkspaceNames - MCDM Section Space";
            UtilView.SetLayoutControlGroupBorderVisialbeStyle(layoutControlGroup1, false);

            //add new event handler
            simpleButton_Save.Click += editPanel_SaveClick;
            simpleButton_Revert.Click += editPanel_RevertClick;
            simpleButton_Delete.Click += editPanel_RemoveClick;

            //set tool tip common style
            UtilView.SetToolTipControlDefaultStyle(toolTipController);

            SizeChanged += McdmView_SizeChanged;
            // Width of the button strip ahead of the header labels; with the designer sizes it is
            // 75 + 65 + 65 + 30 = 235. It is computed once, so later changes to these items are
            // not reflected.
            _prefix_banner_width = layoutControlItem_Btn1.Width + layoutControlItem_Btn2.Width + layoutControlItem_Btn3.Width + 30;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad raises Load, so the presenter is ready before any Load
            // handlers run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public McdmViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        void editPanel_SaveClick(object sender, EventArgs e)
        {
            try
            {
                _presenter.Save();
            }
            catch (Exception ex)
            {
                _presenter.DealWithFailure("Save record failed.", ex);
            }
        }

        void editPanel_RevertClick(object sender, EventArgs e)
        {
            try
            {
                _presenter.Revert();
            }
            catch (Exception ex)
            {
                _presenter.DealWithFailure("Revert record failed.", ex);
            }
        }

        void editPanel_RemoveClick(object sender, EventArgs e)
        {
            try
            {
                _presenter.Remove();
            }
            catch (Exception ex)
            {
                _presenter.DealWithFailure("Remove record failed.", ex);
            }
        }

        #region -- UI Support -- 

        void IMcdmView.CheckState(bool isHasChanges)
        {
            if (_isSave) { simpleButton_Save.Enabled = isHasChanges; }
            if (_isRevert) { simpleButton_Revert.Enabled = isHasChanges; }
        }

        void IMcdmView.EnableButtons(ControlButtonTypes types)
        {
            // All enables every type, so All alone allows all three buttons.
            _isDelete = types.IsContain(ControlButtonTypes.Delete) | types.IsContain(ControlButtonTypes.All);
            _isRevert = types.IsContain(ControlButtonTypes.Revert) | types.IsContain(ControlButtonTypes.All);
            _isSave = types.IsContain(ControlButtonTypes.Save) | types.IsContain(ControlButtonTypes.All);
            simpleButton_Delete.Enabled = _isDelete;
            // Revert and Save start disabled even when allowed; only CheckState turns them on once
            // there are changes.
            simpleButton_Revert.Enabled = false;
            simpleButton_Save.Enabled = false;
        }

        void IMcdmView.ChangeInfoPanelData()
        {
            var info = _presenter.MainViewInfo;

            // Names longer than 80 characters switch the record item to custom constraints and cap
            // its width at 600 so the header cannot grow without limit.
            if (info.Name.Length > 80)
            {
                layoutControlItem_Record.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                layoutControlItem_Record.MaxSize = new Size(600, 0);
            }
            else { layoutControlItem_Record.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Default; }
            // Through the designer bindings, Name fills the record label and Type fills the
            // section label.
            sectionBindingSource.LoadData(info);
        }

        bool IMcdmView.IsInfoPanelVisiable
        {
            get { return layoutControlItem_Record.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? true : false; }
            set
            {
                var _v = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The record item's visibility stands for all three header items, so they are only
                // updated together when it actually changes.
                if (layoutControlItem_Record.Visibility != _v)
                {
                    layoutControlItem6.Visibility = _v;
                    layoutControlItem2.Visibility = _v;
                    layoutControlItem_Record.Visibility = _v;
                }
            }
        }

        /// <summary>
        /// With the designer sizes, the logo shows only when the view is wider than 235 + 235 + 143
        /// = 613; otherwise it is hidden except in layout customization.
        /// </summary>
        void McdmView_SizeChanged(object sender, EventArgs e)
        {
            // change preject name picture box visible with width
            layoutControlItem_PictureBox.Visibility =
                Width > pictureBox1.Width + _prefix_banner_width + this.layoutControlGroup2.Width ?
                DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
        }

        void IMcdmView.ChangeDeckWorkSpaceBackColor(Color color)
        {
            var dw = sectionWorkspace;
            dw.BackColor = color;
        }

        #endregion

        /// <summary>
        /// 释放现有资源.
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the view, and only on an explicit
                // dispose.
                if (_presenter != null) { _presenter.Dispose(); }
                if (components != null) { components.Dispose(); }
            }

            base.Dispose(disposing);
        }
    }
}
