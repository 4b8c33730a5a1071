// Stand-in for the small types of the ReportViewer library (Microsoft.Reporting.WinForms and
// Microsoft.ReportingServices.Interfaces): the members this program uses, nothing more.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named data table handed to a report.</summary>
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>A named text value handed to a report.</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }

    public class ReportParameterCollection : Collection<ReportParameter>
    {
    }

    /// <summary>A problem found while rendering; this stand-in reports none.</summary>
    public class Warning
    {
    }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public enum DisplayMode
    {
        PrintLayout
    }

    public enum ZoomMode
    {
        PageWidth,
        Percent
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
    }
}

namespace Microsoft.ReportingServices.Interfaces
{
    public enum StreamOper
    {
    }

    public delegate Stream CreateAndRegisterStream(string name, string extension, Encoding encoding, string mimeType, bool willSeek, StreamOper operation);
}
