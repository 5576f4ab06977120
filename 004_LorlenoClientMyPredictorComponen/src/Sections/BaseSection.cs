/*
 * A section is a validating control that can hold child sections and pass work down to them.
 * Adding or removing state flags, initialising, closing and validating all recurse through
 * ChildSections. Loading data goes through the presenter that a subclass exposes via
 * basePresenter: the data is stored on the presenter, the presenter loads each child, and then the
 * section's own doLoadData hook runs. Subclasses fill in doInitView, doLoadData and doValidation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lorleno.Common.Component;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Component.Sections.Validation;
using Lorleno.Common.Extension;
using Lorleno.Common.Helper;

namespace Lorleno.Client.MyPredictor.Component.Sections
{
    public class BaseSection : ValidateControl, IBaseSection
    {
        /// <summary>
        /// Subclasses override this to expose their presenter. With the default null, SectionData
        /// returns null, while LoadData needs a non-null presenter because it uses it without a
        /// check.
        /// </summary>
        protected virtual IBaseSectionPresenter basePresenter
        {
            get
            {
                return null;
            }
        }

        protected BaseSection()
        {
            // Each instance gets a fresh GUID string as Sid, an empty description, and an empty
            // child list that RegisterView appends to.
            Sid = GuidHelper.NewGuid.ToString();
            SectionDesc = new SectionDesc(string.Empty, string.Empty);
            ChildSections = new List<ISection>();
        }

        protected override void onLoad(object sender, System.EventArgs e)
        {
            // The section's own view setup runs before the base control's load handling.
            doInitView();
            base.onLoad(sender, e);
        }

        #region IBaseSection 成员

        #region view data and state

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Sid
        {
            get;
            protected set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISectionDesc SectionDesc
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SectionData
        {
            get
            {
                if(basePresenter == null)
                {
                    return null;
                }
                else
                {
                    return basePresenter.SectionData;
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SectionState SectionState
        {
            get;
            private set;
        }

        public void AddSectionState(SectionState state)
        {
            // OR adds the given bits and keeps any already set, and the same bits are pushed to
            // every child. For example, adding Changed to a root also flags each nested section.
            SectionState = SectionState | state;
            if(ChildSections == null)
            {
                return;
            }
            foreach(var child in ChildSections)
            {
                child.AddSectionState(state);
            }
        }

        public void RemoveSectionState(SectionState state)
        {
            // XOR flips the given bits on this section and on every child.
            // RootSectionPresenter.PageEntering calls it only after checking that Changed is
            // present, so there the bit is cleared.
            SectionState = SectionState ^ state;
            if(ChildSections == null)
            {
                return;
            }
            foreach(var child in ChildSections)
            {
                child.RemoveSectionState(state);
            }
        }

        #endregion

        #region nested children sections

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<ISection> ChildSections
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISection EffectSection
        {
            get;
            set;
        }

        public virtual void RegisterViews()
        {
        }

        /// <summary>
        /// Appends to ChildSections. Subclasses call it from RegisterViews, which
        /// BaseSectionPresenter.OnViewSet triggers once the view is attached to its presenter.
        /// </summary>
        public virtual void RegisterView(ISection section)
        {
            ChildSections.Add(section);
        }

        #endregion

        #region update user interface

        public virtual void InitView()
        {
            // Children are initialised before this section's own doInitView runs.
            foreach(var section in ChildSections)
            {
                section.InitView();
            }
            doInitView();
        }

        public virtual void LoadData(object sectionData)
        {
            // The data must be on the presenter before the loop, because LoadSectionData for each
            // child reads it from there.
            basePresenter.SectionData = sectionData;
            foreach(var page in ChildSections)
            {
                basePresenter.LoadSectionData(page);
            }
            doLoadData();
        }

        public virtual void Close()
        {
            // Children are closed before this control disposes itself.
            foreach(var section in ChildSections)
            {
                section.Close();
            }
            Dispose();
        }

        #endregion

        #region validation

        public virtual ValidateResult Validation()
        {
            // The section's own result is the base result. Only failing child results are nested
            // in it: with three children of which one fails, exactly one entry is added.
            var result = doValidation();
            foreach(var child in ChildSections)
            {
                var childResult = child.Validation();
                if(!childResult.IsValid)
                {
                    result.NestedValidateResults.Add(childResult);
                }
            }
            return result;
        }

        #endregion

        #endregion

        #region models view logic

        protected virtual void doInitView()
        {
        }

        protected virtual void doLoadData()
        {
        }

        protected virtual ValidateResult doValidation()
        {
            // Default validation delegates to BaseUserControl.ValidateSectionData for this
            // control.
            return BaseUserControl.ValidateSectionData(this);
        }

        #endregion
    }
}
