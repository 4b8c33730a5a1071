/*
 * Prints one stored document, splitting its detail rows into pages. DoPrintToPrinter first queries
 * every detail row to count them and divides the count by the rows-per-page setting. For each page
 * it builds a timestamped .prn file name and calls one of two renderers. PrintToMatricial writes
 * fixed-width text lines to that file and sends them raw to the printer between ESC/POS command
 * strings. PrintToBubbleJet draws the page through a PrintDocument instead. Both renderers walk
 * the rows of a layout DataSet, whose X/Y coordinates decide where each value lands, and take
 * values from a header DataSet or from detail DataSets that are reloaded for each detail block.
 * All state lives in static fields that PrintToPrinter overwrites on every call, so it has to run
 * before any other method here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using RawPrinterHelper;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using System.IO;

namespace Ixmezo.Reportes
{
    /// <summary>
    /// Static-only printer driver. Each method reads and writes the shared static fields below
    /// instead of taking parameters, so calls depend on which fields earlier calls have already
    /// set.
    /// </summary>
    public class ImpresionRaw
    {
        /// <summary>
        /// Result of the header query (ExecuteSql(1)). Each header field is read from row 0 of its
        /// first table, by column name.
        /// </summary>
        private static DataSet _Cabecera;
        /// <summary>
        /// Result of the detail query (ExecuteSql(2)). It is replaced before every detail block,
        /// and DoPrintToPrinter clears it after counting.
        /// </summary>
        private static DataSet _Detalle;
        /// <summary>
        /// Holds either the layout header (ExecuteSql(3)) or the layout field rows (ExecuteSql(4)),
        /// whichever query ran last. Header columns such as margins and fonts must therefore be
        /// read before query 4 overwrites the field.
        /// </summary>
        private static DataSet _Formato;
        private static Int32 FormatoDocumentoId = 0;
        /// <summary>
        /// PrintToPrinter resets this and FormatoDetalle to 1, and DoPrintToPrinter sets both to 2
        /// when the document spans more than one page. ExecuteSql passes FormatoCabecera to both
        /// the header query and the detail query.
        /// </summary>
        private static Int32 FormatoCabecera = 1;
        private static Int32 FormatoDetalle = 1;
        /// <summary>
        /// Key values that ExecuteSql sends to the queries. DocumentoId is temporarily changed
        /// while a detail block is printed.
        /// </summary>
        private static Int32 ComprobanteId;
        private static Int32 DocumentoId;
        /// <summary>
        /// True sends pages through PrintToMatricial; false sends them through PrintToBubbleJet.
        /// </summary>
        private static Boolean Matricial;
        /// <summary>
        /// Opened per page by PrintToMatricial. DrawLine and DrawDetalleMatricial write through SW,
        /// and PrintToMatricial closes both in its finally block.
        /// </summary>
        private static FileStream FILE;
        private static StreamWriter SW;
        /// <summary>
        /// Disposed and re-created for every drawn field in the bubble-jet path, because each
        /// layout row carries its own font size.
        /// </summary>
        public static Font PrintFont;
        /// <summary>
        /// One-character seed for the PadRight calls that build matrix lines. PadRight never
        /// shortens a string, so padding it to 0 still yields a single space.
        /// </summary>
        private static string space = " ";
        /// <summary>
        /// Loaded from the layout's MargenInferior / margeninferior_cfd column. The matrix path
        /// subtracts it from each X, and the bubble-jet path adds ten times it to each X.
        /// </summary>
        private static int mi = 0; // margen izquierdo
        /// <summary>
        /// Loaded from the layout's top-margin column. The matrix path writes this many blank lines
        /// first, and the bubble-jet path adds ten times it to each Y.
        /// </summary>
        private static int ms = 0; // margen superior
        /// <summary>
        /// Only read in this code: when positive, every matrix text line starts with this many
        /// spaces.
        /// </summary>
        private static int miz = 0; //Margen izquierdo para matricial
        /// <summary>
        /// Total line count of a matrix page. PrintToMatricial pads with blank lines up to this
        /// count so the next page starts aligned.
        /// </summary>
        private static int LineasReporte = 0; //Util para Matricial
        /// <summary>
        /// Rebuilt on every page iteration and combined with Variables.PathImpresiones, so each
        /// page gets its own .prn file.
        /// </summary>
        private static string NombreArchivo = null; //Para impresion raw
        /// <summary>
        /// Added to y before each detail row in the bubble-jet path. The page unit there is
        /// millimetres, so consecutive detail rows sit 3 mm apart.
        /// </summary>
        private static int interlineado = 3; //Nuemero de puntos que se agregan al interlineado
        /// <summary>
        /// One shared PrintDocument for every call. PrintToBubbleJet detaches and re-attaches its
        /// handler so the handler is subscribed exactly once.
        /// </summary>
        private static System.Drawing.Printing.PrintDocument oPrintDocument = new System.Drawing.Printing.PrintDocument(); //Documento a imprimir
        private static string FontName = "Arial"; //Fuente de la que se tomara para imprimir en pagina
        private static System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black); //Pincel para el trazo de la letra
        private static int IndexFile = 0;//Util para Matricial
        private static String PrintName;
        private static String DocumentName;
        /// <summary>
        /// Y of the last layout row PrintToMatricial processed. The trailing blank-line padding
        /// starts right after it.
        /// </summary>
        private static int UltimaLinea = 0;
        private static int NumeroComprobante;
        /// <summary>
        /// Page arithmetic: NumeroFilas is the total detail rows, NumeroPaginasEntero the page
        /// count after rounding up, and NumeroPaginasResiduo the rows left over for the final page.
        /// </summary>
        private static int NumeroFilas = 0;
        private static int NumeroPaginasEntero = 0;
        private static int NumeroPaginasResiduo = 0;
        /// <summary>
        /// Row window passed to the header and detail queries. On every page FinLimite stays equal
        /// to filasdetalle while InicioLimite advances by filasdetalle.
        /// </summary>
        private static int InicioLimite = 0;
        private static int FinLimite = 0;
        /// <summary>
        /// Rows per page as passed by the caller. For documents of one page or less it is replaced
        /// by the total row count.
        /// </summary>
        private static int filasdetalle = 0;
        private static bool UpdateLimit = false;
        private static byte[] CashDrawer;
        /// <summary>
        /// Selects how limit shortens text. "Final" (any case) cuts the end; any other value
        /// inserts "..." in the middle.
        /// </summary>
        private static String TipoAjusteTexto = "Final";

        /// <summary>
        /// Changes how limit shortens text on every later print, because TipoAjusteTexto is static
        /// and PrintToPrinter does not reset it.
        /// </summary>
        public static void SetTipoAjusteTexto(string tipo)
        {
            TipoAjusteTexto = tipo;
        }

        /// <summary>
        /// Entry point. It copies every argument into the static fields, then runs
        /// DoPrintToPrinter. filasDetalle must not be zero, since DoPrintToPrinter divides by it
        /// before any other check.
        /// </summary>
        public static void PrintToPrinter(Int32 documentoId, Int32 comprobanteId, Int32 formatoDocumentoId,
            Boolean matricial, string nombreImpresora, string nombreDocumento, Int32 numeroComprobante, byte[] cashdrawer, int filasDetalle)
        {
            
            // Any failure, including a NegocioException naming a bad column, is rethrown as a
            // plain Exception that keeps only the message. Callers cannot catch the specific type
            // and get no inner stack trace.
            try
            {
                // Reset on each call because a previous multi-page print leaves both at 2.
                FormatoCabecera = 1;
                FormatoDetalle = 1;
                ComprobanteId = comprobanteId;
                DocumentoId = documentoId;
                Matricial = matricial;
                PrintName = nombreImpresora;
                DocumentName = nombreDocumento;
                NumeroComprobante = numeroComprobante;
                FormatoDocumentoId = formatoDocumentoId;
                CashDrawer = cashdrawer;
                filasdetalle = filasDetalle;
                DoPrintToPrinter();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        //Forza el uso del papel pasado en el parametro
        private static Boolean ForzarTamano(System.Drawing.Printing.PrintDocument ObjPrintDocument, System.Drawing.Printing.PaperKind ObjPaperKind)
        {
            // Linear search over the printer's paper sizes; the first one whose Kind matches
            // becomes the default. If none matches, it returns false and leaves the paper size
            // unchanged, and the caller ignores the result.
            for (int i = 0; i < ObjPrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                if (ObjPrintDocument.PrinterSettings.PaperSizes[i].Kind == ObjPaperKind)
                {
                    ObjPrintDocument.DefaultPageSettings.PaperSize = ObjPrintDocument.PrinterSettings.PaperSizes[i];
                    return true;
                }

            }
            return false;
        }

        //Funcion que ejecuta una orden sql y guarda los datos en objetos internos de la clase

        private static void ExecuteSql(Int32 orden)
        {
            // orden picks the query: 1 header, 2 detail, 3 layout header, 4 layout fields. Other
            // values do nothing. Each query reads whatever DocumentoId, ComprobanteId,
            // FormatoCabecera and limits are current, so callers set those first.
            if (orden.Equals(1))
            {
                _Cabecera = Negocio.Sistema.Comprobantes.Get().ConsultarCabecera(Convert.ToInt32(DocumentoId), Convert.ToInt32(ComprobanteId), FormatoCabecera, InicioLimite, FinLimite);
            }
            if (orden.Equals(2))
            {
                // The detail query also receives FormatoCabecera, not FormatoDetalle.
                _Detalle = Negocio.Sistema.Comprobantes.Get().ConsultarDetalle(Convert.ToInt32(DocumentoId), Convert.ToInt32(ComprobanteId), FormatoCabecera, InicioLimite, FinLimite);
            }
            if (orden.Equals(3))
            {
                // Queries 3 and 4 both write _Formato, so running 4 discards the layout header
                // that 3 loaded.
                _Formato = Negocio.Sistema.FormatosDocumentos.Get().ConsultarDataSet(FormatoDocumentoId);
            }
            if (orden.Equals(4))
            {
                _Formato = Negocio.Sistema.DetalleFormatoDocumento.Get().ConsultarDataSetPorFormatoDocumento(FormatoDocumentoId);
                
            }

        }

        //Imprime por spooler a la impresora seleccionada
        private static void DoPrintToPrinter()
        {
            //Calcula la cantidad de paginas a imprimir
            NumeroFilas = 0;
            // A first detail query with window 0..10000 is used only to count rows. Rows past that
            // window are not counted.
            InicioLimite = 0;
            FinLimite = 10000;
            UpdateLimit = false;
            ExecuteSql(2);
            if (_Detalle.Tables.Count > 0)
            {
                NumeroFilas = _Detalle.Tables[0].Rows.Count;
            }
            //Libera el dataset porque lo estan pisando al momento de imprimir y genera una excepcion
            _Detalle = null;
            // Pages are rounded up. For example, 25 rows at 10 per page gives 2 full pages with a
            // residue of 5, so 3 pages.
            NumeroPaginasEntero = NumeroFilas / filasdetalle;
            NumeroPaginasResiduo = NumeroFilas % filasdetalle;
            if (NumeroPaginasResiduo > 0)
            {
                NumeroPaginasEntero++;
            }
            // With zero rows or rows that fit on one page, the page size becomes the actual row
            // count. The loop below then still runs exactly once, so an empty document still
            // prints one page.
            if (NumeroPaginasEntero <= 1)
            {
                filasdetalle = NumeroFilas;
                NumeroPaginasEntero = 1;
            }

            // Forzar a imprimir formato de detalle
            if (NumeroPaginasEntero > 1)
            {
                // Documents of several pages switch the layout code sent to the queries to 2.
                FormatoCabecera = 2;
                FormatoDetalle = 2;
                UpdateLimit = true;
            }

            FinLimite = 0;
            InicioLimite = 0;
            // Each iteration renders one page. InicioLimite goes 0, 10, 20 for pages of 10 rows.
            for (int i = 1; i <= NumeroPaginasEntero; i++)
            {
                FinLimite = filasdetalle;
                // The name is day, month, year, hour, minute, second, millisecond padded to 4,
                // "_", DocumentoId padded to 2, the receipt number padded to the configured digit
                // count, and the page number padded to 2, plus ".prn". Page 3 therefore ends in
                // "03.prn".
                NombreArchivo =
                DateTime.Now.Day.ToString().PadLeft(2, '0')
                + DateTime.Now.Month.ToString().PadLeft(2, '0')
                + DateTime.Now.Year.ToString().PadLeft(4, '0')
                + DateTime.Now.Hour.ToString().PadLeft(2, '0')
                + DateTime.Now.Minute.ToString().PadLeft(2, '0')
                + DateTime.Now.Second.ToString().PadLeft(2, '0')
                + DateTime.Now.Millisecond.ToString().PadLeft(4, '0')
                + "_" + DocumentoId.ToString().PadLeft(2, '0')
                + NumeroComprobante.ToString().PadLeft(Variables.Parametros.Numero_Digitos_Numero_Comprobantes_Electronicos, '0')
                + i.ToString().PadLeft(2, '0') + ".prn";

                //Si no existe el directorio
                if (!Directory.Exists(Variables.PathImpresiones))
                {
                    // Creates the output folder on first use so that the FileStream in
                    // PrintToMatricial can be created.
                    Directory.CreateDirectory(Variables.PathImpresiones);
                }
                // NombreArchivo now holds the full path. PrintToMatricial later combines it with
                // the current directory, which leaves it unchanged if PathImpresiones is rooted.
                NombreArchivo = Path.Combine(Variables.PathImpresiones, NombreArchivo);
                // Matrix pages load the layout header first because the Continuo flag lives there.
                if (Matricial.Equals(true))
                {
                    ExecuteSql(3);//Obtener datos de formatos
                    // Continuo is parsed as an integer and then as a boolean. Any nonzero value
                    // skips the page without printing or raising an error.
                    if (!Convert.ToBoolean(Convert.ToInt32(_Formato.Tables[0].Rows[0]["Continuo"].ToString())))
                    {
                        PrintToMatricial();
                    }
                }
                else
                {
                    // PrintToBubbleJet runs the layout-header query itself before drawing.
                    PrintToBubbleJet();
                }
                // Advances the window so the next page's queries start where this page ended.
                InicioLimite = InicioLimite + filasdetalle;

            }
        }

        //Obtiene las variables globales para el sistema
        private static string GetVariable(string variable)
        {
            // Resolves a layout "variable" name, compared case-insensitively, to a session or
            // company value. An unknown name returns null.
            string retorno = null;
            if (variable.ToUpper().Equals("EMPRESA.NOMBRE"))
            {
                retorno = Variables.Empresa.NombreComercial;
            }
            if (variable.ToUpper().Equals("EMPRESA.REGISTRO.TRIBUTARIO"))
            {
                retorno = Variables.Empresa.Identificacion;
            }
            if (variable.ToUpper().Equals("EMPRESA.DIRECCION"))
            {
                retorno = Variables.Empresa.Direccion;
            }
            if (variable.ToUpper().Equals("EMPRESA.CIUDAD"))
            {
                retorno = Variables.Empresa.Ciudad;
            }
            if (variable.ToUpper().Equals("EMPRESA.TELEFONOS"))
            {
                retorno = Variables.Empresa.Telefonos;
            }

            if (variable.ToUpper().Equals("USUARIO.NOMBRE"))
            {
                retorno = Variables.Login;
            }
            // Both date and time come from the business layer's clock service, not from the local
            // machine clock.
            if (variable.ToUpper().Equals("FECHA.CORTA"))
            {
                retorno = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            }
            if (variable.ToUpper().Equals("HORA"))
            {
                retorno = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToLongTimeString();
            }
            return retorno;

        }

        // El parametro es el dato real al que se le cambiara la capitalizacion,
        // para ello se requiere conocer el parametro de como se estara dando el formato
        private static string GetCaracter(string dato, string caracter)
        {
            // Applies the capitalization mode named by caracter. Modes other than UPPER, LOWER,
            // SENTENCE or TITLE (for example "Normal") return dato unchanged.
            string retorno = dato;
            if (caracter.ToUpper().Equals("UPPER")) //Todas Las Letras Del String Mayusculas
            {
                retorno = dato.ToUpper();
            }
            if (caracter.ToUpper().Equals("LOWER")) //Todas las Letras Del String Minisculas
            {
                retorno = dato.ToLower();
            }
            // The empty-string check stops Substring from throwing on "". For example, "hOLA
            // mundo" becomes "Hola mundo".
            if (caracter.ToUpper().Equals("SENTENCE") && !String.IsNullOrEmpty(dato)) //Solo La Primera Letra De Todo El String Mayuscula
            {
                retorno = dato.Substring(0, 1).ToUpper() + dato.Substring(1, dato.Length - 1).ToLower();
            }
            // Each space-separated word goes through SENTENCE. Empty words from repeated spaces
            // are kept, so "juan  PEREZ" becomes "Juan  Perez" with both spaces.
            if (caracter.ToUpper().Equals("TITLE")) //Solo La Primera Letra De Cada Palabra Del String Mayuscula
            {
                //Divide todo el string palabra por palabra separados por un espacio
                String[] words = dato.Split(' ');
                // Starting from null works because string concatenation treats null as empty.
                retorno = null;
                for (int i = 0; i < words.Length; i++)
                {
                    //A cada palabra le aplica el formato Sentence
                    retorno += GetCaracter(words[i], "SENTENCE");
                    if (i + 1 < words.Length)
                    {
                        retorno += " ";
                    }
                }
            }
            return retorno;
        }

        //Valida el tipo de dato que se le manda
        private static string GetTipoDato(string tipo)
        {
            // Maps a layout type name, compared case-insensitively, to a .NET type name. Any
            // unrecognized name maps to System.String.
            string retorno = null;
            switch (tipo.ToUpper())
            {
                case "DECIMAL":
                    retorno = "System.Decimal";
                    break;
                case "STRING":
                    retorno = "System.String";
                    break;
                case "INTEGER":
                    retorno = "System.Int32";
                    break;
                case "DATE":
                    retorno = "System.DateTime";
                    break; ;
                default:
                    retorno = "System.String";
                    break;
            }
            return retorno;
        }

        //Imprime a la impresora Matricial
        private static void PrintToMatricial()
        {
            // Writes one matrix page as plain text lines into NombreArchivo, replacing any
            // existing file with FileMode.Create. It then sends the start commands, the file
            // itself, and the end commands to the printer, in that order.
            IndexFile = 1;
            FILE = new System.IO.FileStream(NombreArchivo, System.IO.FileMode.Create);
            SW = new System.IO.StreamWriter(FILE);
            String ComandosIniciales, ComandosFinales;
            try
            {
            // The margins, line count and command strings come from the layout header, so they
            // must be read before ExecuteSql(4) replaces _Formato with the field rows.
            mi = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["MargenInferior"].ToString()));
            ms = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["MargenSuperior"].ToString()));
            LineasReporte = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["FilasMatricial"].ToString()));
            ComandosIniciales = _Formato.Tables[0].Rows[0]["ComandosESCPOSInicioImpresion"].ToString();
            ComandosFinales = _Formato.Tables[0].Rows[0]["ComandosESCPOSFinImpresion"].ToString();
            // Loads the field layout first, then the header data row for the current window.
            ExecuteSql(4);
            ExecuteSql(1);
            // Detail blocks append their Indice digits to DocumentoId, so the base value is saved
            // here and restored at the end. For example, 12 with Indice 3 becomes 123.
            Int32 DocumentoIdTmp = DocumentoId;
            int x = 0, y = 0, x1 = 0, y1 = 0;
            Boolean finLinea = false;
            String valor = null;
            Int32 ancho = 0;
            Boolean secundario = false;
            String Linea = "";
            int m = ms;
            string alineacion = null;
            int longitud = 0;
            bool lineToNextPage = false;
            string etiqueta = null;
            string tipoDato = null;
            string formato = "";
            string tipo = null;
            int decimales = 0;
            string caracter = "Normal";
            int ultima = 0;
            // A positive miz prefixes every text line with that many spaces.
            if (miz > 0)
            {
                Linea = space.PadRight(miz, ' ');
            }
            else
            {
                Linea = "";
            }
            // Writes ms blank lines as the top margin.
            DrawLine(m);
            // Layout rows are consumed in table order. A text line ends when the next row has a
            // greater Y or this is the last row, so the fields of one line must be adjacent rows
            // in left-to-right order.
            for (int i = 0; i < _Formato.Tables[0].Rows.Count; i++)
            {
                valor = _Formato.Tables[0].Rows[i]["NombreDetalle"].ToString();
                if (_Formato.Tables[0].Rows[i]["Ubicacion"].ToString().ToUpper().Equals("DETALLE"))
                {
                    secundario = true;
                }
                else
                {
                    secundario = false;
                }

                tipo = _Formato.Tables[0].Rows[i]["Tipo"].ToString();
                formato = _Formato.Tables[0].Rows[i]["Formato"].ToString();
                alineacion = _Formato.Tables[0].Rows[i]["Alineacion"].ToString().ToUpper();
                // Longitud may be stored as a decimal and is truncated to whole characters.
                longitud = (Int32)Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Longitud"].ToString());
                decimales = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Decimales"].ToString());
                tipoDato = _Formato.Tables[0].Rows[i]["TipoDato"].ToString();
                caracter = _Formato.Tables[0].Rows[i]["Caracter"].ToString();

                // In this path X is a character column and Y a line number.
                x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                UltimaLinea = y;
                if (i == 0)
                {
                    DrawLine(y - m - 1);
                }
                if ((i > 0))
                {
                    if (lineToNextPage.Equals(true))
                    {
                        // After a detail block, the rows it wrote beyond the first also count as
                        // lines used. With a previous Y of 10, 3 detail rows and y = 15, only 15 -
                        // 10 - 2 - 1 = 2 blank lines are added. A negative result writes nothing.
                        DrawLine(y - Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i - 1]["Y"].ToString())) - (_Detalle.Tables[0].Rows.Count - 1) - 1);
                        lineToNextPage = false;
                    }
                    else
                    {
                        // Fields on the same line give -1, and DrawLine writes nothing for n ≤ 0.
                        DrawLine(y - Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i - 1]["Y"].ToString())) - 1);
                    }

                }

                // The last row has no successor, so it compares with itself and always ends the
                // line.
                if (i < _Formato.Tables[0].Rows.Count - 1)
                {
                    x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["X"].ToString()));
                    y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["Y"].ToString()));
                }
                else
                {
                    x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()));
                    y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()));
                    finLinea = true;
                }
                if (y1 > y)
                {
                    finLinea = true;
                }

                // The width runs up to the next field's column minus one separating space. For
                // example, x = 10 and x1 = 25 give 14 characters.
                ancho = x1 - x;

                if (x1 > x)
                {
                    ancho = ancho - 1;
                }
                // A detail row hands control to DrawDetalleMatricial. It reloads the detail data
                // under the adjusted DocumentoId and returns the index of the first layout row
                // after the block; the -1 cancels the loop's i++.
                if (secundario)
                {
                    if (Convert.ToInt32(_Formato.Tables[0].Rows[i]["Indice"].ToString())>0)
                    {
                        DocumentoId = Convert.ToInt32(DocumentoIdTmp.ToString() + _Formato.Tables[0].Rows[i]["Indice"].ToString());
                    }
                    ExecuteSql(2);
                    i = DrawDetalleMatricial(Linea, i) - 1;
                    // Keeping secundario true skips the header-field branch below for this
                    // iteration.
                    secundario = true;
                    finLinea = false;
                    // Tells the next row's gap calculation to subtract the extra lines the block
                    // just wrote.
                    lineToNextPage = true;
                }
                if (!secundario)
                {

                    // ETIQUETA prints a fixed text, CAMPO a column of the header row, and VARIABLE
                    // a value from GetVariable. Any other type aborts the page with a
                    // NegocioException.
                    if (tipo.ToUpper().Equals("ETIQUETA"))
                    {
                        etiqueta = _Formato.Tables[0].Rows[i]["Etiqueta"].ToString();
                    }
                    else if (tipo.ToUpper().Equals("CAMPO"))
                    {
                        // A TipoDato outside these cases leaves etiqueta holding the previous
                        // field's text.
                        switch (tipoDato.ToUpper())
                        {
                            case "AUTOMATICO":
                                try
                                {
                                    etiqueta = _Cabecera.Tables[0].Rows[0][valor].ToString();
                                }
                                catch (Exception)
                                {
                                    // A missing column or a failed conversion is reported with the
                                    // column name.
                                    throw new NegocioException("Error String(Automatic) - " + valor);
                                }
                                break;
                            case "STRING":
                                try
                                {
                                    etiqueta = _Cabecera.Tables[0].Rows[0][valor].ToString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error String - " + valor);
                                }
                                break; ;
                            case "DECIMAL":
                                try
                                {
                                    // Math.Round on a decimal rounds halves to even by default, so
                                    // 2.345 with 2 decimals prints 2.34.
                                    etiqueta = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][valor].ToString()), decimales).ToString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error Decimal - " + valor);
                                }
                                break; ;
                            case "INTEGER":
                                try
                                {
                                    // The value goes through its string form, so a stored "5.0"
                                    // fails to convert and raises the error below.
                                    etiqueta = Convert.ToInt32(_Cabecera.Tables[0].Rows[0][valor].ToString()).ToString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error Decimal - " + valor);
                                }
                                break;
                            // Format "b" prints the year, then the month and day padded to two
                            // digits, separated by slashes. An empty format, "d" or any other
                            // format prints the current culture's short date.
                            case "FECHA":
                                try
                                {
                                    if (string.IsNullOrEmpty(formato))
                                    {
                                        etiqueta = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][valor].ToString()).ToShortDateString();
                                    }
                                    else
                                    {
                                        if (formato.ToLower().Equals("d"))
                                        {
                                            etiqueta = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][valor].ToString()).ToShortDateString();
                                        }
                                        else
                                        {
                                            if (formato.ToLower().Equals("b"))
                                            {
                                                DateTime fecha = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][valor].ToString());
                                                etiqueta = fecha.Year.ToString() + "/" + fecha.Month.ToString().PadLeft(2, '0') + "/" + fecha.Day.ToString().PadLeft(2, '0');
                                            }
                                            else
                                            {
                                                etiqueta = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][valor].ToString()).ToShortDateString();
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error Date - " + valor);
                                }
                                break;
                        }
                    }
                    else if (tipo.ToUpper().Equals("VARIABLE"))
                    {
                        etiqueta = GetVariable(_Formato.Tables[0].Rows[i]["Nombre"].ToString());
                    }
                    else
                    {
                        etiqueta = "Este dato a imprimir no pertenece a ningun tipo del sistema.";
                        throw new NegocioException(etiqueta);
                    }
                    //Validacion para imprimir en caracteres mayusculas, minusculas, carita upper o title
                    etiqueta = limit(GetCaracter(etiqueta, caracter), longitud);
                    //Validacion para ubicacion de caracteres
                    if (alineacion.Equals("DERECHA"))
                    {
                        if (longitud > 0)
                        {
                            etiqueta = etiqueta.PadLeft(longitud, ' ');
                        }
                    }
                    // Before appending, the line is padded to column x - mi. PadRight never cuts,
                    // so a line already past that column just keeps growing.
                    if (finLinea.Equals(true))
                    {
                        if (x > 1)
                        {
                            Linea = Linea.PadRight(x - mi, ' ');
                        }
                        if (alineacion.Equals("IZQUIERDA"))
                        {
                            Linea += etiqueta.Trim();
                        }
                        else
                        {
                            // Right-aligned text is padded to longitud but never cut, so anything
                            // longer than longitud spills to the right.
                            Linea += etiqueta.Trim().PadLeft(longitud, ' ');
                        }
                    }
                    else
                    {
                        if (x > 1)
                        {
                            Linea = Linea.PadRight(x - mi, ' ');
                        }
                        if (alineacion.Equals("IZQUIERDA"))
                        {
                            // A left-aligned field in mid-line is padded or cut to exactly ancho
                            // characters. Substring throws if ancho is negative, which happens
                            // when the next row's X is left of this one on the same line.
                            Linea += etiqueta.Trim().PadRight(ancho, ' ').Substring(0, ancho);
                        }
                        else
                        {
                            Linea += etiqueta.Trim().PadLeft(longitud, ' ');
                        }
                    }
                }
                // A completed line is written and a fresh one starts with the miz prefix.
                if (finLinea.Equals(true))
                {
                    SW.WriteLine(Linea);
                    Linea = null;
                    if (miz > 0)
                    {
                        Linea = space.PadRight(miz, ' ');
                    }
                    else
                    {
                        Linea = "";
                    }
                    finLinea = false;
                }
            }
            //justo linea
            ultima = 0;
            // Pads the page with blank lines from the line after the last field through
            // LineasReporte. For example, a last Y of 40 on a 66-line page adds 26 lines.
            UltimaLinea = UltimaLinea + 1;
            for (int i = UltimaLinea; i <= LineasReporte; i++)
            {
                SW.WriteLine("");
                ultima = i;
            }
            // Restores the DocumentoId that detail blocks changed.
            DocumentoId = DocumentoIdTmp;
            }
            finally
            {
                // The writer and stream are closed even when a field throws. The exception then
                // propagates, and nothing is sent to the printer.
                SW.Close();
                FILE.Close();
            }
            // The start commands, the file and the end commands are three separate raw jobs to
            // PrintName.
            ESCPOSCommand(ComandosIniciales, PrintName);
            RawPrinterHelper.RawPrinterHelper.SendFileToPrinter(PrintName, System.IO.Path.Combine(Directory.GetCurrentDirectory(), NombreArchivo), DocumentName);
            ESCPOSCommand(ComandosFinales, PrintName);           
        }

        /// <summary>
        /// Parses a ';'-separated list of "INT:n" or "STRING:text" entries into one string and
        /// sends it in a single raw write. For example, "INT:27;STRING:X" yields character 27
        /// followed by "X".
        /// </summary>
        public static void ESCPOSCommand(String comandosESCPOS, String printerName)
        {
            String comando = null;

            if (!String.IsNullOrEmpty(comandosESCPOS))
            {
                // Empty entries, such as one after a trailing ';', and unknown prefixes are
                // ignored. An INT entry without ':' throws when parametros[1] is read.
                String[] comandos = comandosESCPOS.Split(';');
                Int32 index = 0;
                foreach (String cmd in comandos)
                {
                    // Splitting on ':' keeps only the text up to the next colon, so "STRING:a:b"
                    // adds just "a".
                    String[] parametros = cmd.Trim().Split(':');
                    switch (parametros[0].ToUpper())
                    {
                        case "INT":
                            // The named cases and the default all add Chr of the same number, so
                            // every INT entry produces the character with that code.
                            switch (Convert.ToInt32(parametros[1]))
                            {
                                case (Int32)EnumCaracteresEspeciales.Escape:
                                    comando += Microsoft.VisualBasic.Strings.Chr((Int32)EnumCaracteresEspeciales.Escape).ToString(); ;
                                    break;
                                case (Int32)EnumCaracteresEspeciales.Salto:
                                    comando += Microsoft.VisualBasic.Strings.Chr((Int32)EnumCaracteresEspeciales.Salto).ToString();
                                    break;
                                case (Int32)EnumCaracteresEspeciales.Pagina:
                                    comando += Microsoft.VisualBasic.Strings.Chr((Int32)EnumCaracteresEspeciales.Pagina).ToString();
                                    break;
                                default:
                                    comando += Microsoft.VisualBasic.Strings.Chr(Convert.ToInt32(parametros[1])).ToString();
                                    break;
                            }
                            break;
                        case "STRING":
                            comando += parametros[1];
                            break;
                    }
                }
                // If comandosESCPOS is null or empty, nothing is sent.
                RawPrinterHelper.RawPrinterHelper.SendStringToPrinter(printerName, comando);
            }
        }

        //Dibuja detalle en Matricial
        private static int DrawDetalleMatricial(String line, int indexField)
        {
            int x = 0, y = 0, x1 = 0, y1 = 0, ancho = 0;
            bool finLinea = false;
            string etiqueta = null;
            string alineacion = "I";
            int longitud = 0;
            int indexTemp = indexField;
            string tipoDato = null;
            string caracter = "Normal";
            int decimales = 0;
            // The first row's Indice identifies the block. Rows with another Indice still advance
            // the walk and can end the line, but print nothing.
            int indice = Convert.ToInt32(_Formato.Tables[0].Rows[indexField]["Indice"].ToString());
            if (_Detalle.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < _Detalle.Tables[0].Rows.Count; j++)
                {
                    // Every detail row restarts at the block's first layout row, so all rows share
                    // the same column layout.
                    indexField = indexTemp;
                    finLinea = false;
                    //Dibuja los detalles que encuentre asociados a este documento
                    while (!finLinea)
                    {
                        etiqueta = _Formato.Tables[0].Rows[indexField]["NombreDetalle"].ToString();
                        alineacion = _Formato.Tables[0].Rows[indexField]["alineacion"].ToString().ToUpper();
                        longitud = (Int32)Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["Longitud"].ToString());
                        decimales = Convert.ToInt32(_Formato.Tables[0].Rows[indexField]["Decimales"].ToString());
                        tipoDato = _Formato.Tables[0].Rows[indexField]["TipoDato"].ToString();
                        caracter = _Formato.Tables[0].Rows[indexField]["Caracter"].ToString();
                        x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["X"].ToString()));
                        y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["Y"].ToString()));
                        // The end of a line is decided exactly as in PrintToMatricial, by
                        // comparing with the next layout row's Y.
                        if (indexField < _Formato.Tables[0].Rows.Count - 1)
                        {
                            x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField + 1]["X"].ToString()));
                            y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField + 1]["Y"].ToString()));
                        }
                        else
                        {
                            x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["X"].ToString()));
                            y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["Y"].ToString()));
                            finLinea = true;
                        }
                        if (y1 > y)
                        {
                            finLinea = true;
                        }
                        ancho = x1 - x;
                        if (x1 > x)
                        {
                            ancho = ancho - 1;
                        }
                        try
                        {
                            string valor = null;
                            // Detail kinds use the same names as the header path, but FECHA here
                            // ignores the Formato column and always prints the short date.
                            if (Convert.ToInt32(_Formato.Tables[0].Rows[indexField]["Indice"].ToString()) == indice)
                            {
                                switch (tipoDato.ToUpper())
                                {
                                    case "AUTOMATICO":
                                        try
                                        {
                                            valor = _Detalle.Tables[0].Rows[j][etiqueta].ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error String(Automatic) - " + etiqueta);
                                        }
                                        break;
                                    case "STRING":
                                        try
                                        {
                                            valor = _Detalle.Tables[0].Rows[j][etiqueta].ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error String - " + etiqueta);
                                        }
                                        break; ;
                                    case "DECIMAL":
                                        try
                                        {
                                            valor = Math.Round(Convert.ToDecimal(_Detalle.Tables[0].Rows[j][etiqueta].ToString()), decimales).ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error Decimal - " + etiqueta);
                                        }
                                        break; ;
                                    case "INTEGER":
                                        try
                                        {
                                            valor = Convert.ToInt32(_Detalle.Tables[0].Rows[j][etiqueta].ToString()).ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error Decimal - " + etiqueta);
                                        }
                                        break;
                                    case "FECHA":
                                        try
                                        {
                                            valor = Convert.ToDateTime(_Detalle.Tables[0].Rows[j][etiqueta].ToString()).ToShortDateString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error Date - " + etiqueta);
                                        }
                                        break;
                                }
                                // Shortening and alignment follow the header rules. Here the line
                                // is always padded to x - mi, which throws if that is negative.
                                valor = limit(GetCaracter(valor, caracter), longitud);
                                if (finLinea.Equals(true))
                                {
                                    line = line.PadRight(x - mi, ' ');
                                    if (alineacion.Equals("IZQUIERDA"))
                                    {
                                        line += valor;
                                    }
                                    else
                                    {
                                        line += valor.PadLeft(longitud, ' ');
                                    }
                                }
                                else
                                {
                                    line = line.PadRight(x - mi, ' ');
                                    if (alineacion.Equals("IZQUIERDA"))
                                    {
                                        line += valor.PadRight(ancho, ' ').Substring(0, ancho);
                                    }
                                    else
                                    {
                                        line += valor.PadLeft(longitud, ' ');
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure inside a field, including the more specific
                            // NegocioException above, is replaced by this message naming the
                            // field.
                            throw new NegocioException("Error al obtener valor del campo " + etiqueta);
                        }
                        if (finLinea.Equals(true))
                        {
                            // The first line starts from the caller's line (with its miz prefix).
                            // Later lines restart from a single space, because PadRight(0) on a
                            // one-character string returns it unchanged.
                            SW.WriteLine(line);
                            line = null;
                            line = space.PadRight(0, ' ');

                        }
                        indexField = indexField + 1;
                    }
                } //finaliza for j
            }
            else
            {
                //Dibuja los detalles que encuentre asociados a este documento
                indexField = indexTemp;
                finLinea = false;
                while (!finLinea)
                {
                    x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["X"].ToString()));
                    y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["Y"].ToString()));
                    if (indexField < _Formato.Tables[0].Rows.Count - 1)
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField + 1]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField + 1]["Y"].ToString()));
                    }
                    else
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["X"].ToString()));
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[indexField]["Y"].ToString()));
                        finLinea = true;
                    }
                    if (y1 > y)
                    {
                        finLinea = true;
                    }
                    ancho = x1 - x;
                    if (x1 > x)
                    {
                        ancho = ancho - 1;
                    }
                    if (finLinea.Equals(true))
                    {
                        SW.WriteLine(line);
                        line = null;
                        line = space.PadRight(0, ' ');
                    }
                    indexField = indexField + 1;
                }
            }

            return indexField;
        }

        /// <summary>
        /// Writes n lines that each hold one space. Zero or negative n writes nothing.
        /// </summary>
        private static void DrawLine(int n)
        {
            String line = "";
            line = line.PadRight(1, ' ');
            for (int i = 0; i < n; i++)
            {
                SW.WriteLine(line);
            }
        }

        //Ajusta el texto para impresión esto permite que se ajuste el texto dependiendo del ancho dado
        private static string limit(string text, Int32 len)
        {
            //Si el longitud de texto es menor a 5 letras dejarlo igual
            if (text.Length < 5)
            {
                // Texts shorter than 5 characters are never shortened, even when longer than len.
                return text;
            }

            //Si el texto es menor a la longitud total no hacer nada
            else if (text.Length <= len)
            {
                return text;
            }

            //Si la longitud no es determinada no hacer nada
            else if (len == 0)
            {
                // A length of 0 means "unlimited".
                return text;
            }
            //Inicia el proceso de puntos suspensivos.
            else
            {
                #region Implementacion final de los caracteres.
                // Only reached when the text exceeds len. Widths below 5, including negative ones,
                // are raised to 5 so the shortened text can still hold the "..." marker.
                if (len < 5)
                {
                    //El minimo estándar para abrebiar un texto debe ser de 5 carácteres o como mínimo, se caería al ángulo de abajo
                    len = 5;
                }
                int n = len / 2; //Tomar un numero entero para dividir el campo.

                if (len > 0)
                {
                    //La implementacion de los puntos suspensivos va al final del texto solo si es mayor.
                    if (TipoAjusteTexto.ToUpper().Equals("FINAL"))
                    {
                        //si el texto es mayor al campo, lo abrevia al final del texto
                        if (text.Length > len)
                        {
                            //Regresa el texto de correspondiente
                            return text.Substring(0, len - 1);
                        }

                        //Si la longitud del campo es mayor o igual al texto se deja igual
                        else
                        {
                            return text;
                        }
                    }
                    else
                    {
                        //si el texto es mayor al campo, lo abrevia en medio del texto
                        if (text.Length > len)
                        {
                            // Keeps n = len / 2 leading characters, "...", and the last len - n -
                            // 3 characters, which is exactly len in total. For example,
                            // "ABCDEFGHIJKL" with len 8 gives "ABCD...L", and with len 5 gives
                            // "AB...".
                            String prefix = text.Substring(0, n);
                            String suffix = text.Substring(text.Length - (len - (n + 3)), len - (n + 3));
                            return prefix + "..." + suffix;
                        }

                        //Si la longitud del campo es mayor o igual al texto se deja igual
                        else
                        {
                            return text;
                        }
                    }
                }
                else
                {
                    return text;
                }

                        #endregion
            }
        }

        private static void PrintToBubbleJet()
        {

            // Removing a handler that is not attached does nothing, so this pair leaves exactly
            // one subscription however many pages are printed.
            oPrintDocument.PrintPage -=
                new PrintPageEventHandler(oPrintDocument_PrintPage);
            oPrintDocument.PrintPage +=
                new PrintPageEventHandler(oPrintDocument_PrintPage);
            // Loads the layout header that oPrintDocument_PrintPage reads for font and margins.
            ExecuteSql(3);
            // Uses A4 when the printer lists it; otherwise the printer's default size stays.
            ForzarTamano(oPrintDocument, PaperKind.A4);
            oPrintDocument.PrinterSettings.PrinterName = PrintName;
            // Print raises PrintPage on this thread and returns after the page is spooled. The
            // handler never sets HasMorePages, so each call prints one sheet.
            oPrintDocument.Print();
        }

        //Imprime el Detalle en Bubble Jet
        private static int DrawDetalle(string line, int i, PrintPageEventArgs e)
        {

            int x = 0;
            int y = 0;
            int x1 = 0;
            int y1 = 0;
            Boolean finLinea = false;
            Boolean secundario = false;
            string etiqueta = null;
            int ancho = 0;
            int j = 0;
            string alineacion = "i";
            decimal longitud;
            int inicioDetalle = i;
            string valor = null;
            int decimales = 0;
            string tipoDato = null;
            string caracter = "Normal";
            float fuente = 0;
            // The bubble-jet version of DrawDetalleMatricial: it draws the block's fields for
            // every detail row and returns the index after the block. Coordinates are layout
            // values times 10 in millimetres, so X = 2.5 with mi = 1 lands at 35 mm.
            int indice = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Indice"].ToString());
            if (_Detalle.Tables[0].Rows.Count > 0)
            {
                for (j = 0; j < _Detalle.Tables[0].Rows.Count; j++)
                {
                    i = inicioDetalle;
                    finLinea = false;
                    // For the first row, y is replaced inside the loop by each field's own Y.
                    // Later rows keep the previous y plus interlineado, so with Y = 8 and ms = 1
                    // rows land at 90, 93 and 96 mm.
                    y = y + interlineado;
                    //Dibuja los detalles que encuentre asociados a este documento
                    while (!finLinea)
                    {

                        etiqueta = _Formato.Tables[0].Rows[i]["Nombre"].ToString();
                        secundario = Convert.ToBoolean(Convert.ToInt32(_Formato.Tables[0].Rows[i]["detalle_dfd"].ToString()));
                        alineacion = _Formato.Tables[0].Rows[i]["align_dfd"].ToString().ToUpper();
                        // Longitud is scaled like the coordinates, so it is a width in
                        // millimetres. Text shortening below also uses this scaled value as a
                        // character count.
                        longitud = (Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Longitud"].ToString())*10);
                        decimales = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Decimales"].ToString());
                        tipoDato = _Formato.Tables[0].Rows[i]["TipoDato"].ToString();
                        caracter = _Formato.Tables[0].Rows[i]["Caracter"].ToString();
                        // The Font constructor used below takes this size in points.
                        fuente = (Single)Convert.ToDecimal(_Formato.Tables[0].Rows[i]["fontsize_dfd"].ToString());
                        x = Convert.ToInt32((Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()) * 10)) + mi * 10;
                        //Cuando se arma este documento siempre en la I la Y se necesita dibujar la linea de abajo, caso contrario no.
                        //siempre habria una linea arriba si lo hace por i==0 por lo tanto se utiliza j==0
                        if (j == 0)
                        {
                            y = Convert.ToInt32((Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()) * 10)) + ms * 10;
                        }
                        if (i < _Formato.Tables[0].Rows.Count - 1)
                        {
                            x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["X"].ToString()) * 10);
                            y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["Y"].ToString()) * 10);
                        }
                        else
                        {
                            x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()) * 10);
                            y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()) * 10);
                            finLinea = true;
                        }
                        // The line-end test compares the next row's scaled Y with this row's
                        // scaled Y, without the margin offset.
                        if (y1 > Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()) * 10))
                        {
                            finLinea = true;
                        }
                        try
                        {
                            if (Convert.ToInt32(_Formato.Tables[0].Rows[i]["Indice"].ToString()) == indice)
                            {
                                switch (tipoDato.ToUpper())
                                {
                                    // This path recognizes AUTOMATIC and DATE where the matrix
                                    // path uses AUTOMATICO and FECHA. Any other TipoDato leaves
                                    // valor from the previous field.
                                    case "AUTOMATIC":
                                        try
                                        {
                                            valor = _Detalle.Tables[0].Rows[j][etiqueta].ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error String(Automatic) - " + etiqueta);
                                        }
                                        break;
                                    case "STRING":
                                        try
                                        {
                                            valor = _Detalle.Tables[0].Rows[j][etiqueta].ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error String - " + etiqueta);
                                        }
                                        break; ;
                                    case "DECIMAL":
                                        try
                                        {
                                            valor = Math.Round(Convert.ToDecimal(_Detalle.Tables[0].Rows[j][etiqueta].ToString()), decimales).ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error Decimal - " + etiqueta);
                                        }
                                        break; ;
                                    case "INTEGER":
                                        try
                                        {
                                            valor = Convert.ToInt32(_Detalle.Tables[0].Rows[j][etiqueta].ToString()).ToString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error Decimal - " + etiqueta);
                                        }
                                        break;
                                    case "DATE":
                                        try
                                        {
                                            valor = Convert.ToDateTime(_Detalle.Tables[0].Rows[j][etiqueta].ToString()).ToShortDateString();
                                        }
                                        catch (Exception)
                                        {
                                            throw new NegocioException("Error Date - " + etiqueta);
                                        }
                                        break;
                                }
                                // Only text kinds are shortened; numbers and dates only get
                                // capitalization.
                                if (tipoDato.ToUpper().Equals("AUTOMATIC") || tipoDato.ToUpper().Equals("STRING"))
                                {
                                    valor = limit(GetCaracter(valor, caracter), (int)longitud);
                                }
                                else
                                {
                                    valor = GetCaracter(valor, caracter);
                                }
                                if (PrintFont != null) PrintFont.Dispose();
                                PrintFont = new Font(FontName, fuente, FontStyle.Regular);
                                // "D" right-aligns the text inside a box longitud millimetres wide
                                // and 10 mm tall starting at x. Other values draw from the point
                                // x, y.
                                if (alineacion.Equals("D"))
                                {
                                    Rectangle rect =
                                    new Rectangle(x, y, (int)longitud, 10);

                                    StringFormat strFormat =
                                    new StringFormat();
                                    strFormat.Alignment =
                                    StringAlignment.Far;

                                    e.Graphics.DrawString(valor, PrintFont, Brushes.Black, rect, strFormat);
                                }
                                else
                                {
                                    e.Graphics.DrawString(valor, PrintFont, Brushes.Black, x, y, new StringFormat());
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure while reading or drawing a field is replaced by this
                            // message naming the field.
                            throw new NegocioException("Error al intentar imprimir el campo: " + etiqueta);
                        }
                        i = i + 1;
                    } //finaliza valor
                } //finaliza j
            }
            else
            {
                //Dibuja los detalles que encuentre asociados a este documento
                i = inicioDetalle;
                finLinea = false;
                y = y + interlineado;
                while (!finLinea)
                {
                    x = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()) * 10);
                    //Cuando se arma este documento siempre en la I la Y se necesita dibujar la linea de abajo, caso contrario no.
                    //siempre habria una linea arriba si lo hace por i==0 por lo tanto se utiliza j==0
                    if (j == 0)
                    {
                        y = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()) * 10);
                    }
                    if (i < _Formato.Tables[0].Rows.Count - 1)
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["X"].ToString()) * 10);
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i + 1]["Y"].ToString()) * 10);
                    }
                    else
                    {
                        x1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()) * 10);
                        y1 = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()) * 10);
                        finLinea = true;
                    }
                    if (y1 > y)
                    {
                        finLinea = true;
                    }
                    i = i + 1;
                }
            }
            return i;
        }

        //Imprime en formato Bubble Jet
        private static void oPrintDocument_PrintPage(Object sender, PrintPageEventArgs e)
        {

            // All coordinates drawn below are in millimetres.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            //Color de fondo del reporte
            e.Graphics.Clear(Color.White);
            oPrintDocument.DefaultPageSettings.Margins.Left = 0;
            oPrintDocument.DefaultPageSettings.Margins.Top = 0;
            oPrintDocument.DefaultPageSettings.Margins.Bottom = 0;
            oPrintDocument.DefaultPageSettings.Margins.Right = 0;
            // Font and margins come from the layout header that PrintToBubbleJet loaded.
            // ExecuteSql(4) then replaces _Formato with the field rows, and ExecuteSql(1) loads
            // the header data.
            FontName = _Formato.Tables[0].Rows[0]["font_cfd"].ToString();
            mi = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["margeninferior_cfd"].ToString()));
            ms = Convert.ToInt32(Convert.ToDecimal(_Formato.Tables[0].Rows[0]["margensuperior_cfd"].ToString()));
            ExecuteSql(4);
            ExecuteSql(1);
            int x = 0;
            int y = 0;
            int x1 = 0;
            int y1 = 0;
            // Saved because detail blocks append their Indice to DocumentoId; restored after the
            // loop.
            Int32 DocumentoIdTmp = DocumentoId;
            Boolean finLinea = false;
            string valor = null;
            Boolean secundario = false;
            int m = ms;

            string line = null;
            int alineado = 0;
            string alineacion = null;
            decimal longitud ;
            string etiqueta = null;
            int ultimaLinea;
            string tipoDato = null;
            string tipo = null;
            int decimales = 0;
            string caracter = "Normal";
            float ancho;
            float fuente = 0;
            // Same walk as PrintToMatricial, but each field is drawn at absolute millimetre
            // positions, so no line building or blank-line padding is needed.
            for (int i = 0; i < _Formato.Tables[0].Rows.Count; i++)
            {
                // Here the layout marks detail rows with ubicacion_dfd "D", and the field kind
                // with tipo_dfd "E", "C" or "V".
                if (_Formato.Tables[0].Rows[i]["ubicacion_dfd"].ToString().ToUpper().Equals("D"))
                {
                    secundario = true;
                }
                else
                {
                    secundario = false;
                }
                valor = _Formato.Tables[0].Rows[i]["Nombre"].ToString();
                tipo = _Formato.Tables[0].Rows[i]["tipo_dfd"].ToString();
                alineacion = _Formato.Tables[0].Rows[i]["align_dfd"].ToString().ToUpper();
                longitud = (Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Longitud"].ToString())*10);
                decimales = Convert.ToInt32(_Formato.Tables[0].Rows[i]["Decimales"].ToString());
                fuente = (Single)Convert.ToDecimal(_Formato.Tables[0].Rows[i]["fontsize_dfd"].ToString());
                tipoDato = _Formato.Tables[0].Rows[i]["TipoDato"].ToString();
                caracter = _Formato.Tables[0].Rows[i]["Caracter"].ToString();
                x = Convert.ToInt32((Convert.ToDecimal(_Formato.Tables[0].Rows[i]["X"].ToString()) * 10));
                y = Convert.ToInt32((Convert.ToDecimal(_Formato.Tables[0].Rows[i]["Y"].ToString()) * 10));
                // The margins are added after scaling, so a margin of 1 moves the field by 10 mm.
                x = x + mi * 10;
                y = y + ms * 10;

                // Detail blocks are expanded only after the first layout row. A detail row at
                // index 0 is neither expanded nor drawn, since secundario stays true and the
                // header branch is skipped.
                if ((i > 0))
                {
                    if (secundario)
                    {
                        if (Convert.ToInt32(_Formato.Tables[0].Rows[i]["Indice"].ToString())>0)
                        {
                            DocumentoId = Convert.ToInt32(DocumentoIdTmp.ToString() + _Formato.Tables[0].Rows[i]["Indice"].ToString());
                        }
                        ExecuteSql(2);
                        // DrawDetalle returns the index after the block; the -1 cancels the loop's
                        // i++.
                        i = DrawDetalle(line, i, e) - 1;
                        secundario = true;
                    }
                }
                if (!secundario)
                {
                    // "E" draws the fixed label, "C" a header column, and "V" a GetVariable value.
                    // Anything else aborts the page.
                    if (tipo.ToUpper().Equals("E"))
                    {
                        etiqueta = _Formato.Tables[0].Rows[i]["Etiqueta"].ToString();
                    }
                    else if (tipo.ToUpper().Equals("C"))
                    {
                        switch (tipoDato.ToUpper())
                        {
                            // The header kinds match DrawDetalle's: AUTOMATIC, STRING, DECIMAL,
                            // INTEGER, DATE.
                            case "AUTOMATIC":
                                try
                                {
                                    etiqueta = _Cabecera.Tables[0].Rows[0][valor].ToString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error String(Automatic) - " + valor);
                                }
                                break;
                            case "STRING":
                                try
                                {
                                    etiqueta = _Cabecera.Tables[0].Rows[0][valor].ToString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error String - " + valor);
                                }
                                break; ;
                            case "DECIMAL":
                                try
                                {
                                    etiqueta = Math.Round(Convert.ToDecimal(_Cabecera.Tables[0].Rows[0][valor].ToString()), decimales).ToString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error Decimal - " + valor);
                                }
                                break; ;
                            case "INTEGER":
                                try
                                {
                                    etiqueta = Convert.ToInt32(_Cabecera.Tables[0].Rows[0][valor].ToString()).ToString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error Decimal - " + valor);
                                }
                                break;
                            case "DATE":
                                try
                                {
                                    etiqueta = Convert.ToDateTime(_Cabecera.Tables[0].Rows[0][valor].ToString()).ToShortDateString();
                                }
                                catch (Exception)
                                {
                                    throw new NegocioException("Error Date - " + valor);
                                }
                                break;
                        }
                    }
                    else if (tipo.ToUpper().Equals("V"))
                    {
                        etiqueta = GetVariable(_Formato.Tables[0].Rows[i]["Nombre"].ToString());
                    }
                    else
                    {
                        etiqueta = "Este dato a imprimir no pertenece a ningun tipo del sistema.";
                        throw new NegocioException(etiqueta);
                    }
                    //Validacion para imprimir en uppercase o en lowercase
                    if (tipoDato.ToUpper().Equals("AUTOMATIC") || tipoDato.ToUpper().Equals("STRING"))
                    {
                        // Text kinds are limited to the millimetre width used as a character
                        // count. For example, a Longitud of 3 allows 30 characters.
                        etiqueta = limit(GetCaracter(etiqueta, caracter), (int)(Math.Floor(longitud)));
                    }
                    else
                    {
                        etiqueta = GetCaracter(etiqueta, caracter);
                    }
                    // A new font is created for each field because each layout row has its own
                    // size.
                    if (PrintFont != null) PrintFont.Dispose();
                    PrintFont = new Font(FontName, fuente, FontStyle.Regular);
                    // Right alignment uses the same 10 mm-tall box as in DrawDetalle.
                    if (alineacion.Equals("D"))
                    {
                        Rectangle rect =
                        new Rectangle(x, y, (int)longitud, 10);

                        StringFormat strFormat =
                        new StringFormat();
                        strFormat.Alignment =
                        StringAlignment.Far;

                        e.Graphics.DrawString(etiqueta, PrintFont, Brushes.Black, rect, strFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString(etiqueta, PrintFont, Brushes.Black, x, y, new StringFormat());
                    }
                }
            }
            // Restores DocumentoId so later pages and calls query the original document.
            DocumentoId = DocumentoIdTmp;
        }

    }

}
