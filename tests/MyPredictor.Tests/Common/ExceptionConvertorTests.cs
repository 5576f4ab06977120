/*
 * Fetches the exception convertor that ExceptionConvertorHelper.Setup registers in MainContainer's
 * services and checks how exceptions turn into records and shown messages. GetExceptionRecords
 * flattens an exception and its inner exceptions into records linked by Key and ParentKey, with
 * Guid.Empty as the root's parent; GetMessageRecords turns each record into zero or more display
 * messages that carry that record's Key.
 */
using System;
using System.IO;
using System.Linq;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Component.Services;
using Lorleno.Infrastructure.Shell;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class ExceptionConvertorTests
    {
        /// <summary>The convertor the shell registers at start.</summary>
        private static IExceptionConvertor convertorAsTheShellSetsItUp()
        {
            // Every test calls Setup again and then reads the convertor from the process-wide
            // MainContainer.Instance, so all tests use the registered service rather than an
            // instance of their own.
            ExceptionConvertorHelper.Setup();
            return MainContainer.Instance.Services.Get<IExceptionConvertor>();
        }

        [Test]
        public void AnOwnErrorShowsItsMessageAndKeepsItsCauseAsAChildRecord()
        {
            var convertor = convertorAsTheShellSetsItUp();
            var error = new CException("Import failed", new IOException("disk gone"));

            var records = convertor.GetExceptionRecords(error).ToList();
            var shown = records.SelectMany(convertor.GetMessageRecords).ToList();

            // The IOException cause becomes a second record, whose ParentKey is the first record's
            // Key.
            Assert.AreEqual(2, records.Count);
            Assert.AreEqual(Guid.Empty, records[0].ParentKey);
            Assert.AreEqual(records[0].Key, records[1].ParentKey);
            Assert.IsInstanceOf<IOException>(records[1].Ex);
            // Only own exceptions are displayed outside debug mode; the IOException is logged only.
            Assert.AreEqual(new[] { "Import failed" }, shown.Select(m => m.Message).ToArray());
            // The shown message keeps the Key of the record it came from, which ties a displayed
            // message to its logged record.
            Assert.AreEqual(records[0].Key, shown[0].Key);
        }

        [Test]
        public void InfoExceptionShowsEachOfItsMessagesAndTheMostDerivedFormatterWins()
        {
            var convertor = convertorAsTheShellSetsItUp();
            var info = new InfoException(new[] { "Name is empty", "Year is out of range" });

            // The single InfoException yields one shown message for each of its texts, in the
            // order they were given.
            var shown = convertor.GetExceptionRecords(info).SelectMany(convertor.GetMessageRecords).Select(m => m.Message).ToArray();

            Assert.AreEqual(new[] { "Name is empty", "Year is out of range" }, shown);
        }

        [Test]
        public void CancelledOperationsYieldNoRecordsWhileForeignErrorsAreRecordedButNotShown()
        {
            var convertor = convertorAsTheShellSetsItUp();

            // A CancelException yields no records at all, so nothing is logged or shown for it.
            Assert.IsEmpty(convertor.GetExceptionRecords(new CancelException()));

            // The AggregateException becomes the root record and each of its two inner exceptions
            // a child of it: 1 + 2 = 3 records.
            var foreign = convertor.GetExceptionRecords(new AggregateException(new InvalidOperationException("a"), new CException("b"))).ToList();
            Assert.AreEqual(3, foreign.Count);
            Assert.IsTrue(foreign.Skip(1).All(r => r.ParentKey == foreign[0].Key));
            // Only the CException's message "b" is shown; the aggregate and the
            // InvalidOperationException are recorded only.
            Assert.AreEqual(new[] { "b" }, foreign.SelectMany(convertor.GetMessageRecords).Select(m => m.Message).ToArray());
        }
    }
}
