/*
 * Keeps a bindable list of criterion rows in step with the MCDM model held by the wizard state.
 * The constructor copies the model's current criteria into CriteriaViewModel rows, then subscribes
 * to the model's add and remove events. AddCriteria and RemoveCriteria change only the model, and
 * the handlers then add or drop the matching row. Because of this, the list is never edited
 * directly.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class CriteriaSettingViewModel : BaseBusinessObject
    {
        private readonly IWizardState _state;
        private readonly IMcdmModel _model;

        public CriteriaSettingViewModel(IWizardState state)
        {
            _state = state;
            _model = _state.Model;
            Criterias = new BindingList<CriteriaViewModel>();
            foreach (var entity in _model.Criterias)
            {
                Criterias.Add(new CriteriaViewModel(entity));
            }


            // Subscribing after the initial copy means no criterion present at construction is
            // added twice.
            _model.OnCriteriaAdded += model_OnCriteriaAdded;
            _model.OnCriteriaRemoved += model_OnCriteriaRemoved;
        }

        private void model_OnCriteriaAdded(IMcdmCriteriaIdentity record)
        {
            Criterias.Add(new CriteriaViewModel(record));
        }
        private void model_OnCriteriaRemoved(IMcdmCriteriaIdentity record)
        {
            // The row is found by Oid. First throws if no row has that Oid, for example a
            // criterion the model removed that was never mirrored here.
            var target = Criterias.First(o => o.Oid == record.Oid);
            Criterias.Remove(target);
        }

        public void AddCriteria(CriteriaEditViewModel record)
        {
            // The new criterion comes from the model. Its row in Criterias is added by
            // model_OnCriteriaAdded, not here, and the descriptions set next reach that row
            // through CriteriaViewModel's change forwarding.
            var criteria = _model.AddCriteria();
            criteria.ShortDescription = record.ShortDescription;
            criteria.LongDescription = record.LongDescription;
        }
        public void RemoveCriteria(Guid oid)
        {
            // This looks up the model's own entity rather than the row, so the model removes an
            // object it owns. First throws when the Oid is unknown.
            var target = _model.Criterias.First(o => o.Oid == oid);
            _model.RemoveCriteria(target);
        }

        #region Properties
        public BindingList<CriteriaViewModel> Criterias { get; private set; }
        #endregion
    }
}
