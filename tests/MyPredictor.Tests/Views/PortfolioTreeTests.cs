/*
 * Fills the navigation panel's tree through INavTreeService the way the main view does, then reads
 * the result back from the panel's tree list. Each test gets a new WorkItem and NavGroup, plus a
 * portfolio that holds one template with one data, model and strategy record under it; TearDown
 * disposes the panel. The tests check three things: records are shown under group nodes named by
 * their type, a record's path chain leads back through its template to the portfolio, and rename,
 * add and remove change the shown tree.
 */
using System;
using System.Linq;
using System.Threading;
using DevExpress.XtraTreeList.Nodes;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Views.NavGroup;
using Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList;
using Microsoft.Practices.CompositeUI;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The portfolio tree as the main view fills it: the navigation panel is added to the module's WorkItem,
    /// its tree presenter serves INavTreeService, and the tree is set from the portfolio's node infos.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class PortfolioTreeTests
    {
        private WorkItem _module;
        private NavGroup _nav;
        private INavTreeService _tree;
        private NodeInfo _portfolio, _template, _data, _model, _strategy;

        [SetUp]
        public void SetUp()
        {
            _module = new WorkItem();
            _nav = _module.SmartParts.AddNew<NavGroup>();
            // The service is taken from the module after the panel is added, because the panel's
            // tree presenter provides it.
            _tree = _module.Services.Get<INavTreeService>();

            _portfolio = new NodeInfo(Guid.NewGuid(), RootType.Portfolio, "Roads", "All roads.");
            _template = new NodeInfo(Guid.NewGuid(), RootType.Template, "Pavements", "Sealed pavements.");
            _data = new NodeInfo(Guid.NewGuid(), RootType.Data, "Survey 2020", "");
            _model = new NodeInfo(Guid.NewGuid(), RootType.Model, "Decay", "");
            _strategy = new NodeInfo(Guid.NewGuid(), RootType.Strategy, "Reseal", "");
            // Records are added in the order strategy, model, data, yet the tests expect the
            // groups as Data, Model, Strategy, so group order does not follow insertion order.
            _portfolio.ChildNodes.Add(_template);
            _template.ChildNodes.Add(_strategy);
            _template.ChildNodes.Add(_model);
            _template.ChildNodes.Add(_data);
            // The tree is cleared before it is set, as the main view does before filling it.
            _tree.ClearTreeList();
            _tree.SetTreeList(_portfolio);
        }

        [TearDown]
        public void TearDown()
        {
            _nav.Dispose();
        }

        [Test]
        public void SetTreeList_ShowsPortfolioTemplateGroupsAndRecords_AndGivesEachRecordItsPath()
        {
            TreeListNode root = TreeList().Nodes.Single();
            TreeListNode template = root.Nodes.Single();

            Assert.That(root.Text, Is.EqualTo("Roads"));
            Assert.That(template.Text, Is.EqualTo("Pavements"));
            // Each group node is rendered as its text followed by its children's texts, for
            // example Data:Survey 2020.
            Assert.That(template.Nodes.Select(n => n.Text + ":" + string.Join(",", n.Nodes.Select(c => c.Text))),
                Is.EqualTo(new[] { "Data:Survey 2020", "Model:Decay", "Strategy:Reseal" }));

            // The chain for the model record gives the record itself, its template and its
            // portfolio, each by id.
            RootChainRecord chain = _tree.GetNodePathChain(_model.Id);
            Assert.That(new[] { chain.RecordInfo.Id, chain.TemplateInfo.Id, chain.PortfolioInfo.Id },
                Is.EqualTo(new[] { _model.Id, _template.Id, _portfolio.Id }));
            Assert.That(chain.RecordInfo.Type, Is.EqualTo(RootType.Model));
        }

        [Test]
        public void RenameAddAndRemove_ChangeTheShownTree_AndAnUnknownNodeIsRefused()
        {
            _tree.SetNodeName(_data.Id, "Survey 2021", "Resurveyed.");
            var added = new NodeInfo(Guid.NewGuid(), RootType.Data, "Survey 2022", "");
            _tree.AddNode(_template.Id, added);
            _tree.RemoveNode(_strategy.Id);

            TreeListNode template = TreeList().Nodes.Single().Nodes.Single();
            // The added record follows the renamed one in the Data group, and removing the only
            // strategy leaves its group node shown but empty.
            Assert.That(template.Nodes.Select(n => n.Text + ":" + string.Join(",", n.Nodes.Select(c => c.Text))),
                Is.EqualTo(new[] { "Data:Survey 2021,Survey 2022", "Model:Decay", "Strategy:" }));
            // The first column of the record node holds the new name.
            Assert.That(template.Nodes[0].Nodes[0].GetValue(0), Is.EqualTo("Survey 2021"));
            // Removing an id that belongs to no shown node throws.
            Assert.That(() => _tree.RemoveNode(Guid.NewGuid()), Throws.Exception);
        }

        private DevExpress.XtraTreeList.TreeList TreeList()
        {
            return _nav.Controls.OfType<CustomizedTreeList>().Single().TreeList;
        }
    }
}
