/*
 * Covers the licence code from file to screen: LicenseBaseLoader with one handler and one content
 * type verifying and reading containers, content round-tripped through its string form, the Help >
 * Licence control and its helper driven in a form, and the rights list turned into GUI records and
 * back into a tree. Containers are built by containerFor, which has a fresh loader write the
 * content into a container of the given version and signature.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cysalix.Licence;
using Cysalix.Licence.UI.Controls.LoadLicenceControl;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.License;
using MyPredictor.Licence;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;

namespace MyPredictor.Tests.Licence
{
    [TestFixture]
    public class LicenceTests
    {
        /// <summary>
        /// A new loader per call, so no check depends on state left in another loader.
        /// </summary>
        private static LicenseBaseLoader newLoader()
        {
            return new LicenseBaseLoader(new ILicenseHandler[] { new DummyLicenseHandler() },
                                         new ILicenseContent[] { new AssetIndexLicenseContent() });
        }

        private static LicenseContainer containerFor(AssetIndexLicenseContent content, int version, string signature)
        {
            var container = new LicenseContainer { Version = version, Signature = signature };
            // The loader writes the content into the container; the version and signature set
            // above are left as given.
            newLoader().LoadContent(container, content);
            return container;
        }

        [Test]
        public void LicenceFileWithUnverifiedSignatureIsRefused()
        {
            var content = new AssetIndexLicenseContent { LicenseTo = "Someone", ExpireDate = DateTime.Today.AddYears(1) };
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");
            try
            {
                // The current handler version with a signature never made from the content,
                // written to a temp file and read back, so the refusal comes from verification
                // rather than from the file format.
                LicenseContainer.WriteToFile(containerFor(content, ConstantsLicense.LICENSE_HANDLER_VERSION, Convert.ToBase64String(new byte[40])), file);
                var container = LicenseContainer.ReadFromFile(file);

                Assert.IsFalse(newLoader().Verify(container));
                // A container that fails verification gives no content.
                Assert.IsNull(newLoader().ReadContent(container));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Test]
        public void UnknownVersionAndMissingFileFailWithLicenseException()
        {
            var container = containerFor(new AssetIndexLicenseContent(), 99, "");

            // No handler has version 99; GetHandler throws, while Verify answers false instead of
            // throwing.
            Assert.Throws<LicenseException>(() => newLoader().GetHandler(container));
            Assert.IsFalse(newLoader().Verify(container));
            // A file that does not exist also ends in LicenseException.
            Assert.Throws<LicenseException>(() => LicenseContainer.ReadFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic")));
        }

        [Test]
        public void ContentReadBackKeepsItsDatesAndRights()
        {
            var written = new AssetIndexLicenseContent
            {
                LicenseTo = "Council",
                ExpireDate = new DateTime(2030, 1, 31),
                GeneratedDate = new DateTime(2026, 6, 1),
                RightObjects = new PredictorRightList()
            };
            var read = new AssetIndexLicenseContent();
            // The content goes out and comes back through its string form.
            read.ReadFromString(written.WriteToString());

            Assert.AreEqual("Council", read.LicenseTo);
            Assert.AreEqual(written.ExpireDate, read.ExpireDate);
            Assert.AreEqual(written.GeneratedDate, read.GeneratedDate);
            // The rights tree is compared by the sub-right count of its first root.
            Assert.AreEqual(written.RightObjects[0].SubRights.Count, read.RightObjects[0].SubRights.Count);
            // A string that is not base64 gives LicenseException.
            Assert.Throws<LicenseException>(() => read.ReadFromString("not base64"));
        }

        /// <summary>
        /// Help > Licence, Activate with a made-up key: the status says the licence is invalid, and
        /// the licence counts as not updated, so closing the dialog does not restart the program.
        /// </summary>
        [Test]
        public void AMadeUpKeyLeavesTheLicenceNotUpdated_AndTheStatusSaysSo()
        {
            var control = new LicenceSettingControl();
            var helper = new LicenseSettingsHelper(control, new LicenseReader());
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                // The control's only TextBox takes the key; all searches below the control for it.
                all(control).OfType<TextBox>().Single().Text = "MADE-UP-KEY";
                all(control).OfType<Button>().Single(b => b.Text == "Activate").PerformClick();

                Assert.IsFalse(helper.LicenseReloaded);
                // The status is the first Label found under the control.
                Assert.AreEqual("Invalid Licence, please contact Cysalix.", all(control).OfType<Label>().First().Text);
            }
        }

        /// <summary>Help > Licence's dialog shows each part of the licence control whole.</summary>
        [Test]
        public void TheLicenceDialogShowsTheControlsPartsWhole()
        {
            var control = new LicenceSettingControl();
            new LicenseSettingsHelper(control, new LicenseReader()).ShowStandAlone();
            // ShowStandAlone opens a form with the default title; the using disposes it when the
            // test ends.
            using (var form = Application.OpenForms.Cast<Form>().Single(f => f.Text == LicenseSettingsHelper.DEFAULT_TITLE))
            {
                // Lets the shown form lay out its controls before their bounds are read.
                Application.DoEvents();
                foreach (Control part in control.Controls)
                    Assert.IsTrue(control.ClientRectangle.Contains(part.Bounds), part.Text + " " + part.Bounds + " in " + control.ClientSize);
            }
        }

        [Test]
        public void PredictorRightsListOneRecordPerFeatureUnderTheRootAndRebuildTheTree()
        {
            var rights = new PredictorRightList();
            // One record is expected per sub-right of the first root.
            var records = RightGuiRecordHandler.GetRightGuiRecordList(rights).ToList();

            Assert.AreEqual(rights[0].SubRights.Count, records.Count);
            // Every record points at that root, and its nested right goes no deeper than one
            // level.
            Assert.IsTrue(records.All(r => r.Right == rights[0] && r.NestedRight.NestedRight == null));

            var map = new Dictionary<string, RightObject>();
            RightObject root = null;
            // The map, shared by reference across calls, lets each record find the objects built
            // for earlier ones; the last call's return is taken as the root.
            foreach (var record in records)
                root = RightGuiRecordHandler.CreateRightObject(record, ref map);

            Assert.AreEqual(rights[0].Oid, root.Oid);
            // The rebuilt root keeps its Oid and its sub-rights in the same order.
            CollectionAssert.AreEqual(rights[0].SubRights.Select(r => r.Oid), root.SubRights.Select(r => r.Oid));
        }
    }
}
