namespace Ixmezo.ReportViewerEngine
{
    /// <summary>
    /// One grouping level of a generated report, on the data field named by GroupBy.
    /// </summary>
    public class Group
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

        public Group(string groupBy)
        {
            _groupBy = groupBy;
        }
    }
}
