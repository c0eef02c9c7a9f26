/*
 * Checks the static controllers for duplex and envelope settings per printer, printer and print
 * settings per document, print-document wrappers, application preferences, mail merge from a
 * tab-separated text file, command pausing and fixed catalogues. All of this state is static and
 * shared by every test in the process. The printer-keyed tests therefore use names made unique
 * with a Guid, and the pause test resumes in a finally block so commands are not left paused.
 */
using System;
using System.Collections.Generic;
using MonetData;
using MonetData.Enum;
using MonetData.Enum.PrintingConfig;
using MonetData.Struct;
using MonetEngine.Controller;
using Xunit;

namespace MonetEngine.Tests
{
    public class PrintingSettingsTests
    {
        [Fact]
        public void DuplexSettingsAreKeptPerPrinter()
        {
            // A Guid suffix keeps these printers apart from those set by other tests in the same
            // process.
            string printer = "Duplex-" + Guid.NewGuid();
            string other = "Duplex-" + Guid.NewGuid();

            Assert.True(DuplexPrintingController.SetDuplexPrinterConfigured(printer, true));
            DuplexPrintingController.SetDuplexPrinterSucceeded(printer, true);
            Assert.True(DuplexPrintingController.SetDuplexPrintPrinterType(printer, PrinterType.Laser));
            Assert.True(DuplexPrintingController.SetDuplexPrintxPageWas(printer, XPageWas.OtherSide));
            Assert.True(DuplexPrintingController.PrintXPageAndArrowPage(printer));

            // Both locals start at values different from those stored, so the asserts prove each
            // getter overwrote them.
            PrinterType type = PrinterType.Inkjet;
            XPageWas xpage = XPageWas.SameSide;
            Assert.True(DuplexPrintingController.GetDuplexPrinterConfigured(printer));
            Assert.True(DuplexPrintingController.GetDuplexPrinterSucceeded(printer));
            Assert.True(DuplexPrintingController.GetDuplexPrintPrinterType(printer, ref type));
            Assert.Equal(PrinterType.Laser, type);
            Assert.True(DuplexPrintingController.GetDuplexPrintxPageWas(printer, ref xpage));
            Assert.Equal(XPageWas.OtherSide, xpage);

            Assert.False(DuplexPrintingController.GetDuplexPrinterConfigured(other));
            // For an unknown printer the getter still returns true and gives Inkjet, a default,
            // not the Laser left over in the variable.
            Assert.True(DuplexPrintingController.GetDuplexPrintPrinterType(other, ref type));
            Assert.Equal(PrinterType.Inkjet, type);
        }

        [Fact]
        public void EnvelopeSettingsAreKeptPerPrinter()
        {
            // Envelope settings use unique printer names for the same reason as the duplex test.
            string printer = "Envelope-" + Guid.NewGuid();
            string other = "Envelope-" + Guid.NewGuid();

            Assert.True(EnvelopePrintingController.SetEnvelopeConfigured(printer, true));
            EnvelopePrintingController.SetEnvelopePrintPaperFedFrom(printer, PaperFedFrom.Front);
            EnvelopePrintingController.SetEnvelopePrintAddressInsert(printer, AddressInsert.FaceDown);
            EnvelopePrintingController.SetEnvelopePrintEnvelopeInsert(printer, EnvelopeInsert.LongEdgeFirst);
            EnvelopePrintingController.SetEnvelopePrintLineUpPaper(printer, LineUpPaper.Right);

            Assert.True(EnvelopePrintingController.GetEnvelopeConfigured(printer));
            Assert.Equal(PaperFedFrom.Front, EnvelopePrintingController.GetEnvelopePrintPaperFedFrom(printer));
            Assert.Equal(AddressInsert.FaceDown, EnvelopePrintingController.GetEnvelopePrintAddressInsert(printer));
            Assert.Equal(EnvelopeInsert.LongEdgeFirst, EnvelopePrintingController.GetEnvelopePrintEnvelopeInsert(printer));
            Assert.Equal(LineUpPaper.Right, EnvelopePrintingController.GetEnvelopePrintLineUpPaper(printer));

            Assert.False(EnvelopePrintingController.GetEnvelopeConfigured(other));
            // An unknown printer is not configured and reports Rear as its paper feed.
            Assert.Equal(PaperFedFrom.Rear, EnvelopePrintingController.GetEnvelopePrintPaperFedFrom(other));
        }

