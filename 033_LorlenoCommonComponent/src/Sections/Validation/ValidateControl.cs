/*
 * Abstract base for user controls that validate their editors through a Cysalix ErrorManager and
 * look up readable labels for those editors. On Load it starts the error manager and creates a
 * CysalixValidationStrategy for the control as an ISection. FinalizeValidation then refreshes the
 * errors and defers to that strategy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cysalix.Controls.Utilities;
using Cysalix.Controls.Validation.ErrorManager;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Lorleno.Common.Component.Sections.Validation
{
    public abstract partial class ValidateControl : XtraUserControl, IDataControlContainer
    {
        protected CysalixValidationStrategy _strategy;

        protected List<LayoutControl> _layoutControlList;
        protected Dictionary<Control, string> _controlMessageMap; 
        
        protected ValidateControl()
        {
            InitializeComponent();

            // Validation runs when focus leaves an editor, but focus may move on even if
            // validation fails.
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            _layoutControlList = new List<LayoutControl>();
            _controlMessageMap = new Dictionary<Control, string>();

            Load += onLoad;
        }

        protected virtual void onLoad(object sender, EventArgs e)
        {
            errorManager.ManagerAllErrors();
            _strategy = new CysalixValidationStrategy((ISection)this, this, errorManager);
        }

        /// <summary>
        /// Can be called only after Load, because _strategy is created in onLoad. Failures in
        /// UpdateErrors are swallowed so the section check still runs.
        /// </summary>
        public bool FinalizeValidation()
        {
            try
            {
                errorManager.UpdateErrors();
            }
            catch
            {}

            return _strategy.FinalizeValidation();
        }

        protected void addLayoutControl(LayoutControl layout)
        {
            _layoutControlList.Add(layout);
        }

        protected void addStandardControl(Control control, string message)
        {
            // Dictionary.Add throws if the same control is registered twice.
            _controlMessageMap.Add(control, message);
        }

        /// <summary>
        /// Label lookup order: first, the CustomizationFormText of the item in the first registered
        /// LayoutControl holding the control; then a registered message; then the control's Name.
        /// </summary>
        public string GetControlLabel(Control control)
        {
            foreach (var layoutControl in _layoutControlList)
            {
                var item = layoutControl.GetItemByControl(control); 

                if (item != null)
                {
                    return item.CustomizationFormText;
                }
            }

            if (_controlMessageMap.ContainsKey(control))
            {
                return _controlMessageMap[control];
            }

            return control.Name;
        }

    }
}
