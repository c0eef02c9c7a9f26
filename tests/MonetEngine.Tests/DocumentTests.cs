/*
 * Checks how MonetDocument opens, saves, reverts and titles documents, and which facts it reports,
 * using small key=value files written into a temporary folder. FeedCalendarDate and GetNewDocTitle
 * are static hooks shared by every document in the process. xUnit builds a new instance for each
 * test and disposes it afterwards, so Dispose resets both hooks to null and one test's handler
 * cannot feed or name documents in the next. Handlers on the static DocumentSaved and
 * DocumentPaperStockChanged events only count the document under test. They are removed in finally
 * blocks so they stop firing once the test ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using MonetData.Enum;
using MonetData.Struct;
using Xunit;

namespace MonetEngine.Tests
{
    public class DocumentTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder. Write returns the full path of the file it
        /// creates, which the tests pass straight to OpenDocument.
        /// </summary>
        readonly TempFolder _folder = new TempFolder();

        /// <summary>
        /// The hooks are reset before the folder is deleted, so a later test starts with no
        /// calendar feeder and no custom title source.
        /// </summary>
        public void Dispose()
        {
            MonetDocument.FeedCalendarDate = null;
            MonetDocument.GetNewDocTitle = null;
            _folder.Dispose();
        }

        /// <summary>
        /// A card file has no calendar subtype, so opening it must not call the calendar feeder.
        /// </summary>
        string Card()
        {
            return _folder.Write("card.mdoc", "DocumentType=CardDocument", "FaceCount=4");
        }

        /// <summary>
        /// The Monthly subtype here is the value the feeder in the first test asserts it receives.
        /// </summary>
        string Calendar()
        {
            return _folder.Write("calendar.mdoc", "DocumentType=CalendarDocument", "CalendarSubType=Monthly");
        }

        /// <summary>
        /// Has the same shape as the FeedCalendarDate delegate, so handlers can forward their out
        /// parameters to it. The 2027-01-01 start date is what later shows up in saved text as
        /// CalendarStartDate=2027-01-01.
        /// </summary>
        static void Feed(CalendarSubType calType, out DateTime startDate, out DateTime endDate, out DayOfWeek startingDayOfWeek)
        {
            startDate = new DateTime(2027, 1, 1);
            endDate = new DateTime(2027, 12, 31);
            startingDayOfWeek = DayOfWeek.Monday;
        }

        /// <summary>
        /// Saves under a fresh 32-hex-digit name so repeated calls never overwrite each other, then
        /// returns the written text for Contains checks. SaveAs also moves the document's PathName
        /// and Title to the copy, so callers should not rely on the old path afterwards.
        /// </summary>
        string Saved(MonetDocument document)
        {
            string copy = Path.Combine(_folder.Path, Guid.NewGuid().ToString("N") + ".mdoc");
            Assert.True(document.SaveAs(copy));
            return File.ReadAllText(copy);
        }

        [Fact]
        public void OpenDocumentFeedsCalendarDatesInEveryModeButBatch()
        {
            // The counter accumulates across four opens. It is expected to read 1, 2 and 3, then
            // stay at 3 when the batch-mode open skips the feeder.
            int fed = 0;
            MonetDocument.FeedCalendarDate = (CalendarSubType calType, out DateTime s, out DateTime e, out DayOfWeek d) =>
            {
                fed++;
                Assert.Equal(CalendarSubType.Monthly, calType);
                Feed(calType, out s, out e, out d);
            };

            MonetDocument plain = MonetDocument.OpenDocument(Calendar());
            Assert.Equal(1, fed);
            // Feeding dates marks a freshly opened document dirty.
            Assert.True(plain.IsDirty);
            Assert.Contains("CalendarStartDate=2027-01-01", Saved(plain));

            // With the third argument true, the feeder still runs and the saved text also carries
            // PaperSize=A4.
            MonetDocument a4 = MonetDocument.OpenDocument(Calendar(), false, true);
            Assert.Equal(2, fed);
            Assert.Contains("PaperSize=A4", Saved(a4));

            MonetDocument copy = MonetDocument.OpenCopyDocument(Calendar());
            Assert.Equal(3, fed);
            // A copy is fed like a normal open but has no file path, shown by the empty PathName.
            Assert.Equal("", copy.PathName);

            // With the second argument true, the feeder is not called and the document stays
            // clean.
            MonetDocument batch = MonetDocument.OpenDocument(Calendar(), true);
            Assert.Equal(3, fed);
            Assert.False(batch.IsDirty);
        }

        [Fact]
        public void CalendarIsLeftUnfedWithoutHandlerOrCalendarType()
        {
            // With no handler set, a calendar document opens clean and nothing about a start date
            // is written when it is saved.
            MonetDocument unfed = MonetDocument.OpenDocument(Calendar());
            Assert.False(unfed.IsDirty);
            Assert.DoesNotContain("CalendarStartDate", Saved(unfed));

            int fed = 0;
            MonetDocument.FeedCalendarDate = (CalendarSubType calType, out DateTime s, out DateTime e, out DayOfWeek d) =>
            {
                fed++;
                Feed(calType, out s, out e, out d);
            };
            // The handler is set, but a card is not a calendar, so the count stays 0 and the
            // document stays clean.
            MonetDocument card = MonetDocument.OpenDocument(Card());
            Assert.Equal(0, fed);
            Assert.False(card.IsDirty);
        }

        [Fact]
        public void OpeningAMissingFileGivesNull()
        {
            string missing = Path.Combine(_folder.Path, "missing.mdoc");
            // All three open variants return null for a missing file rather than throwing, so
            // callers must check for null.
            Assert.Null(MonetDocument.OpenDocument(missing));
            Assert.Null(MonetDocument.OpenDocument(missing, false, true));
            Assert.Null(MonetDocument.OpenCopyDocument(missing));
        }

        [Fact]
        public void SaveSaveAsRevertAndCloseKeepTitleAndPath()
        {
            string path = Card();
            MonetDocument document = MonetDocument.OpenDocument(path);
            List<MonetDocument> saved = new List<MonetDocument>();
            // The handler filters on the document under test so saves made by other tests through
            // the static event are not counted.
            MonetDocument.OnDocumentSavedDelegate onSaved = doc => { if (doc == document) saved.Add(doc); };
            MonetDocument.DocumentSaved += onSaved;
            try
            {
                Assert.Equal("card.mdoc", document.Title);
                Assert.Equal(path, document.PathName);
                Assert.False(document.IsDirty);

                document.UpdatePageNumberSetting(1, 2);
                Assert.True(document.IsDirty);
                // A dirty document's title is the file name plus a trailing asterisk, and Save
                // removes the asterisk.
                Assert.Equal("card.mdoc*", document.Title);
                Assert.True(document.Save());
                Assert.Equal("card.mdoc", document.Title);
                Assert.Contains("PageNumberPlacement=1", File.ReadAllText(path));

                string other = Path.Combine(_folder.Path, "other.mdoc");
                Assert.True(document.SaveAs(other));
                Assert.Equal("other.mdoc", document.Title);
                Assert.Equal(other, document.PathName);
                // One event is raised for Save and one for SaveAs.
                Assert.Equal(2, saved.Count);

                // Overwriting the file now at PathName shows that Revert reloads from disk:
                // FaceCount drops from 4 to 2.
                File.WriteAllText(other, "FaceCount=2");
                Assert.True(document.CanRevert());
                Assert.True(document.Revert());
                Assert.Equal(2, document.FaceCount);
                Assert.True(document.Close());
            }
            finally
            {
                MonetDocument.DocumentSaved -= onSaved;
            }
        }

        [Fact]
        public void AFailedSaveStillRaisesDocumentSavedAndReturnsFalse()
        {
            // A copy has no path, so Save fails, and SaveAs into a folder that does not exist
            // fails too. The event is still raised both times, so a handler cannot treat
            // DocumentSaved as proof that a save succeeded.
            MonetDocument copy = MonetDocument.OpenCopyDocument(Card());
            int saved = 0;
            MonetDocument.OnDocumentSavedDelegate onSaved = doc => { if (doc == copy) saved++; };
            MonetDocument.DocumentSaved += onSaved;
            try
            {
                Assert.False(copy.Save());
                Assert.False(copy.SaveAs(Path.Combine(_folder.Path, "no-such-folder", "x.mdoc")));
                Assert.Equal(2, saved);
            }
            finally
            {
                MonetDocument.DocumentSaved -= onSaved;
            }
        }

        [Fact]
        public void ATemporaryTitleBecomesUntitledAndIsKept()
        {
            MonetDocument copy = MonetDocument.OpenCopyDocument(Card());
            string title = copy.Title;
            // An untitled copy gets Untitled- followed by digits, and reading Title again returns
            // the same name.
            Assert.Matches(new Regex("^Untitled-[0-9]+$"), title);
            Assert.Equal(title, copy.Title);

            MonetDocument second = MonetDocument.OpenCopyDocument(Card());
            Assert.NotEqual(title, second.Title);

            MonetDocument.GetNewDocTitle = () => "Greeting";
            MonetDocument named = MonetDocument.OpenCopyDocument(Card());
            // With GetNewDocTitle set, the hook's name is used, and the dirty asterisk is added
            // only once however often Title is read.
            named.UpdatePageNumberSetting(1, 1);
            Assert.Equal("Greeting*", named.Title);
            Assert.Equal("Greeting*", named.Title);
        }

        [Fact]
        public void DocumentFactsComeFromTheEngine()
        {
            // Each key written here is expected to come back through the matching typed property,
            // with width and height read through ref parameters.
            string path = _folder.Write("label.mdoc", "DocumentType=LabelsDocument", "DocumentSubType=Standard",
                "DocumentResourceBasedType=UserContent", "UserAssetCount=3", "Width=8.5", "Height=11",
                "FaceCount=2", "CanvasCount=1", "IsBorderlessDoc=True", "IsFaceVertical=True");
            MonetDocument document = MonetDocument.OpenDocument(path);

            Assert.Equal(PADocumentType.LabelsDocument, document.DocType);
            Assert.Equal(PADocumentSubType.Standard, document.DocSubType);
            Assert.Equal(PADocumentResourceBasedType.UserContent, document.DocumentResourceBasedType);
            double width = 0, height = 0;
            Assert.True(document.GetDocumentSize(ref width, ref height));
            Assert.Equal(8.5, width);
            Assert.Equal(11, height);
            Assert.Equal(2, document.FaceCount);
            Assert.Equal(1, document.CanvasCount);
            Assert.True(document.IsBorderlessDoc);
            Assert.True(document.IsFaceVertical);
        }

        [Fact]
        public void DocTypeIsInvalidWhenTheEngineLeavesItUnset()
        {
            // A file without DocumentType reports Invalid_Document. One without a resource-based
            // type reports StaticContent.
            MonetDocument document = MonetDocument.OpenDocument(_folder.Write("blank.mdoc", "FaceCount=1"));
            Assert.Equal(PADocumentType.Invalid_Document, document.DocType);
            Assert.Equal(PADocumentResourceBasedType.StaticContent, document.DocumentResourceBasedType);
        }

        [Fact]
        public void ChangePaperStockRaisesTheEventAndStoresThePartNumber()
        {
            // The part number is read from the file as text.
            MonetDocument document = MonetDocument.OpenDocument(_folder.Write("stock.mdoc", "PaperStockPartNo=3260"));
            string partNo = null;
            Assert.True(document.GetPaperStockPartNo(ref partNo));
            Assert.Equal("3260", partNo);

            int changed = 0;
            MonetDocument.OnChangePaperStockDelegate onChanged = doc => { if (doc == document) changed++; };
            MonetDocument.DocumentPaperStockChanged += onChanged;
            try
            {
                Assert.True(document.CanChangePaperStock());
                // The event count is checked after unsubscribing; the handler ran once, during
                // ChangePaperStock.
                Assert.True(document.ChangePaperStock(new PaperStockInfo { PartNo = "8315" }, true));
            }
            finally
            {
                MonetDocument.DocumentPaperStockChanged -= onChanged;
            }
            Assert.Equal(1, changed);
            Assert.True(document.GetPaperStockPartNo(ref partNo));
            Assert.Equal("8315", partNo);
            // Changing the paper stock stores the new part number and marks the document dirty.
            Assert.True(document.IsDirty);
        }

        [Fact]
        public void ExportWritesTheDocumentToTheNamedFile()
        {
            MonetDocument document = MonetDocument.OpenDocument(Card());
            string pdf = Path.Combine(_folder.Path, "card.pdf");
            string html = Path.Combine(_folder.Path, "card.html");
            string jpg = Path.Combine(_folder.Path, "card.jpg");

            Assert.True(document.ExportAsPDF(pdf, false, false, 300));
            Assert.True(document.ExportAsHTML(html));
            Assert.True(document.ExportAsJPG(jpg));
            // The PDF's text includes FaceCount=4, so export writes the document's own content
            // into the named file.
            Assert.Contains("FaceCount=4", File.ReadAllText(pdf));
            Assert.True(File.Exists(html));
            Assert.True(File.Exists(jpg));
            // Exporting into a folder that does not exist returns false instead of throwing.
            Assert.False(document.ExportAsPDF(Path.Combine(_folder.Path, "no-such-folder", "x.pdf"), false, false, 300));
        }

        [Fact]
        public void PageNumberSettingsRoundTrip()
        {
            MonetDocument document = MonetDocument.OpenDocument(Card());
            // Both values start at -1 so the asserts prove the getter overwrote them. A card with
            // no page-number keys reports 0 and 0.
            int placement = -1, alignment = -1;
            Assert.True(document.GetPageNumberSetting(ref placement, ref alignment));
            Assert.Equal(0, placement);
            Assert.Equal(0, alignment);

            Assert.True(document.CanSetPageNumber());
            Assert.True(document.UpdatePageNumberSetting(2, 1));
            Assert.True(document.GetPageNumberSetting(ref placement, ref alignment));
            Assert.Equal(2, placement);
            Assert.Equal(1, alignment);
        }
    }
}
