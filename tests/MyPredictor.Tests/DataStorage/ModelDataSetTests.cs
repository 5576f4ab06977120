/*
 * Checks the typed Model data set: a life-cycle path row is found again by its three-part key, a
 * null required column is refused, and a repeated key raises ConstraintException.
 */
using System.Data;
using MyPredictor.DataStorage.DataSet;
using NUnit.Framework;

namespace MyPredictor.Tests.DataStorage
{
    [TestFixture]
    public class ModelDataSetTests
    {
        [Test]
        public void ModelRowsAreFoundByTheirKeysAndKeysStayUnique()
        {
            var model = new Model();
            model.m3_life_cycle_paths.Addm3_life_cycle_pathsRow(1m, 7m, "3", 12);

            Assert.AreEqual(12, model.m3_life_cycle_paths.FindBymodel_idcondition_idscore(1m, 7m, "3").years);
            Assert.Throws<NoNullAllowedException>(() => model.m2_treatment_situation.Addm2_treatment_situationRow(1m, null, "Cracked"));
            // Same model, condition and score as the row above but different years, so it is the
            // key, not the whole row, that must stay unique.
            Assert.Throws<ConstraintException>(() => model.m3_life_cycle_paths.Addm3_life_cycle_pathsRow(1m, 7m, "3", 20));
        }
    }
}
