/*
 * Tab-based container section. Each child section added through AddPageToView gets its own tab
 * page, recorded in _pageMap. When the user switches tabs, the presenter's SelectedPageChanging is
 * asked first, and the switch is cancelled if it returns false or throws. Loading data marks every
 * page Changed but loads only the selected page; the others are loaded when they are entered.
 * RootChainRecord and RootInfo are plain carriers of ids and types, and RootSectionDesc adapts an
 * IBaseObject to a section description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Extension;
using Lorleno.Common.Helper;
using Lorleno.Infrastructure.Interface;

namespace Lorleno.Client.MyPredictor.Component.Sections.Root
{
    /// <summary>
    /// Pairs three RootInfo values with three section descriptions and has no logic of its own.
    /// </summary>
    public class RootChainRecord
    {
        public RootInfo PortfolioInfo { get; set; }
        public RootInfo TemplateInfo { get; set; }
        public RootInfo RecordInfo { get; set; }

        public ISectionDesc PortfolioDesc { get; set; }
        public ISectionDesc TemplateDesc { get; set; }
        public ISectionDesc RecordDesc { get; set; }
    }

    public class RootInfo
    {
        public RootInfo(Guid id, RootType type)
        {
            Id = id;
            Type = type;
        }

        public Guid Id { get; private set; }
        public RootType Type { get; private set; }

        public object Clone()
        {
            // The copy has the same Id and Type. It is returned as object, so callers must cast it
            // back.
            return new RootInfo(Id, Type);
        }
    }

    public class RootSection : BaseSection, IRootSection
    {
        /// <summary>
        /// While this is true, the tab-changing handler returns at once and the presenter is not
        /// asked.
        /// </summary>
        private bool _isSuspendSelectedPageChangingEvent;
        /// <summary>
        /// Maps each tab page to the section placed on it; getSection depends on it to turn tab
        /// events into sections.
        /// </summary>
        protected Dictionary<XtraTabPage, ISection> _pageMap;
        private IContainer components;
        protected XtraTabControl xtraTabControl;

        protected RootSection()
        {
            _isSuspendSelectedPageChangingEvent = false;
            InitializeComponent();
            RootInfo = new RootInfo(GuidHelper.EmptyGuid, RootType.Empty);
            _pageMap = new Dictionary<XtraTabPage, ISection>();
            // The handler is attached after InitializeComponent, which is what creates
            // xtraTabControl.
            xtraTabControl.SelectedPageChanging += xtraTabControl_SelectedPageChanging;
        }

        protected IRootSectionPresenter rootPresenter
        {
            get
            {
                return (IRootSectionPresenter)basePresenter;
            }
        }

        protected override void doInitView()
        {
            base.doInitView();
            // With at least one tab, the first is selected while the handler is suppressed, so
            // this reset skips the presenter's leave and enter checks.
            if(xtraTabControl.TabPages.Count > 0)
            {
                xtraTabControl.BeginUpdate();
                _isSuspendSelectedPageChangingEvent = true;
                try
                {
                    xtraTabControl.SelectedTabPageIndex = 0;
                }
                finally
                {
                    // Clearing the flag in finally keeps an exception from leaving tab changes
                    // unchecked.
                    _isSuspendSelectedPageChangingEvent = false;
                }
                xtraTabControl.EndUpdate();
            }
        }

        public override void LoadData(object sectionData)
        {
            // Unlike the base class, children are not loaded one by one here; ReLoadData defers
            // loading to tab entry.
            basePresenter.SectionData = sectionData;
            ReLoadData();
        }

        #region IRootSection 成员

        void IRootSection.AddPageToView(ISection section)
        {
            // Suppression keeps any selection change raised while the tab is added from reaching
            // the presenter.
            _isSuspendSelectedPageChangingEvent = true;
            try
            {
                RegisterView(section);
                // The tab caption is the section's description name.
                var page = xtraTabControl.TabPages.Add(section.SectionDesc.Name);
                UtilView.SetXtraTabPage_ActiveTabAppearance(page);
                _pageMap.Add(page, section);
                var control = (Control)section;
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
            }
            finally
            {
                _isSuspendSelectedPageChangingEvent = false;
            }
        }

        public ISection SelectedSection
        {
            get
            {
                return getSection(xtraTabControl.SelectedTabPage);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RootInfo RootInfo { get; set; }

        public void ReLoadData()
        {
            // Every page is flagged Changed, but only the selected page loads now. With three tabs
            // and the second selected, the first and third load when PageEntering first sees their
            // flag. The selected page keeps its flag here, so entering it again later reloads it.
            foreach(var section in _pageMap.Values)
            {
                section.AddSectionState(SectionState.Changed);
            }
            basePresenter.LoadSectionData(SelectedSection);
            doLoadData();
        }

        #endregion

        private ISection getSection(XtraTabPage page)
        {
            // A null page or one missing from the map yields null, which the presenter treats as
            // always allowed to leave or enter.
            ISection section = null;
            if(page != null)
            {
                _pageMap.TryGetValue(page, out section);
            }
            return section;
        }

        #region root component logic

        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if(_isSuspendSelectedPageChangingEvent)
            {
                return;
            }
            try
            {
                // The presenter returns true to allow the switch, so its result is inverted into
                // Cancel.
                e.Cancel = !rootPresenter.SelectedPageChanging(getSection(e.PrevPage), getSection(e.Page));
            }
#pragma warning disable 168
            catch(Exception ex)
#pragma warning restore 168
            {
                // On any exception the user is told and stays on the current tab.
                GlobalMessageBox.Show("Fail to verify the current page, or fail to load the next page.", ex);
                e.Cancel = true;
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            xtraTabControl = new XtraTabControl();
            ((ISupportInitialize)xtraTabControl).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl
            // 
            xtraTabControl.Dock = DockStyle.Fill;
            xtraTabControl.Location = new Point(0, 0);
            xtraTabControl.Name = "xtraTabControl";
            xtraTabControl.Size = new Size(150, 150);
            xtraTabControl.TabIndex = 0;
            // 
            // RootSection
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(xtraTabControl);
            Name = "RootSection";
            ((ISupportInitialize)xtraTabControl).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Name and Description are read from the wrapped object on every access.
    /// </summary>
    public class RootSectionDesc : ISectionDesc
    {
        private IBaseObject _obj;

        public RootSectionDesc(IBaseObject obj)
        {
            _obj = obj;
        }

        public string Name
        {
            get
            {
                return _obj.ShortDescription;
            }
        }

        public string Description
        {
            get
            {
                return _obj.LongDescription;
            }
        }
    }
}
