/*
 * Holds one grouping level for a report: the field name to group by and whether group totals are
 * shown, with IncludeTotal false until set.
 */
namespace Ixmezo.ReportEngine
{
    public class Section
    {
        private string _groupBy;
        private bool _includeTotal;

        public string GroupBy
        {
            get { return _groupBy; }
            set { _groupBy = value; }
        }

        public bool IncludeTotal
        {
            get { return _includeTotal; }
            set { _includeTotal = value; }
        }

        public Section(string groupBy)
        {
            _groupBy = groupBy;
        }

    }
}
