/*
 * Builds the logic tree from a treatment's grid records. Each situation becomes a SituationLogic
 * holding one ServiceLogic per service criterion, followed by one TypeLogic per type criterion
 * whose values are codes for the switched-on score columns. A null treatment gives an empty
 * TreatmentLogic rather than null. GetFields lists the first situation's service criterion names
 * as field records, and returns an empty list when the record is null or has no situations.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    public class MatrixConverter
    {
        public  ITreatmentLogic ConvertMatrixToLogic(TreatmentRecord treatment)
        {
            var logic = new TreatmentLogic();
            if (treatment == null) return logic;
            foreach (var situation in treatment.Situations)
            {
                var sLogic = new SituationLogic();
                // serviceCriteria
                foreach (ICriteriaGridRecord criteria in situation.ServiceCriterias)
                {
                    // NativeMin and NativeMax are converted to int by explicit casts to form the
                    // service range.
                    var min = (int) criteria.NativeMin;
                    var max = (int) criteria.NativeMax;
                    var hasNA = criteria.ScoreNa == TriggerState.TurnOn;
                    // IncludeNA comes only from the ScoreNa switch being TurnOn; every other state
                    // counts as no NA.
                    var serviceLogic = new ServiceLogic(criteria.Name, min, max, hasNA);

                    sLogic.ServiceLogics.Add(serviceLogic);
                }
                // type criteria
                foreach (ICriteriaGridRecord criteria in situation.TypeCriterias)
                {
                    // Each switched-on column maps to a fixed code: NA to 0, Score0 to Score5 to 1
                    // to 6, and EoF to 7. Checking them in this order keeps the list ascending;
                    // for example, NA and Score2 on give [0, 3].
                    var lst = new List<int>();
                    if (criteria.ScoreNa == TriggerState.TurnOn)
                    {
                        lst.Add(0);
                    }
                    if (criteria.Score0 == TriggerState.TurnOn)
                    {
                        lst.Add(1);
                    }
                    if (criteria.Score1 == TriggerState.TurnOn)
                    {
                        lst.Add(2);
                    }
                    if (criteria.Score2 == TriggerState.TurnOn)
                    {
                        lst.Add(3);
                    }
                    if (criteria.Score3 == TriggerState.TurnOn)
                    {
                        lst.Add(4);
                    }
                    if (criteria.Score4 == TriggerState.TurnOn)
                    {
                        lst.Add(5);
                    }
                    if (criteria.Score5 == TriggerState.TurnOn)
                    {
                        lst.Add(6);
                    }
                    if (criteria.ScoreEoF == TriggerState.TurnOn)
                    {
                        lst.Add(7);
                    }
                    // A TypeLogic is added even when no column is on; LogicConverter turns that
                    // empty list into a null test.
                    var typeLogic = new TypeLogic(criteria.Name, lst);

                    sLogic.ServiceLogics.Add(typeLogic);
                }
                // Every situation is added, including empty ones; LogicConverter later drops those
                // with no operands.
                logic.SituationLogics.Add(sLogic);
            }
            return logic;
        }

        public IEnumerable<IFieldRecord> GetFields(TreatmentRecord record)
        {
            var lst = new List<IFieldRecord>();
            if (record == null) return lst;
            if (!record.Situations.Any()) return lst;
            // Field names come from the first situation only; service criteria of later situations
            // are not read.
            var firstSituation = record.Situations.First();
            foreach (ICriteriaGridRecord service in firstSituation.ServiceCriterias)
            {
                // The criterion name is passed as both FieldRecord arguments.
                lst.Add(new FieldRecord(service.Name, service.Name));
            }
            return lst;
        }
    }
}
