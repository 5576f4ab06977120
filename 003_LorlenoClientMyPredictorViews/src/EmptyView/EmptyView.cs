/*
 * A Windows Forms smart part that shows a fixed message and two buttons. Each button's click is
 * passed on to the injected EmptyViewPresenter, to RegistrationHandler or OnContactUsHandler.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.EmptyView
{
    /// <summary>
    /// Shown when no valid licence is found. Only "Contact us" and "Registration" are offered.
    /// </summary>
    [SmartPart]
    public class EmptyView : UserControl, IEmptyView
    {
        private EmptyViewPresenter _presenter;
        private Label labelMessage;
        private Button buttonRegistration;
        private Button buttonContactUs;

        public EmptyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// [CreateNew] makes the builder create a new presenter and inject it here. The setter
        /// links that presenter back to this view. Both click handlers call _presenter, so they
        /// depend on this injection.
        /// </summary>
        [CreateNew]
        public EmptyViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private void buttonRegistration_Click(object sender, EventArgs e)
        {
            _presenter.RegistrationHandler();
        }

        private void buttonContactUs_Click(object sender, EventArgs e)
        {
            _presenter.OnContactUsHandler();
        }

        private void InitializeComponent()
        {
            labelMessage = new Label();
            buttonRegistration = new Button();
            buttonContactUs = new Button();
            SuspendLayout();

            labelMessage.AutoSize = true;
            labelMessage.Location = new System.Drawing.Point(40, 40);
            labelMessage.Name = "labelMessage";
            labelMessage.Text = "No valid licence was found. Please register the product or contact us.";

            buttonRegistration.Location = new System.Drawing.Point(40, 80);
            buttonRegistration.Name = "buttonRegistration";
            buttonRegistration.Size = new System.Drawing.Size(140, 30);
            buttonRegistration.Text = "Registration";
            buttonRegistration.Click += buttonRegistration_Click;

            buttonContactUs.Location = new System.Drawing.Point(200, 80);
            buttonContactUs.Name = "buttonContactUs";
            buttonContactUs.Size = new System.Drawing.Size(140, 30);
            buttonContactUs.Text = "Contact us";
            buttonContactUs.Click += buttonContactUs_Click;

            Controls.Add(labelMessage);
            Controls.Add(buttonRegistration);
            Controls.Add(buttonContactUs);
            Name = "EmptyView";
            Size = new System.Drawing.Size(600, 400);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
