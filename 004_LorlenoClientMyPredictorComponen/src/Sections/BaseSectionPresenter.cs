/*
 * Base presenter for sections. It holds the section's data object and registers the view's child
 * sections as soon as the view is set. It also gives subclasses an empty per-section load hook and
 * a way to read three license flags.
 */
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Common.Extension;
using Lorleno.Common.Component.Sections;
using Lorleno.Infrastructure.Interface;

namespace Lorleno.Client.MyPredictor.Component.Sections
{
    public abstract class BaseSectionPresenter<T> : Presenter<T>, IBaseSectionPresenter
        where T : IBaseSection
    {
        #region view data

        public virtual object SectionData
        {
            get;
            set;
        }

        protected bool HasEnvironmentalParamLicense { get; private set; }

        protected bool HasEsriIntegrationLicense { get; private set; }

        protected bool HasPBIExportLicense { get; private set; }

        #endregion

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Child views are registered right after the view is attached, so they exist before
            // any LoadData call walks ChildSections.
            View.RegisterViews();
        }

        /// <summary>
        /// Does nothing by default. BaseSection.LoadData calls it for each child, and the root and
        /// wizard sections call it for the page being shown.
        /// </summary>
        public virtual void LoadSectionData(ISection section)
        {
        }

        protected void ReadLicenceFeatures()
        {
            // The three flags stay false until this is called.
            var license = WorkItem.Services.Get<ILicenseReader>();
            HasEnvironmentalParamLicense = license.EnvironmentalParamEnabled();
            HasEsriIntegrationLicense = license.EsriEnabled();
            HasPBIExportLicense = license.BiExportEnabled();
        }
    }
}