        [Fact]
        public void PrintersAndADocumentsPrintSettings()
        {
            string printerName = null;
            List<string> printers = null;
            Assert.True(PrinterController.GetDefaultPrinterName(ref printerName));
            Assert.True(PrinterController.GetInstalledPrinterList(ref printers));
            // The default printer is one of the installed printers.
            Assert.Contains(printerName, printers);

            PrinterSetting setting = null;
            int mediaType = 0;
            Assert.True(PrinterController.GetPrinterSetting(printerName, ref setting));
            // The media type is set on the local setting, which only changes the printer once
            // SetPrinterSetting stores it.
            Assert.True(PrinterController.SetPrinterSettingMediaType(ref setting, 3));
            Assert.True(PrinterController.SetPrinterSetting(setting));
            // Clearing the local forces the next read to come from the stored setting, not from
            // this object.
            setting = null;
            Assert.True(PrinterController.GetPrinterSetting(printerName, ref setting));
            Assert.True(PrinterController.GetPrinterSettingMediaType(ref setting, ref mediaType));
            Assert.Equal(3, mediaType);
            // An unknown printer name returns false.
            Assert.False(PrinterController.GetPrinterSetting("No Such Printer", ref setting));

            Assert.True(PrinterController.SetHighQualityPrintFlag(true));
            Assert.True(PrinterController.GetHighQualityPrintFlag());
            Assert.True(PrinterController.SetHighQualityPrintFlag(false));
            Assert.False(PrinterController.GetHighQualityPrintFlag());

            using (var folder = new TempFolder())
            {
                MonetDocument document = MonetDocument.OpenDocument(folder.Write("card.mdoc", "FaceCount=2"));
                MonetDocument other = MonetDocument.OpenDocument(folder.Write("other.mdoc", "FaceCount=2"));
                double width = 0;
                bool dirty = false;
                Assert.True(PrinterController.SetPrintSettingWidth(document, 5.5));
                Assert.True(PrinterController.GetPrintSettingWidth(document, ref width));
                Assert.Equal(5.5, width);
                Assert.True(PrinterController.GetIsPrintSettingDirty(document, ref dirty));
                // Setting a print value makes that document's print settings dirty until
                // DoSavePrintSettings is called.
                Assert.True(dirty);
                Assert.True(PrinterController.DoSavePrintSettings(document));
                Assert.True(PrinterController.GetIsPrintSettingDirty(document, ref dirty));
                Assert.False(dirty);
                // The width variable still holds 5.5, so reading 0 shows the other document has
                // its own settings.
                Assert.True(PrinterController.GetPrintSettingWidth(other, ref width));
                Assert.Equal(0, width);
            }
        }

        [Fact]
        public void PrintDocumentsAreBuiltFromADocument()
        {
            using (var folder = new TempFolder())
            {
                MonetDocument document = MonetDocument.OpenDocument(folder.Write("card.mdoc", "FaceCount=2"));
                var tags = new List<MailMergeTag> { new MailMergeTag { FieldName = "Name" } };
                var records = new List<int> { 0 };

                var onBlank = new PrintDocumentOnBlank(document);
                // The double-sided flag reads back as set.
                onBlank.DoubleSidePrint = true;
                Assert.True(onBlank.DoubleSidePrint);
                Assert.True(onBlank.UpdateDocument(new BlankLayoutInfo(), 8.5, 11, new PrinterSetting()));
                onBlank.Dispose();

                MonetDocDocument printDoc = document.PrintDocDocument;
                // Each read of PrintDocDocument returns a new object. The test keeps the first
                // one, hands it to the wrapper and disposes it itself.
                Assert.NotSame(printDoc, document.PrintDocDocument);
                var onDoc = new PrintDocumentOnDocDocument(document);
                onDoc.SetDocument(printDoc);
                onDoc.SavePrintSetting();
                onDoc.Dispose();
                printDoc.Dispose();

                var onBlankMerge = new PrintDocumentOnBlankMailMerge(document);
                Assert.True(onBlankMerge.UpdateDocument(new BlankLayoutInfo(), 8.5, 11, new PrinterSetting()));
                // The blank mail-merge wrapper accepts both a layout update and a mail-merge
                // update.
                Assert.True(onBlankMerge.UpdateDocument(MailMergeSource.TextFile, tags, records));
                onBlankMerge.Dispose();

                var merge = new PrintDocumentMailMerge(document);
                Assert.True(merge.UpdateDocument(MailMergeSource.TextFile, tags, records));
                merge.Dispose();
            }
        }
    }

