/*
 * A root section with no pages, driven by an EmptySectionPresenter. The presenter arrives through
 * the Presenter setter, which links it back to this view. On load the presenter is told the view
 * is ready before the base load runs, and disposing the view disposes the presenter and then the
 * components container, each only if it is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.EmptySection
{
    /// <summary>
    /// View shown when no record is open: a root section with no pages.
    /// </summary>
    [SmartPart]
    public class EmptySection : RootSection, IEmptySection
    {
        private EmptySectionPresenter _presenter;

        private IContainer components;

        public EmptySection()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // _presenter is set only through Presenter, so this throws if nothing was injected
            // before the control loads.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Presenter for this View (Dependecy Injection)
        /// </summary>
        [CreateNew]
        public EmptySectionPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            // The base root section reaches the presenter through this property.
            get { return _presenter; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only layout: inherited scaling, the control name and a 700 by 400 default size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Name = "EmptySection";
            this.Size = new Size(700, 400);
            this.ResumeLayout(false);
        }
    }
}
