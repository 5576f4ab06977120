/*
 * Editable post-effect row for one service, holding the chosen degradation profile item and an
 * "Unchanged" baseline item beside it. A row starts either empty from a ServiceRecord or from a
 * saved service effect, which it keeps as OldRecord. PostTreatmentEffectDS then fills the items,
 * either through AddDefaultDegradationProfileItem or by setting UnchangedDPItem.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class PostTreatmentServiceEffectRecord : BaseBusinessObject, IPostTreatmentServiceEffectRecord
    {
        private readonly ServiceRecord _service;

        public ServiceRecord Service { get { return _service; } }

        private readonly IPostTreatmentServiceEffects _postTreatmentServiceServiceEffect;

        public IPostTreatmentServiceEffects OldRecord
        {
            get { return _postTreatmentServiceServiceEffect; }
        }

        public IDegradationProfileItemRecord DegradationProfileItem { get; set; }

        public IDegradationProfileItemRecord UnchangedDPItem { get; set; }

        /// <summary>
        /// Both items start null, which PostTreatmentEffectDS takes as the cue to add defaults.
        /// </summary>
        public PostTreatmentServiceEffectRecord(ServiceRecord service)
        {
            _service = service;
            DegradationProfileItem = null;
            UnchangedDPItem = null;
        }

        public PostTreatmentServiceEffectRecord(IPostTreatmentServiceEffects postTreatmentServiceEffect)
        {
            _postTreatmentServiceServiceEffect = postTreatmentServiceEffect;
            if (postTreatmentServiceEffect.ServiceRecord != null)
            {
                _service = new ServiceRecord(postTreatmentServiceEffect.ServiceRecord);
            }
            // The saved profile is labelled with its short description, so a null
            // DegradationProfile on the saved effect throws here.
            DegradationProfileItem = new DegradationProfileItemRecord(postTreatmentServiceEffect.DegradationProfile);
            UnchangedDPItem = null;
        }

        /// <summary>
        /// Two separate record instances are created, so changing one item's DisplayName does not
        /// affect the other.
        /// </summary>
        public void AddDefaultDegradationProfileItem(IDegradationProfile degradationProfile)
        {
            DegradationProfileItem = new DegradationProfileItemRecord(degradationProfile,"Unchanged");
            UnchangedDPItem = new DegradationProfileItemRecord(degradationProfile, "Unchanged");
        }

        public void ClearDegradationProfileItem()
        {
            DegradationProfileItem = null;
            UnchangedDPItem = null;
        }
    }
}