    public class PreferenceAndMailMergeTests
    {
        [Fact]
        public void ApplicationPreferencesRoundTrip()
        {
            // These preferences are static, so values set here remain for other tests; the pause
            // test also writes DefaultFont.
            UserPreferenceController.DefaultFont = "Georgia";
            Assert.Equal("Georgia", UserPreferenceController.DefaultFont);
            UserPreferenceController.MeasurementUnit = MeasurementUnitType.Centimeters;
            Assert.Equal(MeasurementUnitType.Centimeters, UserPreferenceController.MeasurementUnit);
            UserPreferenceController.CheckForUpdatesInterval = 30;
            Assert.Equal(30, UserPreferenceController.CheckForUpdatesInterval);
            Assert.True(UserPreferenceController.MinCheckForUpdatesInterval <= UserPreferenceController.MaxCheckForUpdatesInterval);

            Assert.True(UserPreferenceController.SetProfileInteger("Window", "Width", 800));
            Assert.True(UserPreferenceController.SetProfileInteger("Window", "Height", 600));
            Assert.Equal(800, UserPreferenceController.GetProfileInteger("Window", "Width"));
            Assert.Equal(600, UserPreferenceController.GetProfileInteger("Window", "Height"));
            // A key that was never set reads 0.
            Assert.Equal(0, UserPreferenceController.GetProfileInteger("Window", "Unset"));
        }

        [Fact]
        public void MailMergeReadsATabSeparatedTextFile()
        {
            using (var folder = new TempFolder())
            {
                // The first line is the header row and each later line is one tab-separated
                // record.
                string source = folder.Write("addresses.txt", "Name\tCity", "Ann\tOslo", "Bob\tRome");
                Assert.True(MailMergeController.SetDataSourceMode(MailMergeSource.TextFile));
                Assert.Equal(MailMergeSource.TextFile, MailMergeController.GetDataSourceMode());
                Assert.True(MailMergeController.SetSourceTextFileName(source));
                Assert.Equal(source, MailMergeController.GetSourceTextFileName());

                Assert.True(MailMergeController.IsValidTextFile(source));
                // A file written with no lines is not a valid source.
                Assert.False(MailMergeController.IsValidTextFile(folder.Write("empty.txt")));
                // Field names come from the header of the file set by SetSourceTextFileName, so
                // that call must come first.
                Assert.Equal(new[] { "Name", "City" }, MailMergeController.GetFieldNamesFromFile());

                var tags = new List<MailMergeTag> { new MailMergeTag { FieldName = "City" }, new MailMergeTag { FieldName = "Name" } };
                // Each record's values follow the order of the tags, not the file's columns. With
                // the tags City then Name, the second record is Rome, Bob, and the header row is
                // not counted as a record.
                List<List<string>> records = MailMergeController.GetRecordsFromDataSource2(MailMergeSource.TextFile, tags);
                Assert.Equal(2, records.Count);
                Assert.Equal(new[] { "Rome", "Bob" }, records[1]);
                Assert.Equal(2, MailMergeController.GetRecordsFromDataSource(MailMergeSource.TextFile, tags).Count);
                // With nothing on the clipboard here, no field names are found.
                Assert.Empty(MailMergeController.GetFieldNamesFromClipBoard());

                // Each occurrence of the tag in the text is replaced by the value.
                Assert.Equal("Dear Ann,", MailMergeController.ReplaceTag("<<Name>>", "Ann", "Dear <<Name>>,"));

                var selection = new List<int> { 2, 0, 1 };
                MailMergeController.HcsSetRecordsSelect(selection);
                // The selection comes back sorted, while the list passed in keeps its order, so
                // the controller keeps a sorted copy.
                Assert.Equal(new[] { 0, 1, 2 }, MailMergeController.HcsGetRecordsSelection());
                Assert.Equal(new[] { 2, 0, 1 }, selection);
            }
        }

