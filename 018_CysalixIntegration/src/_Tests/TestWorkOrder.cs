/*
 * Builds a WorkOrders tree with two orders, where the second order holds one work item and that
 * item holds one bill-of-quantities entry. The tree is exported with DataExchange.ExportWorkOrder,
 * and the file is deserialized with an XmlSerializer to check that the header fields and the
 * nesting survive. The temporary file comes from Setup and is removed in Cleanup.
 */
using System;
using Cysalix.Integration.SynergySoft;
using FileHelpers;
using NUnit.Framework;
using System.Xml.Serialization;
using System.IO;

namespace Cysalix.Integration._Tests
{
    [TestFixture]
    public class TestWorkOrder
    {
        private string filepath;

        [SetUp]
        public void Setup()
        {
            this.filepath = System.IO.Path.GetTempFileName();
        }

        [TearDown]
        public void Cleanup()
        {
            File.Delete(this.filepath);
        }

        [Test]
        public void TestSimpleExport()
        {
            WorkOrders workOrders = new WorkOrders();
            // The first order has a QA officer and no work items, so the export has to cope with
            // an order whose WorkItems was never set.
            WorkOrdersWorkOrder workOrder = new WorkOrdersWorkOrder();
            workOrder.AssetId = "12,3";
            workOrder.AssetName = "Asset Name 1";
            workOrder.DateRaised = new DateTime(2008, 12, 25, 10, 25, 45);
            workOrder.QAOfficer = "QA001";
            workOrder.WorkOrderNo = "WO1234";

            // The second order leaves QAOfficer unset and carries the nested work item built
            // below.
            WorkOrdersWorkOrder workOrder2 = new WorkOrdersWorkOrder();
            workOrder2.AssetId = "12,4";
            workOrder2.AssetName = "Asset Name 2";
            workOrder2.DateRaised = new DateTime(2008, 12, 25, 10, 25, 45);
            workOrder2.WorkOrderNo = "WO12345";

            WorkOrdersWorkOrderWorkItem workOrderWorkItem = new WorkOrdersWorkOrderWorkItem();
            workOrderWorkItem.AssignTo = "Contact001";
            workOrderWorkItem.BoqDescriptions = "BoqDesc";
            workOrderWorkItem.InspectionDate = new DateTime(1982, 8, 28, 17, 30, 1);
            workOrderWorkItem.ScheduledDate = new DateTime(1982, 8, 28, 17, 30, 1);
            workOrderWorkItem.WorkActivityCostCode = "WA001";
            workOrderWorkItem.WorkActivityDesc = "WA";
            workOrderWorkItem.WorkInstructions = "WorkInstruction";
            workOrderWorkItem.WorkItemNo = "WI1234";

            // The entry's quantity, rate and code are not compared after the read; only the number
            // of entries is checked.
            WorkOrdersWorkOrderWorkItemBoqEntry boqEntry = new WorkOrdersWorkOrderWorkItemBoqEntry();
            boqEntry.BillOfQuantityQuantity = 100.0;
            boqEntry.BillOfQuantityUnitRate = 20.20;
            boqEntry.BoqItemCode = "BoqItemType";

            // Each level of the tree is a plain array, so the entry, the item and the orders are
            // wrapped in arrays from the inside out.
            workOrderWorkItem.BoqItems = new WorkOrdersWorkOrderWorkItemBoqEntry[1]{ boqEntry };
            workOrder2.WorkItems = new WorkOrdersWorkOrderWorkItem[1] {workOrderWorkItem};

            workOrders.WorkOrder = new WorkOrdersWorkOrder[]{workOrder, workOrder2 };

            DataExchange.ExportWorkOrder(this.filepath, workOrders);

            XmlSerializer serializer = new XmlSerializer(typeof(WorkOrders));
            using (TextReader reader = new StreamReader(this.filepath))
            {
                WorkOrders deserialized = (WorkOrders)serializer.Deserialize(reader);
                reader.Close();
                Assert.AreEqual(2, deserialized.WorkOrder.Length);
                Assert.AreEqual("12,3", deserialized.WorkOrder[0].AssetId);
                Assert.AreEqual("Asset Name 1", deserialized.WorkOrder[0].AssetName);
                Assert.AreEqual(2008, deserialized.WorkOrder[0].DateRaised.Year);
                Assert.AreEqual(12, deserialized.WorkOrder[0].DateRaised.Month);
                Assert.AreEqual(25, deserialized.WorkOrder[0].DateRaised.Day);
                // DateRaised was set at 10:25:45 but hour 0 is expected, so the export is expected
                // to write the date without its time of day.
                Assert.AreEqual(0, deserialized.WorkOrder[0].DateRaised.Hour);
                Assert.AreEqual("QA001", deserialized.WorkOrder[0].QAOfficer);
                Assert.AreEqual("WO1234", deserialized.WorkOrder[0].WorkOrderNo);
                // These counts confirm that the work item and its single entry were written under
                // the second order, not under the first.
                Assert.AreEqual(1, deserialized.WorkOrder[1].WorkItems.Length);
                Assert.AreEqual(1, deserialized.WorkOrder[1].WorkItems[0].BoqItems.Length);
            }
        }
    }
}
