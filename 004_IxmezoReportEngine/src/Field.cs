/*
 * Describes one report column: the data field it reads, its header text, width, alignment, data
 * type, decimal places and whether it carries a total. Report builds these from database rows,
 * marks totals later through its IsTotalField method, and copies each one into the viewer engine's
 * own Field type when preparing output.
 */
using System;

namespace Ixmezo.ReportEngine
{
    public class Field
    {
        private string _fieldName;
        private string _headerName;
        private decimal _width;
        private ALIGN _alignment;
        /// <summary>
        /// Stays false until Report.IsTotalField marks the column, because the constructor never
        /// sets it.
        /// </summary>
        private bool _isTotalField = false;
        /// <summary>
        /// Defaults to true but is always overwritten by the constructor's select argument.
        /// </summary>
        private bool _select = true;
        /// <summary>
        /// Not set by the constructor, so every new column starts visible.
        /// </summary>
        private bool _visible = true;
        private TYPE _type = TYPE.AUTOMATICO;
        private int _decimals = 0;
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

        public bool isTotalField
        {
            get { return _isTotalField; }
            set { _isTotalField = value; }
        }

        public ALIGN Alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }

        public bool Select
        {
            get { return _select; }
            set { _select = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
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

        /// <summary>
        /// Sets every property except isTotalField and Visible, which keep their defaults of false
        /// and true.
        /// </summary>
        public Field(string fieldName, string headerName, decimal width, ALIGN textAlignment, bool select, TYPE type, int decimals)
        {
            _fieldName = fieldName;
            _headerName = headerName;
            _width = width;
            _alignment = textAlignment;
            _select = select;
            _type = type;
            _decimals = decimals;
        }
    }
}
