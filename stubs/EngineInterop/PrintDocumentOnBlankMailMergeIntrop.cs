// Stand-in for the native engine's print document that maps a blank layout and mail-merges records onto it.
using System.Collections.Generic;
using MonetData.Enum;
using MonetData.Struct;

namespace EngineInterop
{
    public class PrintDocumentOnBlankMailMergeIntrop
    {
        public PrintDocumentOnBlankMailMergeIntrop(MonetDocumentInterop document)
        {
        }

        public bool MapDocument(BlankLayoutInfo blankLayoutInfo, double width, double height, PrinterSetting printerSetting)
        {
            return true;
        }

        public bool MailMerge(MailMergeSource source, List<MailMergeTag> listTags, List<int> recordIdList)
        {
            return true;
        }

        public void Dispose()
        {
        }
    }
}
