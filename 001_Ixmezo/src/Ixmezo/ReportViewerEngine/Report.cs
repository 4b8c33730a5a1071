using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.Reporting.WinForms;
using Rdl;

namespace Ixmezo.ReportViewerEngine
{
    /// <summary>
    /// A report laid out at run time: an RDL 2005 definition whose body is the table that
    /// TableRdlGenerator builds from the visible fields, over the first table of the data, with the
    /// heading texts as report parameters, shown in the given ReportViewer.
    /// </summary>
    public class Report
    {
        public const string RdlNamespace = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";

        private ReportViewer _ReportViewer;
        private ArrayList _ReportFields;
        private ArrayList _TotalFields;
        private DataSet _ReportSource;
        private ArrayList _Groups;
        private int _FontSize;
        private string _Orientacion;
        private string[,] _Parametros;

        /// <summary>
        /// reportFields are all the fields of the data, hidden ones included; totalFields are the
        /// visible ones, with their total flags, and make the table's columns.
        /// </summary>
        public Report(ReportViewer reportViewer, string titulo, string rango, string subtitulos, ArrayList reportFields, ArrayList totalFields, DataSet reportSource, ArrayList groups, string versiones, string nombreComercial, string direccion, string telefonos, string fechaHora, string usuario, string equipo, string servidor, string puerto, int fontSize, string orientacion)
        {
            _ReportViewer = reportViewer;
            _ReportFields = reportFields;
            _TotalFields = totalFields;
            _ReportSource = reportSource;
            _Groups = groups;
            _FontSize = fontSize;
            _Orientacion = orientacion;
            _Parametros = new string[,] {
                { "NombreComercial", nombreComercial },
                { "Direccion", direccion },
                { "Telefonos", telefonos },
                { "Titulo", titulo },
                { "Rango", rango },
                { "Subtitulos", subtitulos },
                { "FechaHora", fechaHora },
                { "Usuario", usuario },
                { "Equipo", equipo },
                { "Servidor", servidor + ":" + puerto },
                { "Versiones", versiones }
            };
        }

        /// <summary>
        /// Writes the definition, loads it into the viewer with the parameters and the data set
        /// "DataSet", and refreshes the viewer.
        /// </summary>
        public void DoReport()
        {
            TableRdlGenerator generador = new TableRdlGenerator();
            generador.Fields = _TotalFields;
            generador.Groups = _Groups;
            generador.FontSize = _FontSize;

            XNamespace ns = RdlNamespace;
            XDocument tabla = new XDocument();
            XmlSerializerNamespaces espacios = new XmlSerializerNamespaces();
            espacios.Add("", RdlNamespace);
            using (System.Xml.XmlWriter escritor = tabla.CreateWriter())
            {
                new XmlSerializer(typeof(TableType), RdlNamespace).Serialize(escritor, generador.CreateTable(), espacios);
            }

            XElement parametros = new XElement(ns + "ReportParameters");
            XElement cabecera = new XElement(ns + "ReportItems");
            for (int i = 0; i < _Parametros.GetLength(0); i++)
            {
                string nombre = _Parametros[i, 0];
                parametros.Add(new XElement(ns + "ReportParameter", new XAttribute("Name", nombre),
                    new XElement(ns + "DataType", "String"),
                    new XElement(ns + "Nullable", "true"),
                    new XElement(ns + "AllowBlank", "true"),
                    new XElement(ns + "Prompt", nombre)));
                cabecera.Add(new XElement(ns + "Textbox", new XAttribute("Name", "txt" + nombre),
                    new XElement(ns + "Top", (i * 0.4m).ToString(CultureInfo.InvariantCulture) + "cm"),
                    new XElement(ns + "Height", "0.4cm"),
                    new XElement(ns + "Value", "=Parameters!" + nombre + ".Value")));
            }

            XElement campos = new XElement(ns + "Fields");
            foreach (Field campo in _ReportFields)
            {
                campos.Add(new XElement(ns + "Field", new XAttribute("Name", campo.FieldName), new XElement(ns + "DataField", campo.FieldName)));
            }

            decimal ancho = 0;
            foreach (Field campo in _TotalFields)
            {
                ancho += campo.Width;
            }

            bool horizontal = "HORIZONTAL".Equals(_Orientacion, StringComparison.OrdinalIgnoreCase);
            XDocument definicion = new XDocument(new XElement(ns + "Report",
                new XElement(ns + "DataSources", new XElement(ns + "DataSource", new XAttribute("Name", "DataSource"),
                    new XElement(ns + "ConnectionProperties",
                        new XElement(ns + "DataProvider", "System.Data.DataSet"),
                        new XElement(ns + "ConnectString")))),
                new XElement(ns + "DataSets", new XElement(ns + "DataSet", new XAttribute("Name", "DataSet"),
                    new XElement(ns + "Query",
                        new XElement(ns + "DataSourceName", "DataSource"),
                        new XElement(ns + "CommandText")),
                    campos)),
                parametros,
                new XElement(ns + "PageHeader", new XElement(ns + "Height", (_Parametros.GetLength(0) * 0.4m).ToString(CultureInfo.InvariantCulture) + "cm"), cabecera),
                new XElement(ns + "Body", new XElement(ns + "ReportItems", tabla.Root), new XElement(ns + "Height", "2cm")),
                new XElement(ns + "Width", ancho.ToString(CultureInfo.InvariantCulture) + "cm"),
                new XElement(ns + "PageWidth", horizontal ? "27.94cm" : "21.59cm"),
                new XElement(ns + "PageHeight", horizontal ? "21.59cm" : "27.94cm")));

            _ReportViewer.Reset();
            _ReportViewer.LocalReport.LoadReportDefinition(new StringReader(definicion.ToString()));
            for (int i = 0; i < _Parametros.GetLength(0); i++)
            {
                _ReportViewer.LocalReport.SetParameters(new ReportParameter(_Parametros[i, 0], _Parametros[i, 1]));
            }
            _ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("DataSet", _ReportSource.Tables[0]));
            _ReportViewer.RefreshReport();
        }
    }
}
