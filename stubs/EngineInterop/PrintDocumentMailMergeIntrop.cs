// Stand-in for the native engine's print document that mail-merges records onto a document.
using System.Collections.Generic;
using MonetData.Enum;
using MonetData.Struct;

namespace EngineInterop
{
    public class PrintDocumentMailMergeIntrop
    {
        public PrintDocumentMailMergeIntrop(MonetDocumentInterop document)
        {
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
