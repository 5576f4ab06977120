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
    /// The OpenSpatial document written to disk and sent to the local receiving stand-in.
    /// </summary>
    [TestFixture]
    public class OpenSpatialExportTests
    {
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
            private readonly Dictionary<string, object> _values;

            private Fake(Dictionary<string, object> values) : base(typeof(T))
            {
                _values = values;
            }

            public static T Of(Dictionary<string, object> values)
            {
                return (T)new Fake<T>(values).GetTransparentProxy();
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
                object value;
                if (!_values.TryGetValue(name, out value))
                {
                    var type = ((MethodInfo)call.MethodBase).ReturnType;
                    value = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                }
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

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

        [Test]
        public void WritesSimulationResultToDiskAndToRemoteReceiver()
        {
            var receiver = new Receiver(0, null);
            receiver.Start();
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                var service = Fake<IServiceIdentity>.Of(new Dictionary<string, object> { { "ShortDescription", "Condition" } });
                var task = new ExportToOpenSpatialTask(service, Simulation("A1", "A2"), Result());
                task.DoWork();
                var state = new ExportWizardState(null)
                {
                    AssetCategory = "Sealed Roads (urban)",
                    FilePath = file,
                    ServerUri = receiver.BaseUrl + "simulations",
                    IsExportDisk = true,
                    IsExportRemote = true
                };

                state.Export(task.Result);

                var written = XDocument.Load(file);
                var parameter = written.Root.Element("parameter");
                Assert.That((string)parameter.Element("assetCategory"), Is.EqualTo("Sealed Roads (urban)"));
                Assert.That((string)parameter.Element("serviceCriteria"), Is.EqualTo("Condition"));
                Assert.That((string)parameter.Element("totalYear"), Is.EqualTo("2"));
                var years = written.Root.Element("result").Elements("year").ToList();
                Assert.That(years.Select(y => (string)y.Attribute("value")), Is.EqualTo(new[] { "1", "2" }));
                var a1 = years[0].Elements("asset").First();
                var a2 = years[0].Elements("asset").Last();
                Assert.That((string)a1.Attribute("id"), Is.EqualTo("A1"));
                Assert.That((decimal)a1.Element("maintenanceCost"), Is.EqualTo(12.5m));
                Assert.That((string)a1.Element("serviceScore"), Is.EqualTo("3"));
                Assert.That((string)a1.Element("treatment"), Is.EqualTo("Reseal"));
                Assert.That((decimal)a1.Element("treatmentCost"), Is.EqualTo(900m));
                Assert.That(a1.Element("userCost"), Is.Null);
                Assert.That(a2.Element("maintenanceCost"), Is.Null);
                Assert.That((decimal)a2.Element("userCost"), Is.EqualTo(4m));
                Assert.That(a2.Element("treatmentCost"), Is.Null);
                Assert.That(years[1].Elements("asset").Select(a => (string)a.Element("serviceScore")), Is.EqualTo(new[] { "2", "2" }));

                Assert.That(receiver.Documents.Count, Is.EqualTo(1));
                Assert.That(XNode.DeepEquals(receiver.Documents[0].Root, written.Root), Is.True);
            }
            finally
            {
                receiver.Stop();
                File.Delete(file);
            }
        }

        [Test]
        public void RemoteOnlyExportWritesNoFile()
        {
            var receiver = new Receiver(0, null);
            receiver.Start();
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                var state = new ExportWizardState(null) { FilePath = file, ServerUri = receiver.BaseUrl, IsExportDisk = false, IsExportRemote = true };

                state.Export(Document());

                Assert.That(File.Exists(file), Is.False);
                Assert.That(receiver.Documents.Single().Root.Element("parameter").Element("assetCategory").Value, Is.EqualTo("Template category"));
            }
            finally
            {
                receiver.Stop();
            }
        }
    }
}
