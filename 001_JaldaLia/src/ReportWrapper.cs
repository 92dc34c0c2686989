/*
 * Pairs a FastReport report with a title and a copy count, and holds such pairs in a list.
 */
using FastReport;
using System.Collections.Generic;

namespace JaldaLia
{
    public sealed class ReportWrapperList : List<ReportWrapper>
    {
        public Report UnwrapReport(int idx)
        {
            // An idx outside the list throws ArgumentOutOfRangeException from the List indexer.
            return this[idx].Report;
        }
    }

    public sealed class ReportWrapper
    {
        public Report Report { get; set; }
        public string Title { get; set; }
        public int NumberOfCopies { get; set; }
    }
}
