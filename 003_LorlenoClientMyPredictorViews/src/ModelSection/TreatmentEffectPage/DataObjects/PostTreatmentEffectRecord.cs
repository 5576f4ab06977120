/*
 * Editable post-effect row for one treatment filter type. It is created either fresh, for a type
 * with no saved effect, or from a saved filter effect, which it then keeps as OldRecord.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class PostTreatmentEffectRecord : BaseBusinessObject, IPostTreatmentEffectRecord
    {
        /// <summary>
        /// Sentinel score (-2) given to rows created without a saved effect.
        /// </summary>
        public const int UnChangedScore = -2;

        private readonly TypeRecord _treatmentFilter;

        public TypeRecord TreatmentFilter { get { return _treatmentFilter; } }

        public int PostScore { get; set; }

        private readonly IPostTreatmentFilterEffects _postTreatmentEffect;

        public IPostTreatmentFilterEffects OldRecord
        {
            get { return _postTreatmentEffect; }
        }

        /// <summary>
        /// OldRecord stays null on this path.
        /// </summary>
        public PostTreatmentEffectRecord(TypeRecord treatmentFilter)
        {
            _treatmentFilter = treatmentFilter;
            PostScore = UnChangedScore;
        }

        public PostTreatmentEffectRecord(IPostTreatmentFilterEffects postTreatmentEffect)
        {
            _postTreatmentEffect = postTreatmentEffect;
            // When the saved effect has no TypeRecord the filter stays null, but the score is
            // still copied.
            if(postTreatmentEffect.TypeRecord!=null)
            {
                _treatmentFilter = new TypeRecord(postTreatmentEffect.TypeRecord);
            }

            PostScore = postTreatmentEffect.PostScore;
        }
    }
}
