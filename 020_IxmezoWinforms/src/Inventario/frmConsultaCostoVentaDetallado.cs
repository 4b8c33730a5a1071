/*
 * Windows form, derived from Maestro, that compares inventory totals with kardex totals for one
 * accounting period. The constructor fills both date boxes with today's date from
 * Ixmezo.Negocio.Sistema.DateTime. Analizar takes a period id and reads that period's Periodo
 * value. It works out the first and last day of that month, writes a title line, and then runs the
 * document-versus-inventory check before the kardex-versus-inventory check, over the same range.
 * Three parallel sets of decimal fields, for inventory, kardex and the double-underscore kardex
 * set, hold the totals that the matching NumericBox controls show.
 */
#region using
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
#endregion

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmConsultaCostoVentaDetallado : Maestro
    {
        private Label label5;
        private Label label2;
        private PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label4;
        /// <summary>
        /// Each inventory total has its own NumericBox, named after the decimal field that holds
        /// the same figure.
        /// </summary>
        private NumericBox txtInventarioBalance;
        private Label label3;
        private NumericBox txtInventarioSaldoInicial;
        private Label label10;
        private NumericBox txtInventarioOtrosEgresos;
        private Label label9;
        private NumericBox txtInventarioOtrosIngresos;
        private Label label8;
        private NumericBox txtInventarioNotasCreditoCompra;
        private Label label6;
        private NumericBox txtInventarioCompras;
        private Label label12;
        private NumericBox txtInventarioNotasCreditoVenta;
        private Label label11;
        private NumericBox txtInventarioCostoVenta;
        private Label label15;
        private NumericBox txtInventarioComprasNotasVenta;
        private Label label14;
        private NumericBox txtInventarioComprasLiquidaciones;
        private Label label13;
        private NumericBox txtInventarioComprasFacturas;
        private Button btnCalendarioHasta;
        public DateBox txtFechaHasta;
        private Label label16;
        private Button btnResumen;
        private Label label17;
        private System.Windows.Forms.TabControl tabControl2;
        private TabPage tabPage3;
        private Label label43;
        /// <summary>
        /// Second kardex set, marked by the double-underscore prefix; these boxes pair with the
        /// __InventarioKardex decimal fields.
        /// </summary>
        private NumericBox __txtInventarioKardexSaldoInicial;
        private NumericBox __txtInventarioKardexBalance;
        private NumericBox __txtInventarioKardexCompras;
        private NumericBox __txtInventarioKardexNotasCreditoCompra;
        private NumericBox __txtInventarioKardexOtrosIngresos;
        private NumericBox __txtInventarioKardexOtrosEgresos;
        private NumericBox __txtInventarioKardexComprasNotasVenta;
        private NumericBox __txtInventarioKardexComprasLiquidaciones;
        private NumericBox __txtInventarioKardexCostoVenta;
        private NumericBox __txtInventarioKardexComprasFacturas;
        private NumericBox __txtInventarioKardexNotasCreditoVenta;
        private TabPage tabPage6;
        private TabControl tabControl3;
        private TabPage tabPage7;
        private System.Windows.Forms.DataGridView grdVentasCostoVentaProductos;
        private System.Windows.Forms.DataGridView grdInventarioCostoVentaProductos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcProductoCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcProductoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalCostoVenta;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label label46;
        private TextBox txtTotalVentasCostoVentaProductos;
        private Label label45;
        private TextBox txtTotalInventarioCostoVentaProductos;
        private GroupBox groupBox3;
        private Label label48;
        private TextBox txtTotalVentasCostoVentaCuentasContables;
        private System.Windows.Forms.DataGridView grdVentasCostoVentaCuentas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDebe;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcHaber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Label label51;
        private NumericBox txtInventarioOtrosIngresosOp;
        private Label label52;
        private NumericBox txtInventarioOtrosEgresosOp;
        public DateBox txtFechaDesde;
        private Label label1;
        private Button btnCalendarioDesde;
        /// <summary>
        /// Kept apart from txtInventarioSaldoAnterior by its prefix only, like the other
        /// double-underscore boxes.
        /// </summary>
        private NumericBox __txtInventarioSaldoAnterior;
        private Label label7;
        private NumericBox txtInventarioSaldoAnterior;
        /// <summary>
        /// Records which process the form is running. It starts at NINGUNO, so no process is
        /// active.
        /// </summary>
        private enum PROCESO { NINGUNO, RESUMEN, ANALISIS }
        private PROCESO Proceso = PROCESO.NINGUNO;
        /// <summary>
        /// Untyped list of messages; any object can be added, and readers must cast back.
        /// </summary>
        private ArrayList Mensajes = new ArrayList();
        /// <summary>
        /// Starts at zero with the form.
        /// </summary>
        private int LineCounter = 0;
        /// <summary>
        /// Created together with each form instance.
        /// </summary>
        private BackgroundWorker bgwWorker = new BackgroundWorker();
        // Ejercicio y periodo seleccionado
        private int EjercicioContableId = 0;
        /// <summary>
        /// Both ids stay 0 and both names stay null until a fiscal year and period are assigned.
        /// </summary>
        private int PeriodoContableId = 0;
        private string Ejercicio = null;
        private string Periodo = null;
        // Variables para guardar totales del inventario
        private decimal InventarioSaldoInicial = 0;
        /// <summary>
        /// Each inventory total starts at zero, so a figure that was never loaded shows as 0 rather
        /// than as empty.
        /// </summary>
        private decimal InventarioSaldoAnterior = 0;
        private decimal InventarioCompras = 0;
        private decimal InventarioComprasFacturas = 0;
        private decimal InventarioComprasLiquidaciones = 0;
        private decimal InventarioComprasNotasVenta = 0;
        private decimal InventarioOtrosIngresos = 0;
        private decimal InventarioOtrosEgresos = 0;
        private decimal InventarioOtrosIngresosOp = 0;
        private decimal InventarioOtrosEgresosOp = 0;
        private decimal InventarioNotasCreditoCompra = 0;
        private decimal InventarioNotasCreditoVenta = 0;
        private decimal InventarioCostoVenta = 0;
        private decimal InventarioBalance = 0;
        // Variables para guardar totales del kardex
        private decimal InventarioKardexSaldoInicial = 0;
        /// <summary>
        /// Kardex totals mirror the inventory fields one for one, except the Op pair, which has no
        /// kardex counterpart.
        /// </summary>
        private decimal InventarioKardexSaldoAnterior = 0;
        private decimal InventarioKardexCompras = 0;
        private decimal InventarioKardexComprasFacturas = 0;
        private decimal InventarioKardexComprasLiquidaciones = 0;
        private decimal InventarioKardexComprasNotasVenta = 0;
        private decimal InventarioKardexOtrosIngresos = 0;
        private decimal InventarioKardexOtrosEgresos = 0;
        private decimal InventarioKardexNotasCreditoCompra = 0;
        private decimal InventarioKardexNotasCreditoVenta = 0;
        private decimal InventarioKardexCostoVenta = 0;
        private decimal InventarioKardexBalance = 0;
        // Variables para guardar totales del inventario
        private decimal __InventarioKardexSaldoInicial = 0;
        private decimal __InventarioKardexSaldoAnterior = 0;
        private decimal __InventarioKardexCompras = 0;
        private decimal __InventarioKardexComprasFacturas = 0;
        private decimal __InventarioKardexComprasLiquidaciones = 0;
        private decimal __InventarioKardexComprasNotasVenta = 0;
        private decimal __InventarioKardexOtrosIngresos = 0;
        private decimal __InventarioKardexOtrosEgresos = 0;
        private decimal __InventarioKardexNotasCreditoCompra = 0;
        private decimal __InventarioKardexNotasCreditoVenta = 0;
        private decimal __InventarioKardexCostoVenta = 0;
        private decimal __InventarioKardexBalance = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructor
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public frmConsultaCostoVentaDetallado()
        {
            // Necessary to support the Windows Forms Designer
            InitializeComponent();
            // Cargo fecha en el texto
            txtFechaDesde.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            // Both bounds get the same date, so the initial range covers one day.
            txtFechaHasta.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
        }
        #endregion
        /// <summary>
        /// Verifica diferencias de valores entre inventario y Kardex
        /// </summary>
        private void Analizar(int ejercicioContableId, int periodoContableId)
        {
            // Turns a period id into a calendar month range and runs both difference checks over
            // it. Any failure in the block comes out as a plain Exception that carries only the
            // original message.
            try
            {
                // Consulto parámetros del sistema para contabilidad
                Parametros.Get().Consultar();
                // Obtengo el periodo contable y su año y mes
                List<PeriodoContable> periodoContable   = PeriodosContables.Get().Consultar(periodoContableId);
                // Periodo is read as text: the first four characters are the year and the next two
                // the month, e.g. 202403 gives anio 2024 and mes 3.
                int anio = Convert.ToInt32(periodoContable[0].Periodo.ToString().Substring(0, 4));
                int mes = Convert.ToInt32(periodoContable[0].Periodo.ToString().Substring(4, 2));
                // Se obtiene fecha de inicio del periodo contable
                string _fechaCadenaDesde = "01" + "/" + mes.ToString().PadLeft(2, '0') + "/" + anio;
                System.DateTime _fechaDesde = Convert.ToDateTime(_fechaCadenaDesde);                
                // Se obtiene fecha de finalizacion del periodo contable
                int mesHasta = Convert.ToInt32(_fechaDesde.AddMonths(1).Month);
                string _fechaCadenaHasta = "01" + "/" + mesHasta.ToString().PadLeft(2, '0') + "/" + _fechaDesde.Year;
                // For January to November the string is the same as the one built above, e.g.
                // "01/04/2024" for March 2024.
                if (_fechaDesde.Month <= 11)
                {
                    _fechaCadenaHasta = "01" + "/" + mesHasta.ToString().PadLeft(2, '0') + "/" + _fechaDesde.Year;
                }
                // December needs the year moved forward: mes 12 of 2024 gives "01/01/2025".
                if (_fechaDesde.Month == 12)
                {
                    _fechaCadenaHasta = "01" + "/" + "01" + "/" + (_fechaDesde.Year + 1);                    
                }
                System.DateTime _fechaHasta = Convert.ToDateTime(_fechaCadenaHasta);
                // Going back one day from the first of the next month gives the period's last day:
                // 31/03/2024 for March, and 29/02/2024 for February of a leap year.
                _fechaHasta = _fechaHasta.AddDays(-1);
                // Rebuilds the end date as a day-first string and parses it again. Both dates are
                // therefore midnight values, and the end date is the last day itself, not the
                // first of the next month.
                string _fechaCadena = _fechaHasta.Day.ToString().PadLeft(2, '0') + "/" + _fechaHasta.Month.ToString().PadLeft(2, '0') + "/" + _fechaHasta.Year;
                _fechaHasta = Convert.ToDateTime(_fechaCadena);
                // Agrego línea título
                AgregarTitulo("Ejecutando proceso para documentos ingresados en el mes de " + periodoContable[0].Descripcion + " [" + _fechaDesde.ToShortDateString() + "] - [" + _fechaHasta.ToShortDateString() + "]" );
                // Consulto diferencias entre inventarios y documentos de inventario
                DiferenciasDocumentosIventario(_fechaDesde, _fechaHasta);
                // Consulto diferencias entre Inventario y Kardex
                DiferenciasKardexInventario(_fechaDesde, _fechaHasta);
            }
            catch (Exception ex)
            {
                // The new exception keeps the message text only; the original type and stack trace
                // are not passed on.
                throw new Exception(ex.Message);
            }
        }        
    }
}
