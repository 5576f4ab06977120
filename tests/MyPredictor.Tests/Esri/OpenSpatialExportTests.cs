/*
 * Checks the OpenSpatial export from two ends: ExportToOpenSpatialTask turning a simulation and
 * its analysis result into a simulation document, and ExportWizardState sending a finished
 * document to a receiver without writing it to disk. The simulation, its template and its data are
 * interface fakes built by Fake<T>, a RealProxy that answers each property getter from a
 * dictionary keyed by property name. Result() builds a two-year analysis result whose assets
 * differ in which costs they carry, so the test can check which optional fields the task marks as
 * specified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Xml.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.OpenSpatial;
using Lorleno.Client.MyPredictor.OpenSpatial.PageService;
using NUnit.Framework;
using OpenSpatialReceiver;

namespace MyPredictor.Tests.Esri
{
    /// <summary>
    /// The OpenSpatial document the export task builds, and an export sent only to the local
    /// receiving stand-in.
    /// </summary>
    [TestFixture]
    public class OpenSpatialExportTests
    {
        /// <summary>
        /// A one-year, one-asset document built by hand; its assetCategory is the value the remote
        /// test looks for in what the receiver got.
        /// </summary>
        private static simulation Document()
        {
            return new simulation
            {
                parameter = new simulationParameter { assetCategory = "Template category", serviceCriteria = "Condition", totalYear = "1" },
                result = new[] { new simulationYear { value = "1", asset = new[] { new simulationYearAsset { id = "A1", serviceScore = "3" } } } }
            };
        }

        /// <summary>
        /// An interface whose properties return the given values (members not given return their
        /// default).
        /// </summary>
        private class Fake<T> : RealProxy
        {
            /// <summary>
            /// Keyed by property name without the getter prefix; Invoke reads it on every call.
            /// </summary>
            private readonly Dictionary<string, object> _values;

            private Fake(Dictionary<string, object> values) : base(typeof(T))
            {
                _values = values;
            }

            public static T Of(Dictionary<string, object> values)
            {
                // Callers only ever see the transparent proxy, and each member call on it is
                // handed to Invoke as a message.
                return (T)new Fake<T>(values).GetTransparentProxy();
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // Getters arrive as method names such as get_Template, so the four-character
                // prefix is cut off to reach the key "Template"; any other method keeps its full
                // name.
                var name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
                object value;
                if (!_values.TryGetValue(name, out value))
                {
                    var type = ((MethodInfo)call.MethodBase).ReturnType;
                    // A missing key gives the return type's default, e.g. 0 for int or false for
                    // bool, and null for reference types; void counts as a value type but has no
                    // instance to create, so it is excluded.
                    value = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                }
                // No out arguments are returned, hence the null array and the zero count.
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// The data set has one table "Data" with a single "Unique Asset ID" column and one row per
        /// given id, in the given order.
        /// </summary>
        private static ISimulation Simulation(params string[] assetIds)
        {
            var data = new DataSet();
            var table = data.Tables.Add("Data");
            table.Columns.Add("Unique Asset ID");
            foreach (var id in assetIds)
                table.Rows.Add(id);
            return Fake<ISimulation>.Of(new Dictionary<string, object>
            {
                { "ShortDescription", "Renewal plan" },
                { "Template", Fake<ITemplate>.Of(new Dictionary<string, object> { { "AssetCategoryLabel", "Sealed Roads" } }) },
                { "Data", Fake<IData>.Of(new Dictionary<string, object> { { "LorlenoData", data } }) }
            });
        }

        /// <summary>
        /// Year 1: A1 has maintenance cost 12.5, a Condition of 3, a Safety of 5 and a Reseal at
        /// 900; A2 has maintenance cost 0, user cost 4 and a Condition of 1. Year 2 holds only
        /// Condition scores, 2 for both.
        /// </summary>
        private static AnalysisResult Result()
        {
            var factory = new AnalysisResultFactory();
            var result = factory.CreateResult();
            var first = factory.CreateYear(1);
            first.MetaList.Add(new AnalysisAssetMeta { UniqueAssetId = "A1", MaintenanceCost = 12.5 });
            first.MetaList.Add(new AnalysisAssetMeta { UniqueAssetId = "A2", MaintenanceCost = 0 });
            first.UserList.Add(new AnalysisAssetUser { UniqueAssetId = "A2", UserCost = 4 });
            first.ConditionList.Add(new AnalysisAssetService { UniqueAssetId = "A1", ServiceName = "Condition", Value = 3 });
            first.ConditionList.Add(new AnalysisAssetService { UniqueAssetId = "A2", ServiceName = "Condition", Value = 1 });
            first.ConditionList.Add(new AnalysisAssetService { UniqueAssetId = "A1", ServiceName = "Safety", Value = 5 });
            first.TreatmentList.Add(new AnalysisAssetTreatment { UniqueAssetId = "A1", TreatmentName = "Reseal", Cost = 900 });
            result.AddYear(first);
            var second = factory.CreateYear(2);
            second.ConditionList.Add(new AnalysisAssetService { UniqueAssetId = "A1", ServiceName = "Condition", Value = 2 });
            second.ConditionList.Add(new AnalysisAssetService { UniqueAssetId = "A2", ServiceName = "Condition", Value = 2 });
            result.AddYear(second);
            return result;
        }

        /// <summary>
        /// The document the wizard's finish page exports (the wizard runs in the module tests):
        /// each asset's yearly score of the chosen service, and of its costs only those it has.
        /// </summary>
        [Test]
        public void ExportTaskWritesEachAssetsYearlyScoreOfTheService_AndOnlyTheCostsItHas()
        {
            // The service's short description picks which ConditionList entries become scores, so
            // A1's Safety of 5 must not appear.
            var service = Fake<IServiceIdentity>.Of(new Dictionary<string, object> { { "ShortDescription", "Condition" } });
            var task = new ExportToOpenSpatialTask(service, Simulation("A1", "A2"), Result());

            task.DoWork();

            var document = task.Result;
            Assert.That(document.parameter.assetCategory, Is.EqualTo("Sealed Roads"));
            Assert.That(document.parameter.serviceCriteria, Is.EqualTo("Condition"));
            // Two years were added to the result, so the count is "2"; the simulation fake gives
            // no year count of its own.
            Assert.That(document.parameter.totalYear, Is.EqualTo("2"));
            Assert.That(document.result.Select(y => y.value), Is.EqualTo(new[] { "1", "2" }));
            var a1 = document.result[0].asset.First();
            var a2 = document.result[0].asset.Last();
            Assert.That(a1.id, Is.EqualTo("A1"));
            // Costs go out as decimals with a Specified flag; 12.5 becomes 12.5m with the flag
            // set.
            Assert.That(a1.maintenanceCostSpecified && a1.maintenanceCost == 12.5m, Is.True);
            Assert.That(a1.serviceScore, Is.EqualTo("3"));
            Assert.That(a1.treatment, Is.EqualTo("Reseal"));
            Assert.That(a1.treatmentCostSpecified && a1.treatmentCost == 900m, Is.True);
            // A1 has no user cost entry, so its flag stays off.
            Assert.That(a1.userCostSpecified, Is.False);
            // A2's meta does carry a maintenance cost, but it is 0, and a zero cost is expected to
            // be left out just like a missing one.
            Assert.That(a2.maintenanceCostSpecified, Is.False);
            Assert.That(a2.userCostSpecified && a2.userCost == 4m, Is.True);
            Assert.That(a2.treatmentCostSpecified, Is.False);
            // Year 2's scores come from its own Condition entries, not from year 1's.
            Assert.That(document.result[1].asset.Select(a => a.serviceScore), Is.EqualTo(new[] { "2", "2" }));
        }

        [Test]
        public void RemoteOnlyExportWritesNoFile()
        {
            // Started before the state exports and stopped in finally, so a failed assertion does
            // not leave it listening.
            var receiver = new Receiver(0, null);
            receiver.Start();
            // A fresh name in the temp folder, so the File.Exists check can only see a file this
            // export wrote.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Disk export off and remote export on, with the server address pointing at the
                // receiver.
                var state = new ExportWizardState(null) { FilePath = file, ServerUri = receiver.BaseUrl, IsExportDisk = false, IsExportRemote = true };

                state.Export(Document());

                Assert.That(File.Exists(file), Is.False);
                // Single() also asserts that the receiver got exactly one document; its XML root's
                // parameter/assetCategory must hold Document()'s value.
                Assert.That(receiver.Documents.Single().Root.Element("parameter").Element("assetCategory").Value, Is.EqualTo("Template category"));
            }
            finally
            {
                receiver.Stop();
            }
        }
    }
}