        [Fact]
        public void WhilePausedGatedSettersChangeNothingAndUngatedOnesAct()
        {
            // Known values are set before pausing so the asserts can tell whether the paused
            // setters changed them.
            MailMergeController.SetDataSourceMode(MailMergeSource.TextFile);
            MailMergeController.SetSourceTextFileName("before.txt");
            PrinterController.SetHighQualityPrintFlag(false);
            MonetEngine.PauseAllCommands();
            try
            {
                // While paused, these gated setters still return true but leave the mode, file
                // name and print flag unchanged.
                Assert.True(MailMergeController.SetDataSourceMode(MailMergeSource.AddressBook));
                Assert.True(MailMergeController.SetSourceTextFileName("after.txt"));
                Assert.True(PrinterController.SetHighQualityPrintFlag(true));
                // Preference properties and duplex settings are not gated, so they change even
                // while commands are paused.
                UserPreferenceController.DefaultFont = "Paused";
                string printer = "Paused-" + Guid.NewGuid();
                DuplexPrintingController.SetDuplexPrinterConfigured(printer, true);

                Assert.Equal(MailMergeSource.TextFile, MailMergeController.GetDataSourceMode());
                Assert.Equal("before.txt", MailMergeController.GetSourceTextFileName());
                Assert.False(PrinterController.GetHighQualityPrintFlag());
                Assert.Equal("Paused", UserPreferenceController.DefaultFont);
                Assert.True(DuplexPrintingController.GetDuplexPrinterConfigured(printer));
            }
            finally
            {
                // Resuming in finally keeps the static pause count balanced, so a failed assert
                // does not leave commands paused for other tests.
                MonetEngine.ResumeAllCommands();
            }
        }
    }

    public class CatalogueTests
    {
        [Fact]
        public void StaticCataloguesAnswer()
        {
            // The lists start null, so the NotNull asserts prove the calls filled the lists they
            // check.
            List<ShapeEffectDesc2D> effects2D = null;
            List<ShapeEffectDesc3D> effects3D = null;
            List<ShapeFrameDesc> frames = null;
            List<ShapeOutlineThicknessDesc> outlines = null;
            Assert.True(ShapeEffectController.Get2DEffects(ref effects2D));
            Assert.True(ShapeEffectController.Get3DEffects(ref effects3D));
            Assert.True(ShapeEffectController.GetShapeFrames(ref frames));
            Assert.True(ShapeEffectController.GetOutlineThicknessList(ref outlines));
            Assert.NotNull(effects2D);
            Assert.NotNull(outlines);

            List<CustomSpecialEffectDesc> specialEffects = null;
            List<CustomSpecialEffectVarDesc> shadows = null;
            Assert.True(CustomizeSpecialEffectController.GetCustomSpecialEffectDescList(ref specialEffects));
            Assert.True(CustomizeSpecialEffectController.GetCustomSpecialEffectShadowTypes(ref shadows));
            Assert.NotNull(specialEffects);
            Assert.NotNull(shadows);

            double maximum = 0;
            // The maximum dimension must be positive.
            Assert.True(DimensionsController.GetMaximumDimension(ref maximum));
            Assert.True(maximum > 0);

            // Unlike the other catalogues, export formats are returned directly rather than
            // through a ref parameter.
            List<Monet_export_format_info> formats = ObjectController.GetExportFormatInfo();
            Assert.NotNull(formats);
        }
    }
}
