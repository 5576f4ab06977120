namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.myDataWebService
{
    using Lorleno.Common.Component;
    using Cysalix.DataExchange.Core;

    partial class MyDataWebServiceProviderControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MyDataWebServiceProviderControl()
        {
            this.InitializeComponent();
        }

        public myDataWebServiceProviderModel DataStore { get; private set; }

        public void LoadData(myDataWebServiceProviderModel model)
        {
            this.DataStore = model;
        }


        public bool IsValidate()
        {
            var isValidateRresult = this.ValidateInputs();

            if (!isValidateRresult)
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }

            var container = this.GetStrategy().DataContainer as DataContainer;
            if (container != null)
            {
                var dataSet = container.DataSet;
                this.DataStore.DataSet = dataSet;
            }

            return isValidateRresult;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.webServiceSourceUserControlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // myDataWebServiceProviderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MyDataWebServiceProviderControl";
            this.Size = new System.Drawing.Size(653, 406);
            ((System.ComponentModel.ISupportInitialize)(this.webServiceSourceUserControlBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
