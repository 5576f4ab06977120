/*
 * Base section control that implements ISection on top of ValidateControl. Each instance gets its
 * own GUID string as Sid, holds whatever data LoadData is given, and tracks flag-style state. It
 * validates by checking that data. Subclasses override doInitView, doLoadData and doValidation;
 * the public ISection methods only forward to these hooks.
 */
using System;
using System.ComponentModel;
using Lorleno.Common.Component.Sections.Validation;
using Lorleno.Common.Helper;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Common.Component.Sections
{
    public class BaseUserControl : ValidateControl, ISection
    {
        private readonly string _sid;

        public BaseUserControl()
        {
            _sid = GuidHelper.NewGuid.ToString();

            this.SectionDesc = new SectionDesc(string.Empty, string.Empty);
        }

        /// <summary>
        /// doInitView runs before base.onLoad, so ValidateControl has not yet started its error
        /// manager or created its strategy. The hook also runs again on every InitView call, so it
        /// can run more than once.
        /// </summary>
        protected override void onLoad(object sender, EventArgs e)
        {
            doInitView();
            base.onLoad(sender, e);
        }

        #region ISection Members
        public string Sid
        {
            get { return _sid; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISectionDesc SectionDesc { get; set; }

        #region Unset or Readonly properties
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SectionData { get; private set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SectionState SectionState { get; private set; }

        #endregion

        public void AddSectionState(SectionState state)
        {
            // State is treated as bit flags: adding sets the given bits and leaves the others
            // unchanged.
            SectionState |= state;
        }

        public void RemoveSectionState(SectionState state)
        {
            // Clears only the given bits: with state A|B, removing B leaves A, and removing an
            // absent flag changes nothing.
            SectionState &= ~state;
        }

        public void InitView()
        {
            doInitView();
        }

        public void LoadData(object dataObject)
        {
            // Data is stored before doLoadData runs so the hook can read SectionData.
            this.SectionData = dataObject;
            doLoadData();
        }

        public void Close()
        {
            this.Dispose();
        }

        public ISection EffectSection { get; set; }

        public ValidateResult Validation()
        {
            return doValidation();
        }

        #endregion

        protected virtual void doInitView()
        { }

        protected virtual void doLoadData()
        { }

        protected virtual ValidateResult doValidation()
        {
            return ValidateSectionData(this);
        }

        /// <summary>
        /// The control must also implement ISection, or the cast throws InvalidCastException. Only
        /// a BaseBusinessObject whose IsValid is false yields a message. Any other data, null
        /// included, returns a result with no message set.
        /// </summary>
        public static ValidateResult ValidateSectionData(ValidateControl control)
        {
            control.Validate();
            var section = (ISection)control;

            var result = new ValidateResult();

            if (section.SectionData is BaseBusinessObject)
            {
                if (!((BaseBusinessObject)section.SectionData).IsValid)
                {
                    // Source joins the section name and Sid: a section named Address gives
                    // "Address_" followed by its Sid. A null SectionDesc leaves the name part
                    // empty.
                    var sectionName = (section.SectionDesc == null ? string.Empty : section.SectionDesc.Name) + "_" + section.Sid;
                    result.Message = "Data is invalid.";
                    result.Source = sectionName;
                }
            }

            return result;
        }
    }
}
