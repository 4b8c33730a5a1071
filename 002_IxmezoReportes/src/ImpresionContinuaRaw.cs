/*
 * Builds fixed-column text files for a matrix printer from a stored document format and a
 * voucher's header and detail data, then sends each file raw to a named Windows printer.
 * PrintToPrinter copies its arguments into static fields, and DoPrintToPrinter counts the detail
 * rows to split the voucher into pages, opening the cash drawer first for two sales document
 * types. For each page, PrintToMatricial reads the format, writes header, detail and footer
 * elements line by line into a .prn file through the shared StreamWriter, pads the page to its
 * configured row count, and sends the file between optional ESC/POS command strings.
 * DrawDetalleMatricial, AgregarLinea, limit and the Get helpers do the per-field and per-line
 * work. All state lives in static fields, so each call replaces the settings of the previous one.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;

using Microsoft.VisualBasic;

using Sistema = Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using RawPrinter = RawPrinterHelper;
using Ixmezo.Utilitarios;

namespace Ixmezo.Reportes
{
    /// <summary>
    /// Used only through static members; the empty instance constructor creates an object that
    /// holds no state of its own.
    /// </summary>
    public class ImpresionContinuaRaw
    {
        #region miembros

        /// <summary>
        /// Holds the voucher header for the current page; CAMPO elements in the header and footer
        /// read their values from Rows[0] of its first table.
        /// </summary>
        private static DataSet _Cabecera;
        /// <summary>
        /// DoPrintToPrinter first uses this only to count detail rows and then drops it;
        /// PrintToMatricial reloads it for each detail block with the current page's range.
        /// </summary>
        private static DataSet _Detalle;
        /// <summary>
        /// Holds two different shapes in turn. First it is the format's single settings row
        /// (Continuo, margins, FilasMatricial, ESC/POS strings). After PrintToMatricial reloads it,
        /// it is the element list with Ubicacion, X, Y, Tipo and the other per-element columns.
        /// </summary>
        private static DataSet _Formato;

        /// <summary>
        /// Key passed to the header and detail queries, together with DocumentoId.
        /// </summary>
        private static int ComprobanteId;
        /// <summary>
        /// PrintToMatricial can replace this while querying an indexed detail block and restores it
        /// at the end of the page.
        /// </summary>
        private static int DocumentoId;
        /// <summary>
        /// Selects both the settings row and the element list of the format.
        /// </summary>
        private static int FormatoDocumentoId = 0;
        /// <summary>
        /// Each PrintToPrinter call resets this to 1, and DoPrintToPrinter raises it to 2 when the
        /// voucher spans more than one page; it is the value passed to the header and detail
        /// queries.
        /// </summary>
        private static int FormatoCabecera = 1;
        private static int FormatoDetalle = 1;

        /// <summary>
        /// PrintToMatricial is reached only when this is true.
        /// </summary>
        private static bool Matricial;

        /// <summary>
        /// space and miz together build the left indent that starts each new line; with miz at 0,
        /// new lines start empty.
        /// </summary>
        private static string space = " ";
        private static int miz = 0;

        /// <summary>
        /// Full path of the .prn file for the current page, rebuilt for every page.
        /// </summary>
        private static string NombreArchivo = null;
        private static int interlineado = 3;

        /// <summary>
        /// FILE and SW are opened per page by PrintToMatricial and closed in its finally block.
        /// AgregarLinea and DrawDetalleMatricial write through SW, so they can only run while
        /// PrintToMatricial has it open.
        /// </summary>
        private static FileStream FILE;
        private static StreamWriter SW;
        public static Font PrintFont;
        
 
        private static PrintDocument oPrintDocument = new PrintDocument();
        private static string FontName = "Arial";

        private static SolidBrush myBrush = new SolidBrush(Color.Black);
        private static int IndexFile = 0;

        /// <summary>
        /// Printer that receives the cash-drawer string, the ESC/POS command strings and the .prn
        /// files.
        /// </summary>
        private static string PrintName;
        #endregion
        #region Constructor
        public ImpresionContinuaRaw()
        {
        }
        #endregion
        #region Formularios
        /// <summary>
        /// Total detail rows counted for the voucher, used to work out the number of pages.
        /// </summary>
        private static int NumeroFilas = 0;
        private static int NumeroPaginasEntero = 0;
        private static int NumeroPaginasResiduo = 0;
        /// <summary>
        /// InicioLimite and FinLimite are the range passed to the queries. InicioLimite advances by
        /// filasdetalle for each page, while FinLimite stays at filasdetalle.
        /// </summary>
        private static int InicioLimite = 0;
        private static int FinLimite = 0;
        /// <summary>
        /// Rows per page as given by the caller. It is overwritten with the real row count when
        /// everything fits on one page.
        /// </summary>
        private static int filasdetalle = 0;
        private static bool UpdateLimit = false;
        private static string DocumentName = null;
        private static int NumeroComprobante = 0;

        /// <summary>
        /// Chooses how limit shortens text that is too long: "Final" cuts the end, and any other
        /// value keeps both ends joined by "...".
        /// </summary>
        private static string TipoAjusteTexto = "Final";
        /// <summary>
        /// Bytes sent by OpenCashDrawer. They must be set before DoPrintToPrinter runs for the two
        /// sales document types.
        /// </summary>
        private static byte[] CashDrawer;
        /// <summary>
        /// Imprimir en impresor Matricial
        /// </summary>
        /// <param name="documentoId"></param>
        /// <param name="comprobanteId"></param>
        /// <param name="formatoDocumentoId"></param>
        /// <param name="matricial"></param>
        /// <param name="nombreImpresora"></param>
        /// <param name="nombreDocumento"></param>
        /// <param name="numeroComprobante"></param>
        /// <param name="cashdrawer"></param>
        /// <param name="filasDetalle"></param>
        /// <param name="tipoAjusteTexto"></param>
        
        public static void PrintToPrinter(int documentoId,
                                          int comprobanteId,
                                          int formatoDocumentoId,                                      
                                          bool matricial,                   
                                          string nombreImpresora,
                                          string nombreDocumento, 
                                          int numeroComprobante, 
                                          byte[] cashdrawer,
                                          int filasDetalle,
                                          string tipoAjusteTexto)
        {
            try
            {
                // Resets both formats to their single-page values so that a previous multi-page
                // run does not carry over; DoPrintToPrinter raises them to 2 if needed.
                FormatoCabecera = 1;
                FormatoDetalle = 1;
                ComprobanteId = comprobanteId;
                DocumentoId = documentoId;

                Matricial = matricial;

                PrintName = nombreImpresora;
                DocumentName = nombreDocumento;
                NumeroComprobante = numeroComprobante;
                FormatoDocumentoId = formatoDocumentoId;

                // Stored before DoPrintToPrinter because OpenCashDrawer reads it from the static
                // field, not from a parameter.
                CashDrawer = cashdrawer;
                filasdetalle = filasDetalle;

                TipoAjusteTexto = tipoAjusteTexto;
                // DoPrintToPrinter reads every field set above, so it must run after all of these
                // assignments.
                DoPrintToPrinter();
              
                
            }
            catch (Exception ex)
            {
                // The exception is rethrown as a plain Exception that carries only the message, so
                // callers see neither the original type nor its stack trace; NegocioException
                // details survive only as text.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Counts the detail rows, works out the pages, and produces one file per page by calling
        /// PrintToMatricial once per page.
        /// </summary>
        private static void DoPrintToPrinter()
        {
            // Cleared so that a voucher whose count query returns no tables is treated as having
            // zero rows.
            NumeroFilas = 0;
            /*Abrir cajon de Dinero*/
            if (DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA || DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
            {
                // The drawer opens before any data is read, so it opens even if building or
                // sending the pages fails later.
                OpenCashDrawer(PrintName);
            }
            // A wide first range (start 0, limit 10000) so that the counting query returns the
            // voucher's detail rows in one set.
            InicioLimite = 0;
            FinLimite = 10000;
            UpdateLimit = false;

            // Queried with FormatoCabecera still at 1; this result is used only for its row count.
            _Detalle = Sistema.Comprobantes.Get().ConsultarDetalle(Convert.ToInt32(DocumentoId),
                                                                          Convert.ToInt32(ComprobanteId),
                                                                          FormatoCabecera, InicioLimite, FinLimite);
            //Number of rows
            if (_Detalle.Tables.Count > 0)
                NumeroFilas = _Detalle.Tables[0].Rows.Count;
            // Only the count is kept; each page's detail rows are queried again inside
            // PrintToMatricial.
            _Detalle = null;
            // Integer division plus one extra page for any remainder. For example, 25 rows at 10
            // per page gives 2 full pages and a remainder of 5, so 3 pages. A filasDetalle of 0
            // throws DivideByZeroException here.
            NumeroPaginasEntero = NumeroFilas / filasdetalle;
            NumeroPaginasResiduo = NumeroFilas % filasdetalle;
            if (NumeroPaginasResiduo > 0)
            {
                NumeroPaginasEntero = NumeroPaginasEntero + 1;
            }
            // Covers a single page and an empty voucher. With 8 rows at 10 per page, the page size
            // becomes 8 and there is one page. With 0 rows there is still one page of 0 rows, so
            // the header and footer are still printed.
            if (NumeroPaginasEntero <= 1)
            {
                filasdetalle = NumeroFilas;
                NumeroPaginasEntero = 1;
            }
            // Multi-page vouchers switch to format 2 for the header and detail queries on every
            // page.
            if (NumeroPaginasEntero > 1)
            {
                FormatoCabecera = 2;
                FormatoDetalle = 2;
                UpdateLimit = true;
            }
            FinLimite = 0; InicioLimite = 0;
            // Each pass is one page. With 25 rows at 10 per page, the pages start at offsets 0, 10
            // and 20.
            for (int q = 1; q <= NumeroPaginasEntero; q++)
            {

                // FinLimite stays at the page size while InicioLimite moves. The file name that
                // follows is built from the day, month, year, hour, minute, second, the
                // milliseconds padded to four digits, an underscore, the document id padded to two
                // digits, the voucher number padded to the configured digit count, and the page
                // number padded to two digits, plus .prn. This gives each page its own file.
                FinLimite = filasdetalle;
                /*Generar Impresion para Matricial*/
                NombreArchivo = DateTime.Now.Day.ToString().PadLeft(2, '0') +
                                     DateTime.Now.Month.ToString().PadLeft(2, '0') +
                                     DateTime.Now.Year.ToString().PadLeft(4, '0') +
                                     DateTime.Now.Hour.ToString().PadLeft(2, '0') +
                                     DateTime.Now.Minute.ToString().PadLeft(2, '0') +
                                     DateTime.Now.Second.ToString().PadLeft(2, '0') +
                                     DateTime.Now.Millisecond.ToString().PadLeft(4, '0') + "_" +
                                     DocumentoId.ToString().PadLeft(2, '0') +
                                     NumeroComprobante.ToString().PadLeft(Variables.Parametros.Numero_Digitos_Numero_Comprobantes_Electronicos, '0') + q.ToString().PadLeft(2, '0') +
                                     ".prn";
                // Creates the output folder on first use, so FileMode.Create in PrintToMatricial
                // has a directory to write into.
                if (!Directory.Exists(Variables.PathImpresiones))
                    Directory.CreateDirectory(Variables.PathImpresiones);

                // When PathImpresiones is absolute, the result is absolute; when it is relative,
                // the later Path.Combine with the current directory resolves it.
                NombreArchivo = Path.Combine(Variables.PathImpresiones, NombreArchivo);
                    
                // When Matricial is false, nothing is written or sent for any page, although the
                // loop still runs to the end.
                if (Matricial.Equals(true))
                {
                    // Reloaded each page because PrintToMatricial replaces _Formato with the
                    // element list.
                    _Formato = Sistema.FormatosDocumentos.Get().ConsultarDataSet(FormatoDocumentoId);
                    // Continuo is read as integer text and converted to a flag: 0 leads to
                    // PrintToMatricial, and any other integer skips the page. Non-numeric text
                    // such as "True" throws FormatException.
                    if (!Convert.ToBoolean(Convert.ToInt32(_Formato.Tables[0].Rows[0]["Continuo"].ToString())))
                        PrintToMatricial();
                }
                // Moves the query range to the next page's first row.
                InicioLimite = InicioLimite + filasdetalle;

            }
       
        }
        /// <summary>
        /// Maps a VARIABLE element name, compared case-insensitively, to company data, the
        /// logged-in user, or the current date or time from Sistema.DateTime. An unmatched name
        /// returns null, which makes the caller's later GetCaracter or limit step throw.
        /// </summary>
        private static string GetVariable(string variable)
        {
            string result = null;

            if (variable.ToUpper().Equals("EMPRESA.NOMBRE"))
                result = Variables.Empresa.NombreComercial;
            if (variable.ToUpper().Equals("EMPRESA.REGISTRO.TRIBUTARIO"))
                result = Variables.Empresa.Identificacion;
            if (variable.ToUpper().Equals("EMPRESA.DIRECCION"))
                result = Variables.Empresa.Direccion;
            if (variable.ToUpper().Equals("EMPRESA.CIUDAD"))
                result = Variables.Empresa.Ciudad;
            if (variable.ToUpper().Equals("EMPRESA.TELEFONOS"))
                result = Variables.Empresa.Telefonos;
            if (variable.ToUpper().Equals("USUARIO.NOMBRE"))
                result = Variables.Login;
            if (variable.ToUpper().Equals("FECHA.CORTA"))
                result = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            if (variable.ToUpper().Equals("HORA"))
                result = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToLongTimeString();
            return result;
        }

        /// <summary>
        /// Applies a case style named in the Caracter column, compared case-insensitively: UPPER,
        /// LOWER, SENTENCE ("hELLO" becomes "Hello") or TITLE. Any other style returns the text
        /// unchanged.
        /// </summary>
        private static string GetCaracter(string dato, string caracter)
        {

            string result = dato;
            if (caracter.ToUpper().Equals("UPPER"))
                result = dato.ToUpper();
            if (caracter.ToUpper().Equals("LOWER"))
                result = dato.ToLower();
            // The length check keeps Substring from failing on an empty string; an empty input is
            // returned as is.
            if (caracter.ToUpper().Equals("SENTENCE") && dato.Length > 0)
                result = dato.Substring(0, 1).ToUpper() + dato.Substring(1, dato.Length - 1).ToLower();
            if (caracter.ToUpper().Equals("TITLE"))
            {
                // Splitting on single spaces keeps repeated spaces as empty words. So "a  b"
                // becomes "A", "", "B", which is rejoined as "A  B" with both spaces kept.
                string[] temp = dato.Split(' ');
                result = null;
                for (int w = 0; w < temp.Length; w++)
                {
                    result += GetCaracter(temp[w], "SENTENCE");
                    if (w + 1 < temp.Length)
                    {
                        result = result + " ";
                    }

                }

            }
            return result;
        }

        /// <summary>
        /// Maps a type name, compared case-insensitively, to a .NET type name; any unknown name
        /// falls back to System.String.
        /// </summary>
        private static string GetTipoDato(string tipo)
        {
            string result = null;
            switch (tipo.ToUpper())
            {
                case "DECIMAL":
                    result = "System.Decimal";
                    break;
                case "STRING":
                    result = "System.String";
                    break;
                case "INTEGER":
                    result = "System.Int32";
                    break;
                case "DATE":
                    result = "System.DateTime";
                    break;
                default:
                    result = "System.String";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Builds and sends one page. It reads the format settings, switches _Formato to the
        /// element list, loads the header, writes the header and detail elements, then the footer,
        /// then trailing blank lines, closes the file, and finally sends the start commands, the
        /// file and the end commands in that order.
        /// </summary>
        private static void PrintToMatricial()
        {
            IndexFile = 1;
            // FileMode.Create overwrites any existing file with the same name.
            FILE = new FileStream(NombreArchivo, FileMode.Create);
            
            SW = new StreamWriter(FILE);
            // Declared outside the try block because they are used after the finally block closes
            // the file.
            string comandosESCPOSInicioImpresion, comandosESCPOSFinImpresion;
            try
            {
            // Margins and row count are stored as decimals. Convert.ToInt32 of a decimal rounds to
            // the nearest integer with halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            int tmargeninfe = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["MargenInferior"].ToString()));
            int tmargensupe = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["MargenSuperior"].ToString()));
            int filasMatricial = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["FilasMatricial"].ToString()));
            // Both command strings must be read now, before _Formato is replaced by the element
            // list on the next step.
            comandosESCPOSInicioImpresion = _Formato.Tables[0].Rows[0]["ComandosESCPOSInicioImpresion"].ToString();
            comandosESCPOSFinImpresion = _Formato.Tables[0].Rows[0]["ComandosESCPOSFinImpresion"].ToString();

            _Formato = Sistema.DetalleFormatoDocumento.Get().ConsultarDataSetPorFormatoDocumento(FormatoDocumentoId);
            // Header data for this page's range; Rows[0] of its first table feeds every CAMPO
            // element in the header and footer.
            _Cabecera = Sistema.Comprobantes.Get().ConsultarCabecera(Convert.ToInt32(DocumentoId),
                                                                           Convert.ToInt32(ComprobanteId),
                                                                           FormatoCabecera, InicioLimite, FinLimite);
            // Keeps the caller's document id so it can be restored after indexed detail queries
            // change DocumentoId.
            int tipodocumento = DocumentoId;

            int x = 0; int y = 0; int x1 = 0; int y1 = 0;
            bool Enter = false; string nameField = null;
            int width = 0;

            bool isdetalle = false;
            string line = "";
            string alineacion = "Normal";
            int longitud = 0;
            bool decima = false;
            string value = null;
            string tipo = null;
            string formato = "";
            string culture = null;
            int decimales = 0;
            
            // Tracks the Y of the last element handled; after the footer it sets where the
            // trailing blank lines start.
            int y_cache = 0;
            // Left indent for the first line; when miz is 0 the line starts empty.
            if (miz > 0)
                line = space.PadRight(miz, ' ');
            else
                line = "";
            // Writes one blank line for each row of the top margin.
            AgregarLinea(tmargensupe);
            int conlinea;            
            int conlinea_final = 0;
            // The first pass handles the CABECERA and DETALLE elements in table order. PIE
            // elements are done in the second pass, and other Ubicacion values are ignored.
            for (int i = 0; i < _Formato.Tables[0].Rows.Count; i++)
            {
                if (_Formato.Tables[0].Rows[i]["Ubicacion"].ToString().ToUpper().Equals("CABECERA")
                    || _Formato.Tables[0].Rows[i]["Ubicacion"].ToString().ToUpper().Equals("DETALLE"))
                {

                    if (_Formato.Tables[0].Rows[i]["Ubicacion"].ToString().ToUpper().Equals("DETALLE"))
                        isdetalle = true;
                    else
                        isdetalle = false;

                    // The per-element settings are all read from the current element's row.
                    nameField = _Formato.Tables[0].Rows[i]["NombreDetalle"].ToString();
                    tipo = _Formato.Tables[0].Rows[i]["Tipo"].ToString(); //tipo es Etiqueta o Capo o Variables
                    formato = _Formato.Tables[0].Rows[i]["Formato"].ToString();
                    culture = _Formato.Tables[0].Rows[i]["CultureInfo"].ToString();
                    alineacion = _Formato.Tables[0].Rows[i]["Alineacion"].ToString().ToUpper();
                    // Longitud uses an (int) cast, which truncates 7.9 to 7, while X, Y and the
                    // margins use Convert.ToInt32, which rounds.
                    longitud = (int)Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Longitud"].ToString());
                    decimales = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Decimales"].ToString());
                    string tipodato = _Formato.Tables[0].Rows[i]["TipoDato"].ToString();

                    string caracter = _Formato.Tables[0].Rows[i]["Caracter"].ToString();

                    x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                    y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                    y_cache = y;

                    if (i == 0)
                    {
                        AgregarLinea(y - tmargensupe - 1);
                    }
                    // The gap is measured from the previous row of the table, whatever its
                    // Ubicacion. The same Y gives -1 and writes nothing, Y plus 1 gives 0, and Y
                    // plus 3 gives 2 blank lines.
                    if (i > 0)
                        AgregarLinea(y - Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i-1]["Y"].ToString())) - 1);

                    // Looks at the next element to learn its start column and whether it begins a
                    // new line.
                    if (i < (_Formato.Tables[0].Rows.Count - 1))
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["Y"].ToString()));
                    }
                    else
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                        // The last element always ends its line so that the pending text is
                        // written.
                        Enter = true;
                    }
                    // A larger Y on the next element means this one is the last on its line. The
                    // element rows are therefore expected to be ordered by Y, then X.
                    if (y1 > y)
                    {
                        Enter = true;
                    }

                    // The field width reaches up to one column before the next element. With X 10
                    // and next X 25, the width is 14. When the next element is on the same row at
                    // a smaller X, the width turns negative and PadRight throws.
                    width = x1 - x;


                    if (x1 > x)
                    {
                        width = width - 1;
                    }
                    if (isdetalle)
                    {

                        // The Indice digits are appended as text, not added. Document 5 with
                        // Indice 2 queries document 52 for this detail block.
                        if (Convert.ToInt32(_Formato.Tables[0].Rows[i]["Indice"].ToString()) > 0)
                        {
                            DocumentoId = Convert.ToInt32(tipodocumento.ToString() + _Formato.Tables[0].Rows[i]["Indice"].ToString());
                        }
                        // The detail rows for this page's range, read with the possibly suffixed
                        // DocumentoId.
                        _Detalle = Sistema.Comprobantes.Get().ConsultarDetalle(Convert.ToInt32(DocumentoId),
                                                                               Convert.ToInt32(ComprobanteId),
                                                                               FormatoCabecera, InicioLimite, FinLimite);

                        // DrawDetalleMatricial returns the index of the first element after the
                        // detail block. Subtracting 1 cancels the for loop's increment, so the
                        // next pass starts exactly there.
                        i = DrawDetalleMatricial(line, i) - 1;
                        // Enter stays true into the next header element, so that element ends its
                        // own line once it is written.
                        Enter = true;
                    }
                    else
                    {
                        // ETIQUETA prints the literal text stored in the Etiqueta column.
                        if (tipo.ToUpper().Equals("ETIQUETA"))
                            value = _Formato.Tables[0].Rows[i]["Etiqueta"].ToString();
                        else if (tipo.ToUpper().Equals("CAMPO"))
                        {
                            // CAMPO reads the header column named by NombreDetalle and formats it
                            // according to TipoDato.
                            switch (tipodato.ToUpper())
                            {
                                case "AUTOMATICO":
                                    try
                                    {
                                        // A missing column or an empty header table fails here,
                                        // and the error is reported as a NegocioException naming
                                        // the field.
                                        value = _Cabecera.Tables[0].Rows[0][nameField].ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Ixmezo.Negocio.NegocioException("Error String(Automatic) - " + nameField);

                                    }
                                    break;
                                case "STRING":
                                    try
                                    {
                                        value = _Cabecera.Tables[0].Rows[0][nameField].ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Ixmezo.Negocio.NegocioException("Error String - " + nameField);
                                    }
                                    break;
                                case "DECIMAL":
                                    try
                                    {

                                        // With no format, the value is rounded to Decimales places
                                        // and printed with the current culture's default number
                                        // text.
                                        if (string.IsNullOrEmpty(formato))
                                        {
                                            value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString()), decimales).ToString();
                                        }
                                        else
                                        {
                                            // With no culture given, the current culture's
                                            // currency text is used with any dollar sign removed.
                                            if (formato.ToUpper().Equals("C")) //formato currency adecuado cualquier tipo de moneda
                                            {
                                                if (string.IsNullOrEmpty(culture))
                                                {

                                                    value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString()), decimales).ToString("C").Replace("$", "");
                                                }
                                                else
                                                {
                                                    // The value is parsed with the configured culture,
                                                    // but ToString("C") formats it with the current
                                                    // culture; the known currency symbols are then
                                                    // removed.
                                                    System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(culture, false);
                                                    value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString(), ci), decimales).ToString("C").Replace("$","").Replace("S/.", "").Replace("S/","");

                                                    // When the third character from the end is a dot,
                                                    // the separators are swapped: "1,234.50" becomes
                                                    // "1.234" + "," + "50", giving "1.234,50". Text
                                                    // shorter than 3 characters fails here and is
                                                    // reported as "Error Decimal".
                                                    if (value.Substring(value.Length - 3, 1).Equals("."))
                                                    {
                                                       value = value.Substring(0, value.Length - 3).Replace(',', '.') + "," + value.Substring(value.Length - 2, value.Length - (value.Length - 2));
                                                    }
                                                    
                                                }
                                            }
                                            else
                                            {
                                                // Format strings other than C are ignored, and the
                                                // value is only rounded.
                                                value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString()), decimales).ToString();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Ixmezo.Negocio.NegocioException("Error Decimal - " + nameField);
                                    }
                                    break;
                                case "INTEGER":
                                    try
                                    {
                                        // The text must be a whole number; text such as "3.5"
                                        // fails to convert and is reported as a NegocioException.
                                        value = Convert.ToInt32(_Cabecera.Tables[0].Rows[0][nameField].ToString()).ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Ixmezo.Negocio.NegocioException("Error Decimal - " + nameField);
                                        
                                    }
                                    break;
                                case "FECHA":
                                    try
                                    {
                                        // With no format, or with format "d", the short date of
                                        // the current culture is used.
                                        if (string.IsNullOrEmpty(formato))
                                        {
                                            value = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][nameField].ToString()).ToShortDateString();
                                        }
                                        else
                                        {
                                            if (formato.ToLower().Equals("d"))//fecha corta          
                                            {
                                                value = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][nameField].ToString()).ToShortDateString();
                                            }
                                            else
                                                if (formato.ToLower().Equals("b"))
                                                {
                                                    // Format "b" prints the year, the month padded to
                                                    // two digits and the day padded to two digits,
                                                    // separated by slashes.
                                                    DateTime fecha = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][nameField].ToString());
                                                    value = fecha.Year.ToString() + "/" + fecha.Month.ToString().PadLeft(2, '0') + "/" + fecha.Day.ToString().PadLeft(2, '0');
                                                }
                                                else
                                                    value = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][nameField].ToString()).ToShortDateString();
                                        }


                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Ixmezo.Negocio.NegocioException("Error Date - " + nameField);
                                                   
                                    }
                                    
                                    break;
                                default:
                               
                                    break;
                            }
                        }
                        else if (tipo.ToUpper().Equals("VARIABLE"))
                        {
                            // The variable name comes from the Nombre column, not from
                            // NombreDetalle.
                            value = GetVariable(_Formato.Tables[0].Rows[i]["Nombre"].ToString());
                        }
                        else
                        {
                            // An unknown Tipo stops the page. The finally block still closes the
                            // file, but nothing is sent to the printer.
                            value = "Este dato a imprimir no pertenece a ningun tipo del sistema.";
                            throw new Ixmezo.Negocio.NegocioException(value);
                        }

                        // The case style is applied first, then limit shortens the text to
                        // Longitud.
                        value = limit(GetCaracter(value, caracter), longitud);

                        // The DERECHA pre-padding is removed again by Trim below; the final right
                        // alignment comes from PadLeft(longitud).
                        if (alineacion.Equals("DERECHA"))
                        {
                            if (longitud > 0)
                                value = value.PadLeft(longitud, ' ');
                        }
                    
                        // An element that ends its line is appended whole, without being cut to a
                        // width. IZQUIERDA text is trimmed, and any other alignment is
                        // right-aligned to Longitud.
                        if (Enter.Equals(true))
                        {
                            // Pads the line up to the start column, X minus the MargenInferior
                            // value. X 20 with a value of 2 pads to 18 characters; a line that is
                            // already longer is left as is, which pushes this field to the right.
                            line = line.PadRight(x - tmargeninfe, ' ');
                            if (alineacion.Equals("IZQUIERDA"))
                                line = line + value.Trim();
                            else
                                line = line + value.Trim().PadLeft(longitud, ' ');
                        }
                        else
                        {
                            // A mid-line IZQUIERDA field is fitted exactly to the width: "ABC" in
                            // width 14 becomes "ABC" followed by 11 spaces, and longer text is cut
                            // at 14 characters.
                            line = line.PadRight(x - tmargeninfe, ' ');
                            if (alineacion.Equals("IZQUIERDA"))
                                line = line + value.Trim().PadRight(width, ' ').Substring(0, width);
                            else
                                line = line + value.Trim().PadLeft(longitud, ' ');
                        }

                        // Writes the finished line and starts the next one with the miz indent.
                        if (Enter.Equals(true))
                        {
                            SW.WriteLine(line);
                            line = null;
                            if (miz > 0)
                                line = space.PadRight(miz, ' ');
                            else
                                line = "";
                            Enter = false;
                        }
                        // Records the index of the last header element written.
                        conlinea = i;
                    }

                }
            }
            //Pie
            bool banderaPie = false;
            // The footer is moved vertically by a single offset, computed from the first PIE
            // element and applied to every footer Y.
            int calculoEspaciadoPie = 0;
            
            // The second pass handles only PIE elements, in table order.
            for (int i = 0; i < _Formato.Tables[0].Rows.Count; i++)
            {
                if (_Formato.Tables[0].Rows[i]["Ubicacion"].ToString().ToUpper().Equals("PIE"))
                {
                    nameField = _Formato.Tables[0].Rows[i]["NombreDetalle"].ToString();
                    tipo = _Formato.Tables[0].Rows[i]["Tipo"].ToString(); //tipo es Etiqueta o Capo o Variables
                    // formato and culture are not read in this loop, so footer DECIMAL fields use
                    // the values left by the last header or detail element processed.
                    alineacion = _Formato.Tables[0].Rows[i]["Alineacion"].ToString().ToUpper();
                    longitud = (int)Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Longitud"].ToString());
                    decimales = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Decimales"].ToString());
                    string tipodato = _Formato.Tables[0].Rows[i]["TipoDato"].ToString();

                    string caracter = _Formato.Tables[0].Rows[i]["Caracter"].ToString();

                    x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                    y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                    // The offset is conlinea_final minus the first footer Y. With conlinea_final
                    // at 0 and a first footer Y of 50, the offset is -50, so later footer rows
                    // keep their distance from that first row.
                    if (!banderaPie)
                    {
                        calculoEspaciadoPie = conlinea_final - y;
                        banderaPie = true;
                    }
                    // y_cache takes the shifted value, which then sets where the trailing blank
                    // lines start.
                    y = y + calculoEspaciadoPie;
                    y_cache = y;

                    // Blank lines are added here only when the footer element is the first row of
                    // the table; gaps between footer rows get no blank lines.
                    if(i==0)
                        AgregarLinea(y - tmargensupe - 1);

                    // The next row may belong to another section, but its X and Y still decide the
                    // width and the line end.
                    if (i < (_Formato.Tables[0].Rows.Count - 1))
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["Y"].ToString()));
                    }
                    else
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                        Enter = true;
                    }


                    // The next Y is shifted by the same offset so that the line-end comparison
                    // stays consistent with the shifted y.
                    y1 = y1 + calculoEspaciadoPie;
                    if (y1 > y)
                    {
                        Enter = true;
                    }

                    width = x1 - x;


                    if (x1 > x)
                    {
                        width = width - 1;
                    }

                    if (tipo.ToUpper().Equals("ETIQUETA"))
                        value = _Formato.Tables[0].Rows[i]["Etiqueta"].ToString();
                    else if (tipo.ToUpper().Equals("CAMPO"))
                    {
                        switch (tipodato.ToUpper())
                        {
                            case "AUTOMATICO":
                                try
                                {
                                    value = _Cabecera.Tables[0].Rows[0][nameField].ToString();
                                }
                                catch (Exception ex)
                                {
                                    throw new Ixmezo.Negocio.NegocioException("Error String(Automatic) - " + nameField);


                                }
                                break;
                            case "STRING":
                                try
                                {
                                    value = _Cabecera.Tables[0].Rows[0][nameField].ToString();
                                }
                                catch (Exception ex)
                                {
                                    throw new Ixmezo.Negocio.NegocioException("Error String - " + nameField);
                                }
                                break;
                            case "DECIMAL":
                                try
                                {

                                    if (string.IsNullOrEmpty(formato))
                                    {
                                        value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString()), decimales).ToString();
                                    }
                                    else
                                    {
                                        if (formato.ToUpper().Equals("C")) //formato currency adecuado cualquier tipo de moneda
                                        {
                                            if (string.IsNullOrEmpty(culture))
                                            {

                                                value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString()), decimales).ToString("C").Replace("$", "");
                                            }
                                            else
                                            {
                                                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(culture, false);
                                                value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString(), ci), decimales).ToString("C").Replace("$", "").Replace("S/.", "").Replace("S/","");

                                                if (value.Substring(value.Length - 3, 1).Equals("."))
                                                {
                                                   value = value.Substring(0, value.Length - 3).Replace(',', '.') + "," + value.Substring(value.Length - 2, value.Length - (value.Length - 2));
                                                }
                                               
                                            }
                                        }
                                        else
                                        {
                                            value = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][nameField].ToString()), decimales).ToString();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw new Ixmezo.Negocio.NegocioException("Error Decimal - " + nameField);
                                }
                                break;
                            case "INTEGER":
                                try
                                {
                                    value = Convert.ToInt32(_Cabecera.Tables[0].Rows[0][nameField].ToString()).ToString();
                                }
                                catch (Exception ex)
                                {
                                    throw new Ixmezo.Negocio.NegocioException("Error Decimal - " + nameField);
                                }
                                break;
                            case "FECHA":
                                try
                                {
                                    // Footer dates ignore the Formato column and always print the
                                    // current culture's short date.
                                    value = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][nameField].ToString()).ToShortDateString();
                                }
                                catch (Exception ex)
                                {
                                    throw new Ixmezo.Negocio.NegocioException("Error Date - " + nameField);
                                }
                                break;
                            default:
                               break;
                        }
                    }
                    else if (tipo.ToUpper().Equals("VARIABLE"))
                    {
                        value = GetVariable(_Formato.Tables[0].Rows[i]["Nombre"].ToString());
                    }
                    else
                    {
                        value = "Este dato a imprimir no pertenece a ningun tipo del sistema.";
                        throw new Ixmezo.Negocio.NegocioException(value);
   
                    }

                    // Same case-then-shorten step as in the header pass.
                    value = limit(GetCaracter(value, caracter), longitud);

                    if (alineacion.Equals("DERECHA"))
                    {
                        if (longitud > 0)
                            value = value.PadLeft(longitud, ' ');
                    }
                   
                    // Same placement rules as the header: elements that end a line are appended
                    // whole, and mid-line IZQUIERDA fields are cut to the width.
                    if (Enter.Equals(true))
                    {
                        line = line.PadRight(x - tmargeninfe, ' ');
                        if (alineacion.Equals("IZQUIERDA"))
                            line = line + value.Trim();
                        else
                            line = line + value.Trim().PadLeft(longitud, ' ');
                    }
                    else
                    {
                        line = line.PadRight(x - tmargeninfe, ' ');
                        if (alineacion.Equals("IZQUIERDA"))
                            line = line + value.Trim().PadRight(width, ' ').Substring(0, width);
                        else
                            line = line + value.Trim().PadLeft(longitud, ' ');
                    }

                    // Writes the footer line and starts a new one with the indent.
                    if (Enter.Equals(true))
                    {
                        SW.WriteLine(line);
                        line = null;
                        if (miz > 0)
                            line = space.PadRight(miz, ' ');
                        else
                            line = "";
                        Enter = false;
                    }
                    conlinea = i;
                }
            }
            /*cal filas finales*/
            int espaciosFinales = 0;
            // Trailing blank lines fill the page up to FilasMatricial plus the footer offset. With
            // a last Y of 40, FilasMatricial 44 and an offset of 0, four blank lines are written
            // for rows 41 to 44.
            y_cache = y_cache + 1;
            for (int i = y_cache; i <= (filasMatricial + calculoEspaciadoPie); i++)
            {
                SW.WriteLine("");
                espaciosFinales = i;
            }
            //cierre
            
            
            DocumentoId = tipodocumento;
            }
            finally
            {
                // Closing the writer flushes the buffered text before the stream closes; this runs
                // even when building the page fails.
                SW.Close();
                FILE.Close();
            }

            // The start commands are sent as a separate string before the file, so they reach the
            // printer ahead of the page text.
            ESCPOSCommand(comandosESCPOSInicioImpresion, PrintName);

            // When NombreArchivo is already absolute, Path.Combine returns it unchanged; otherwise
            // it is resolved against the current directory.
            RawPrinterHelper.RawPrinterHelper.SendFileToPrinter(PrintName, Path.Combine(Directory.GetCurrentDirectory(),NombreArchivo), DocumentName);

            // The end commands are sent after the file has been handed to the printer.
            ESCPOSCommand(comandosESCPOSFinImpresion, PrintName);

        }
        /// <summary>
        /// Turns a command list such as "STRING:AB;INT:67" into the text "AB" followed by the
        /// character with code 67, then sends it raw. A null or empty list sends nothing.
        /// </summary>
        public static void ESCPOSCommand(string comandosESCPOS, string printerName)
        {
            string xcomandosESCPOS = null;
            if(!string.IsNullOrEmpty(comandosESCPOS))
            {
                // Commands are separated by semicolons and processed in order; each result is
                // appended to one string.
                string[] Comandos = comandosESCPOS.Split(';');
                
                int j = 0;
                foreach (string Comando in Comandos)
                {
                    // Each command is split on ':' into its kind and its value; only the part
                    // after the first colon is used, so "STRING:a:b" adds just "a".
                    string[] values = Comando.Trim().Split(':');
                    switch (values[0].ToUpper())
                    {
                        case ("INT"):
                            // Every INT branch, named or default, appends the character whose code
                            // is the given number. A value that is missing or not a number throws.
                            switch (Convert.ToInt32(values[1]))
                            {
                                case ((int)EnumCaracteresEspeciales.Escape):
                                    xcomandosESCPOS = xcomandosESCPOS + Strings.Chr((int)EnumCaracteresEspeciales.Escape);
                                    break;
                                case ((int)EnumCaracteresEspeciales.Salto):
                                    xcomandosESCPOS = xcomandosESCPOS + Strings.Chr((int)EnumCaracteresEspeciales.Salto);
                                    break;
                                case ((int)EnumCaracteresEspeciales.Pagina):
                                    xcomandosESCPOS = xcomandosESCPOS + Strings.Chr((int)EnumCaracteresEspeciales.Pagina);
                                    break;
                                default:
                                    xcomandosESCPOS = xcomandosESCPOS + Strings.Chr(Convert.ToInt32(values[1]));
                                    break;
                            }
                            break;
                        // STRING appends its text as given. Command kinds other than INT and
                        // STRING are skipped.
                        case ("STRING"):
                            xcomandosESCPOS = xcomandosESCPOS + values[1];
                            break;
                    }
                    j++;
                }
                // The assembled string goes to the printer stored in PrintName.
                RawPrinterHelper.RawPrinterHelper.SendStringToPrinter(PrintName, xcomandosESCPOS);
            }

        }
        /// <summary>
        /// Writes one line per detail row, using the run of elements that starts at index i and
        /// ends at the first element whose next element has a greater Y, or at the last element. It
        /// returns the index just past that run so the caller can continue from there.
        /// </summary>
        private static int DrawDetalleMatricial( string line, int i)
        {
            int x = 0; int y = 0; int x1 = 0; int y1 = 0;
            bool Enter = false; string nameField = null;
            int width = 0;
            string alineacion = "I";
 
            int longitudColumna = 0;
            int inicioColumna = i;
            string caracter = "Normal";
            int decimales = 0;
            // Only columns that share the Indice of the first element in the run are filled from
            // the detail rows.
            int indice = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Indice"].ToString());
            // With detail rows, each row gets its own line; with none, the run is only walked so
            // that the caller's index moves past it.
            if (_Detalle.Tables[0].Rows.Count > 0)
            {
                for (int z = 0; z < _Detalle.Tables[0].Rows.Count; z++)
                {
                    // Every detail row restarts at the first element of the run, so all rows use
                    // the same columns.
                    i = inicioColumna;
                    Enter = false;
                    while (Enter == false)
                    {
                        nameField = _Formato.Tables[0].Rows[i]["NombreDetalle"].ToString();
                        // DataRow lookups by column name ignore letter case, so "alineacion"
                        // matches the Alineacion column read elsewhere.
                        alineacion = _Formato.Tables[0].Rows[i]["alineacion"].ToString().ToUpper();
                        longitudColumna = (int)Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Longitud"].ToString());
                        decimales = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Decimales"].ToString());
                        string tipodato = _Formato.Tables[0].Rows[i]["TipoDato"].ToString();

                        caracter = _Formato.Tables[0].Rows[i]["Caracter"].ToString();

                        x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                        y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));

                        // Looks at the next element for the width and the line end, just as the
                        // header pass does.
                        if (i < _Formato.Tables[0].Rows.Count - 1)
                        {
                            x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["X"].ToString()));
                            y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["Y"].ToString()));
                        }
                        else
                        {
                            x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                            y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                            Enter = true;
                        }

                        if (y1 > y)
                        {
                            Enter = true;
                        }

                        // Width example: columns at X 5 and 30 give a width of 24.
                        width = x1 - x;


                        if (x1 > x)
                        {
                            width = width - 1;
                        }
                        try
                        {
                            string value = null;
                            // Elements with another Indice add nothing to the line but still move
                            // the loop along and can end it.
                            if (Convert.ToInt32(_Formato.Tables[0].Rows[i]["Indice"].ToString()) == indice)
                            {
                                switch (tipodato.ToUpper())
                                {
                                    case "AUTOMATICO":
                                                   
                                        try
                                        {
                                            value = _Detalle.Tables[0].Rows[z][nameField].ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Ixmezo.Negocio.NegocioException("Error String(Automatic) - " + nameField);


                                        }
                                        break;
                                    case "STRING":
                                                 
                                        try
                                        {
                                            value = _Detalle.Tables[0].Rows[z][nameField].ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Ixmezo.Negocio.NegocioException("Error String - " + nameField);
                                    
                                        }
                                        break;
                                    case "DECIMAL":
                                

                                        try
                                        {
                                            // Detail decimals are only rounded to Decimales
                                            // places; Formato and CultureInfo are not applied
                                            // here.
                                            value = Math.Round(Convert.ToDecimal(_Detalle.Tables[0].Rows[z][nameField].ToString())
                                                                            , decimales).ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Ixmezo.Negocio.NegocioException("Error Decimal - " + nameField);
                                    
                                        }
                                        break;
                                    case "INTEGER":
                                        try
                                        {
                                            value = Convert.ToInt32(_Detalle.Tables[0].Rows[z][nameField].ToString()).ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Ixmezo.Negocio.NegocioException("Error Decimal - " + nameField);
                                    
                                        }
                                        break;
                                    case "FECHA":
                                        try
                                        {
                                            value = Convert.ToDateTime(_Detalle.Tables[0].Rows[z][nameField].ToString()).ToShortDateString();
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Ixmezo.Negocio.NegocioException("Error Date - " + nameField);
                                    
                                        }
                                        break;
                                    default:
                               
                                        break;
                                }
                                // An unknown TipoDato leaves value null, which makes this call
                                // throw; the outer catch reports that as a failure for the field.
                                value = limit(GetCaracter(value, caracter), longitudColumna);
                                if (Enter.Equals(true))
                                {
                                    // Here the start column is X minus miz, not minus the margin.
                                    // With X 12 and miz 0, the line is padded to 12 characters.
                                    line = line.PadRight( x - miz, ' ');
                                    if (alineacion.Equals("IZQUIERDA"))
                                        line = line + value;
                                    else
                                        line = line + value.PadLeft(longitudColumna, ' ');
                                }
                                else
                                {
                                    line = line.PadRight( x - miz, ' ');
                                    // A mid-line IZQUIERDA column is fitted exactly to the width;
                                    // other alignments are right-aligned to Longitud.
                                    if (alineacion.Equals("IZQUIERDA"))
                                        line = line + value.PadRight(width, ' ').Substring(0, width);
                                    else
                                        line = line + value.PadLeft(longitudColumna, ' ');
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure, including the inner NegocioExceptions, is rewrapped
                            // with a message naming the field.
                            throw new Ixmezo.Negocio.NegocioException("Error al obtener valor del campo " + nameField);
                        }
                        // After the first detail row, each new line starts empty, without the miz
                        // indent.
                        if (Enter.Equals(true))
                        {
                            SW.WriteLine(line);
                            line = null;
                            line = "";
                        }
                        i++;
                    }
                }
            }
            else
            {
                // No detail rows: the text passed in is written once when the run's end is
                // reached.
                Enter = false;
                while (Enter == false)
                {
                  
                    x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                    y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));

                    if (i < _Formato.Tables[0].Rows.Count - 1)
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["Y"].ToString()));
                    }
                    else
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                        Enter = true;
                    }

                    if (y1 > y)
                    {
                        Enter = true;
                    }

                    width = x1 - x;


                    if (x1 > x)
                    {
                        width = width - 1;
                    }
                    if (Enter.Equals(true))
                    {
                        SW.WriteLine(line);
                        line = null;
                        // PadRight(0) on the single space leaves " ", so the next line starts with
                        // one space.
                        line = space.PadRight(0, ' ');
                    }
                    i++;
                }
            }
            // The index after the last element of the run; PrintToMatricial subtracts 1 before its
            // loop increments.
            return i;
        }
        /// <summary>
        /// Writes numero lines, each holding a single space; zero or a negative count writes
        /// nothing.
        /// </summary>
        private static void AgregarLinea(int numero)
        {
            string line = "";
            line = line.PadRight(1, ' ');
            for (int i = 0; i < numero; i++)
            {
               SW.WriteLine(line);
            }

        }
        /// <summary>
        /// The bytes are decoded as ASCII before sending, so any byte above 127 becomes '?'. A null
        /// CashDrawer throws ArgumentNullException.
        /// </summary>
        public static void OpenCashDrawer(string printerName)
        {
            RawPrinterHelper.RawPrinterHelper.SendStringToPrinter(printerName, Encoding.ASCII.GetString(CashDrawer));
        }
        #endregion
        #region Metodos
        
        /// <summary>
        /// Shortens text to at most len characters according to TipoAjusteTexto. Text under 5
        /// characters, text that already fits, and a len of 0 are returned unchanged.
        /// </summary>
        private static string limit(string text, int len)
        {
            if (text.Length < 5)
            { 
                return text; //paranoid case where we have just a few characters for vertical room...
            }
            if (text.Length <= len)
            {
                return text;
            }
            if (len == 0)
            {
                return text;
            }
            // A len between 1 and 4 is raised to 5, so longer text is never cut below that size.
            if (len < 5)
            {
                len = 5;
            }

            // The "..." style keeps this many leading characters.
            int pre_space = len / 2;

            if (len > 0)
            {

                // "Final" keeps the first len - 1 characters: "ABCDEFGHIJ" with len 6 becomes
                // "ABCDE".
                if (TipoAjusteTexto.ToUpper().Equals("FINAL"))
                {
                    if (text.Length > len)
                    { 
                        string prefix = text.Substring(0, len-1);
                        return prefix;
                    }
                    return text;
                }
                else
                {


                    // The other style keeps both ends. "ABCDEFGHIJKLMN" with len 10 keeps 5
                    // leading and 10 - (5 + 3) = 2 trailing characters, giving "ABCDE...MN"; with
                    // len 5 the result is the first 2 characters plus "...".
                    if (text.Length > len)
                    {
                        string prefix = text.Substring(0, pre_space);

                        string suffix = text.Substring(text.Length - (len - (pre_space + 3)), (len - (pre_space + 3)));

                        return prefix + "..." + suffix;

                    }
                    return text;
                }
            }
            else
            {
                return text;
            }

        }
        #endregion
    }
}
