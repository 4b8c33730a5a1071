// Stand-in for LocalReport of the ReportViewer library. It does not lay out the report
// definition: it takes from its first table (RDL 2005) the columns of the detail row, their titles
// and formats, and writes the parameters and a table per data source, as text pages (PDF over
// PDFsharp, PNG images, printing) or as a workbook (Excel over ClosedXML). Without a definition
// or a table, every column of the data is shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using ClosedXML.Excel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport : IDisposable
    {
        private const double Margen = 36, AnchoPagina = 612, AltoPagina = 792, Linea = 11;
        private string _definicion;
        private readonly List<ReportParameter> _parametros = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        /// <summary>Path of the .rdlc file, read when the report is shown or rendered.</summary>
        public string ReportPath { get; set; }

        /// <summary>
        /// This stub never reads this property: Tablas takes the definition only from
        /// LoadReportDefinition or ReportPath. The real LocalReport loads the definition from the
        /// named embedded resource.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }

        public string DisplayName { get; set; }

        public Collection<ReportDataSource> DataSources { get; private set; }

        internal IEnumerable<ReportParameter> Parametros { get { return _parametros; } }

        public void LoadReportDefinition(TextReader reportDefinition)
        {
            _definicion = reportDefinition.ReadToEnd();
        }

        /// <summary>Sets a parameter, replacing one of the same name.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            _parametros.RemoveAll(p => p.Name == parameter.Name);
            _parametros.Add(parameter);
        }

        /// <summary>
        /// This stub ignores deviceInfo in every Render overload. The real renderer reads page
        /// size, margins and output settings from it.
        /// </summary>
        public byte[] Render(string format, string deviceInfo)
        {
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            return Render(format, deviceInfo, out mimeType, out encoding, out extension, out streams, out warnings);
        }

        /// <summary>"PDF" gives a PDF document, "EXCEL" an .xlsx workbook.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            encoding = null;
            streams = new string[0];
            warnings = new Warning[0];
            switch ((format ?? "").ToUpperInvariant())
            {
                case "PDF":
                    mimeType = "application/pdf";
                    fileNameExtension = "pdf";
                    return Pdf();
                // This stub gives an .xlsx workbook for "EXCEL". The real LocalReport gives an
                // Excel 97-2003 .xls for that name and keeps .xlsx for "EXCELOPENXML". Other real
                // formats, such as "WORD", throw NotSupportedException here.
                case "EXCEL":
                    mimeType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                    fileNameExtension = "xlsx";
                    return Excel();
                default:
                    throw new NotSupportedException("Formato de reporte no soportado: " + format);
            }
        }

        /// <summary>"Image" writes one PNG page (letter size, 96 dpi) to each stream it asks for.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // This stub writes every page as a letter-size PNG at 96 dpi. The real "IMAGE"
            // renderer produces TIFF unless deviceInfo asks for another output format.
            if (!"IMAGE".Equals(format, StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato de reporte no soportado: " + format);
            int numero = 0;
            foreach (List<Texto> pagina in Paginas())
            {
                using (Bitmap imagen = new Bitmap(816, 1056))
                {
                    imagen.SetResolution(96, 96);
                    using (Graphics grafico = Graphics.FromImage(imagen))
                    {
                        grafico.Clear(Color.White);
                        Dibujar(grafico, pagina, 96 / 72f);
                    }
                    imagen.Save(createStream("Pagina" + ++numero, "png", null, "image/png", true), ImageFormat.Png);
                }
            }
            warnings = new Warning[0];
        }

        /// <summary>
        /// Disposes nothing in this stub, while the real LocalReport releases its processing
        /// resources here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>The data sources that hold a DataTable, each with the columns it shows.</summary>
        internal List<Tabla> Tablas()
        {
            XDocument definicion = _definicion != null ? XDocument.Parse(_definicion)
                : !string.IsNullOrEmpty(ReportPath) ? XDocument.Parse(File.ReadAllText(ReportPath)) : null;
            XElement tabla = definicion == null ? null : definicion.Descendants().FirstOrDefault(e => e.Name.LocalName == "Table");
            string conjunto = tabla == null ? null : tabla.Elements().Where(e => e.Name.LocalName == "DataSetName").Select(e => e.Value).FirstOrDefault();

            List<Tabla> tablas = new List<Tabla>();
            foreach (ReportDataSource origen in DataSources)
            {
                DataTable datos = origen.Value as DataTable;
                // This stub skips any source whose value is not a DataTable, so a list or a
                // BindingSource shows no table at all. The real LocalReport binds those too.
                if (datos == null) continue;
                bool diseno = tabla != null && (conjunto == null ? tablas.Count == 0 : conjunto == origen.Name);
                tablas.Add(new Tabla(origen.Name, datos, diseno ? tabla : null));
            }
            return tablas;
        }

        /// <summary>The parameters and tables as lines of text on letter pages, in points.</summary>
        internal List<List<Texto>> Paginas()
        {
            List<List<Texto>> paginas = new List<List<Texto>> { new List<Texto>() };
            double y = 0;
            Action<string[], bool> escribir = (celdas, negrita) =>
            {
                if (y + Linea > AltoPagina - 2 * Margen)
                {
                    paginas.Add(new List<Texto>());
                    y = 0;
                }
                double ancho = (AnchoPagina - 2 * Margen) / celdas.Length;
                int caracteres = Math.Max(1, (int)(ancho / 4.5));
                for (int i = 0; i < celdas.Length; i++)
                {
                    string texto = celdas[i] ?? "";
                    paginas[paginas.Count - 1].Add(new Texto(Margen + i * ancho, Margen + y, texto.Length > caracteres ? texto.Substring(0, caracteres) : texto, negrita));
                }
                y += Linea;
            };

            foreach (ReportParameter parametro in _parametros)
                escribir(new[] { parametro.Name + ": " + parametro.Value }, false);
            foreach (Tabla tabla in Tablas())
            {
                y += Linea;
                escribir(tabla.Titulos, true);
                foreach (DataRow fila in tabla.Datos.Rows)
                    escribir(Enumerable.Range(0, tabla.Columnas.Length).Select(i => tabla.Valor(fila, i)).ToArray(), false);
            }
            return paginas;
        }

        /// <summary>Draws a page; escala is the graphics units per point.</summary>
        internal static void Dibujar(Graphics grafico, List<Texto> pagina, float escala)
        {
            using (Font normal = new Font(FontFamily.GenericSansSerif, 8))
            using (Font negrita = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold))
            {
                foreach (Texto texto in pagina)
                    grafico.DrawString(texto.Cadena, texto.Negrita ? negrita : normal, Brushes.Black, (float)texto.X * escala, (float)texto.Y * escala);
            }
        }

        private byte[] Pdf()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new Fuentes();
            using (PdfDocument documento = new PdfDocument())
            {
                XFont normal = new XFont("Sans", 8);
                XFont negrita = new XFont("Sans", 8, XFontStyleEx.Bold);
                foreach (List<Texto> pagina in Paginas())
                {
                    PdfPage hoja = documento.AddPage();
                    hoja.Width = XUnit.FromPoint(AnchoPagina);
                    hoja.Height = XUnit.FromPoint(AltoPagina);
                    using (XGraphics grafico = XGraphics.FromPdfPage(hoja))
                    {
                        foreach (Texto texto in pagina)
                            grafico.DrawString(texto.Cadena, texto.Negrita ? negrita : normal, XBrushes.Black, texto.X, texto.Y, XStringFormats.TopLeft);
                    }
                }
                MemoryStream salida = new MemoryStream();
                documento.Save(salida, false);
                return salida.ToArray();
            }
        }

        /// <summary>A sheet per data source (titles in the first row) and one of the parameters.</summary>
        private byte[] Excel()
        {
            using (XLWorkbook libro = new XLWorkbook())
            {
                foreach (Tabla tabla in Tablas())
                {
                    IXLWorksheet hoja = libro.Worksheets.Add(tabla.Nombre);
                    for (int i = 0; i < tabla.Columnas.Length; i++)
                    {
                        hoja.Cell(1, i + 1).Value = tabla.Titulos[i];
                        int numero = 2;
                        foreach (DataRow fila in tabla.Datos.Rows)
                        {
                            object valor = fila[tabla.Columnas[i]];
                            if (valor != DBNull.Value) hoja.Cell(numero, i + 1).Value = valor;
                            numero++;
                        }
                    }
                }
                if (_parametros.Count > 0 || libro.Worksheets.Count == 0)
                {
                    IXLWorksheet hoja = libro.Worksheets.Add("Parametros");
                    for (int i = 0; i < _parametros.Count; i++)
                    {
                        hoja.Cell(i + 1, 1).Value = _parametros[i].Name;
                        hoja.Cell(i + 1, 2).Value = _parametros[i].Value;
                    }
                }
                MemoryStream salida = new MemoryStream();
                libro.SaveAs(salida);
                return salida.ToArray();
            }
        }

        internal class Texto
        {
            public readonly double X, Y;
            public readonly string Cadena;
            public readonly bool Negrita;

            public Texto(double x, double y, string cadena, bool negrita)
            {
                X = x;
                Y = y;
                Cadena = cadena;
                Negrita = negrita;
            }
        }

        /// <summary>A data table with the columns the report shows, their titles and formats.</summary>
        internal class Tabla
        {
            public readonly string Nombre;
            public readonly DataTable Datos;
            public readonly string[] Columnas, Titulos, Formatos;

            public Tabla(string nombre, DataTable datos, XElement tabla)
            {
                Nombre = nombre;
                Datos = datos;
                if (tabla == null)
                {
                    Columnas = datos.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                    Titulos = Columnas;
                    Formatos = new string[Columnas.Length];
                    return;
                }

                // The detail row gives the columns (=Fields!X.Value); the header rows, of the
                // table and of its groups, the first title written above each.
                XElement detalle = tabla.Descendants().First(e => e.Name.LocalName == "Details");
                List<XElement> celdas = Celdas(detalle).ToList();
                List<List<XElement>> cabeceras = tabla.Descendants().Where(e => e.Name.LocalName == "Header")
                    .SelectMany(h => h.Descendants().Where(e => e.Name.LocalName == "TableRow")).Select(f => Celdas(f).ToList()).ToList();
                List<int> indices = Enumerable.Range(0, celdas.Count).Where(i => datos.Columns.Contains(Campo(celdas[i]) ?? "")).ToList();
                Columnas = indices.Select(i => Campo(celdas[i])).ToArray();
                Formatos = indices.Select(i => Hijo(celdas[i], "Format")).ToArray();
                Titulos = indices.Select(i => cabeceras.Where(f => i < f.Count).Select(f => Hijo(f[i], "Value"))
                    .FirstOrDefault(v => !string.IsNullOrEmpty(v) && !v.StartsWith("=")) ?? Campo(celdas[i])).ToArray();
            }

            public string Valor(DataRow fila, int columna)
            {
                object valor = fila[Columnas[columna]];
                IFormattable formateable = valor as IFormattable;
                return formateable != null && !string.IsNullOrEmpty(Formatos[columna]) ? formateable.ToString(Formatos[columna], null) : Convert.ToString(valor);
            }

            private static IEnumerable<XElement> Celdas(XElement fila)
            {
                return fila.Descendants().Where(e => e.Name.LocalName == "TableCell");
            }

            private static string Hijo(XElement celda, string nombre)
            {
                return celda.Descendants().Where(e => e.Name.LocalName == nombre).Select(e => e.Value).FirstOrDefault();
            }

            private static string Campo(XElement celda)
            {
                Match campo = Regex.Match(Hijo(celda, "Value") ?? "", @"^=Fields!(\w+)\.Value$", RegexOptions.IgnoreCase);
                return campo.Success ? campo.Groups[1].Value : null;
            }
        }

        /// <summary>PDFsharp reads font files itself: DejaVu Sans (Debian) or Arial (Windows).</summary>
        private class Fuentes : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(bold ? "Negrita" : "Normal");
            }

            public byte[] GetFont(string faceName)
            {
                bool negrita = faceName == "Negrita";
                string[] archivos = {
                    "/usr/share/fonts/truetype/dejavu/" + (negrita ? "DejaVuSans-Bold.ttf" : "DejaVuSans.ttf"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), negrita ? "arialbd.ttf" : "arial.ttf")
                };
                return File.ReadAllBytes(archivos.First(File.Exists));
            }
        }
    }
}
