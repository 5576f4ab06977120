/*
 * Builds the preference dialog from a PreferenceControl with three pages and a form carrying OK,
 * Apply and Cancel commands. OK and Apply validate the pages, then save them and set IsApplied.
 * Cancel reloads the pages. IsApplied lets the caller see afterwards whether any save happened
 * while the dialog was open.
 */
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.MyPredictor.Common.Settings;
namespace Lorleno.Client.MyPredictor.Views.Preference
{
    public class PreferenceHelper : BaseDialogHelper<PreferenceControl>
    {
        public const string DEFAULT_TITLE = "Preference";
        public bool IsApplied { get; private set; }
        public PreferenceHelper()
        {

            _control = new PreferenceControl();
            _control.AddPage(new PageGeneral(), 1, 0);
            _control.AddPage(new PageAppearance(), 2, 0);
            _control.AddPage(new PageUpdate(), 3, 0);

            CancelButtonCommand cancel = new CancelButtonCommand();
            OkButtonCommand ok = new OkButtonCommand();
            ApplyButtonCommand apply = new ApplyButtonCommand();
            ok.OnButtonClicked += new ButtonCommandEventHandler(btnOk_OnButtonClicked);
            apply.OnButtonClicked += new ButtonCommandEventHandler(btnApply_OnButtonClicked);
            cancel.OnButtonClicked += new ButtonCommandEventHandler(btnCancel_OnButtonClicked);

            // The cancel command is passed twice, once among the buttons and again as the form's
            // cancel command.
            _form = new XtraDialogForm(DEFAULT_TITLE,
                new IButtonCommand[] { ok, apply, cancel },
                cancel);

            _form.Size = new System.Drawing.Size(640, 480);
            IsApplied = false;
            
            // setup is called last, once _control and _form are both assigned.
            base.setup();
        }

        protected bool btnCancel_OnButtonClicked()
        {
            // Reloading drops unsaved edits only, so anything already saved through Apply stays
            // saved and IsApplied stays true.
            _control.Reload();
            return true;
        }
        protected bool btnApply_OnButtonClicked()
        {
            if (_control.IsValid())
            {
                
                _control.Save();
                IsApplied = true;
            }

            // Apply returns true even when validation fails, so an invalid page just goes unsaved.
            return true;
        }

        protected bool btnOk_OnButtonClicked()
        {
        

            bool isValid = _control.IsValid()  ;


                if (isValid)
                {                    
                    _control.Save();
                    IsApplied = true;
                }

                // Unlike Apply and Cancel, OK returns the validation result, so invalid pages give
                // false.
                return isValid;
                
        
        }
    }
}
