namespace Ixmezo.ReportViewerEngine
{
    /// <summary>
    /// One column of a generated report: the data field it shows, its title, width in centimetres,
    /// alignment, type, decimals, and whether its footers sum it.
    /// </summary>
    public class Field
    {
        private string _fieldName;
        private string _headerName;
        private decimal _width;
        private ALIGN _alignment;
        private TYPE _type;
        private int _decimals;
        private bool _isTotalField = false;

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        public string HeaderName
        {
            get { return _headerName; }
            set { _headerName = value; }
        }

        public decimal Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public ALIGN Alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }

        public TYPE Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public int Decimals
        {
            get { return _decimals; }
            set { _decimals = value; }
        }

        public bool isTotalField
        {
            get { return _isTotalField; }
            set { _isTotalField = value; }
        }

        public Field(string fieldName, string headerName, decimal width, ALIGN alignment, TYPE type, int decimals)
        {
            _fieldName = fieldName;
            _headerName = headerName;
            _width = width;
            _alignment = alignment;
            _type = type;
            _decimals = decimals;
        }
    }
}
