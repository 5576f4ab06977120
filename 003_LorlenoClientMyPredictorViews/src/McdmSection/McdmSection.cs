/*
 * Hosts the MCDM section as a smart part: the object builder creates a presenter through the
 * Presenter setter, which links it back to this view, and the base class reaches it through
 * basePresenter. Loading notifies the presenter, and disposing releases it.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.McdmSection
{
	[SmartPart]
	public class McdmSection : RootSection, IMcdmSection
	{
		private McdmSectionPresenter _presenter;

		private IContainer components;

		public McdmSection()
		{
			InitializeComponent();
		}

		#region methods

		protected override void OnLoad(EventArgs e)
		{
			// Runs before base.OnLoad, so the presenter is ready before Load handlers fire; it
			// needs Presenter to have been set.
			_presenter.OnViewReady();
			base.OnLoad(e);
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

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.Name = "ModelSection";
			this.Size = new Size(700, 400);
			this.ResumeLayout(false);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Contains the reference to the Presenter
		/// </summary>
		[CreateNew]
		public McdmSectionPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}
		/// <summary>
		/// Referenced in the base class for all presenter's functionalities
		/// </summary>
		protected override IBaseSectionPresenter basePresenter { get { return _presenter; } }

		#endregion
	}
}
