using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Actualizacion;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Clases;
using Ixmezo.Winforms.Sistema;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmAnalisisDatos : Maestro
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalisisDatos));
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.cboPeriodosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.chkErrores = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkAdvertencias = new Ixmezo.Winforms.Controles.CheckBox();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.btnResumen = new Ixmezo.Winforms.Controles.Button();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new Ixmezo.Winforms.Controles.TabPage();
            this.txtInventarioKardexAnticipadoOtrosIngresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoOtrosEgresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoOtrosIngresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoOtrosEgresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label51 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioOtrosIngresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label52 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioOtrosEgresosOp = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label50 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioKardexAnticipadoCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexAnticipadoNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label49 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioKardexDiferidoCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioKardexDiferidoNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label43 = new Ixmezo.Winforms.Controles.Label();
            this.__txtInventarioKardexSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioKardexNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.__txtInventarioComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtInventarioSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.__txtInventarioBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtInventarioCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.__txtInventarioNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtInventarioNotasCreditoCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtInventarioSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this._txtInventarioComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtInventarioOtrosIngresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtInventarioOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioComprasNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this._txtInventarioComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtInventarioOtrosEgresos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this._txtInventarioBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioComprasLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtInventarioComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this._txtInventarioCostoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioComprasFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtInventarioNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this._txtInventarioNotasCreditoVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.tabPage6 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabControl3 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage7 = new Ixmezo.Winforms.Controles.TabPage();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label48 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalVentasCostoVentaCuentasContables = new Ixmezo.Winforms.Controles.TextBox();
            this.grdVentasCostoVentaCuentas = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDebe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcHaber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label46 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalVentasCostoVentaProductos = new Ixmezo.Winforms.Controles.TextBox();
            this.grdVentasCostoVentaProductos = new System.Windows.Forms.DataGridView();
            this.grcProductoCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcProductoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalCostoVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label45 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalInventarioCostoVentaProductos = new Ixmezo.Winforms.Controles.TextBox();
            this.grdInventarioCostoVentaProductos = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new Ixmezo.Winforms.Controles.TabPage();
            this.__txtCuentasPorCobrarBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label44 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorCobrarBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorCobrarBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorCobrarNotasDebito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorCobrarNotasDebito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorCobrarSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorCobrarNotasDebito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtCuentasPorCobrarSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorCobrarNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorCobrarSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorCobrarFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label22 = new Ixmezo.Winforms.Controles.Label();
            this.__txtCuentasPorCobrarVentas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.__txtCuentasPorCobrarNotasCredito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorCobrarNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorCobrarNotasCredito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorCobrarNotasCredito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorCobrarNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorCobrarFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorCobrarVentas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label25 = new Ixmezo.Winforms.Controles.Label();
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.txtCuentasPorCobrarFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtCuentasPorCobrarVentas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.tabPage5 = new Ixmezo.Winforms.Controles.TabPage();
            this.__txtCuentasPorPagarBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label47 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorPagarBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorPagarBalance = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarRetencionesLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarRetencionesFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarRetencionesCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label41 = new Ixmezo.Winforms.Controles.Label();
            this.txtCuentasPorPagarRetencionesLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label40 = new Ixmezo.Winforms.Controles.Label();
            this.txtCuentasPorPagarRetencionesCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorPagarRetencionesFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtCuentasPorPagarRetencionesLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label39 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorPagarRetencionesFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtCuentasPorPagarRetencionesCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtCuentasPorPagarLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label38 = new Ixmezo.Winforms.Controles.Label();
            this.txtCuentasPorPagarLiquidaciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarNotasDebito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label29 = new Ixmezo.Winforms.Controles.Label();
            this.label30 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorPagarNotasDebito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorPagarSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorPagarNotasDebito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtCuentasPorPagarSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarSaldoInicial = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.__txtCuentasPorPagarFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            this.__txtCuentasPorPagarCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label32 = new Ixmezo.Winforms.Controles.Label();
            this.__txtCuentasPorPagarNotasCredito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label33 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorPagarNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorPagarNotasCredito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorPagarNotasCredito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorPagarNotasVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label35 = new Ixmezo.Winforms.Controles.Label();
            this._txtCuentasPorPagarFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtCuentasPorPagarCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label36 = new Ixmezo.Winforms.Controles.Label();
            this.label37 = new Ixmezo.Winforms.Controles.Label();
            this.txtCuentasPorPagarFacturas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this._txtCuentasPorPagarCompras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.tabPage2 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabAnalisisDocumentos = new Ixmezo.Winforms.Controles.TabPage();
            this.panelBottom = new Ixmezo.Winforms.Controles.Panel();
            this.chkBorrarRegistros = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCE = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkInventario = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkContabilidad = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkVentas = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCompras = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCXC = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCXP = new Ixmezo.Winforms.Controles.CheckBox();
            this.panelTop = new Ixmezo.Winforms.Controles.Panel();
            this.btnEjecutarDiagnostico = new Ixmezo.Winforms.Controles.Button();
            this.tabAnalisisCuentas = new Ixmezo.Winforms.Controles.TabPage();
            this.rbtInventario = new Ixmezo.Winforms.Controles.RadioButton();
            this.LogAnalisisCuenta = new System.Windows.Forms.RichTextBox();
            this.btnAnalizarCuenta = new Ixmezo.Winforms.Controles.Button();
            this.button2 = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaAnalisisCuentas = new Ixmezo.Winforms.Controles.DateBox();
            this.label42 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaCuentas)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaProductos)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventarioCostoVentaProductos)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabAnalisisDocumentos.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.tabAnalisisCuentas.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(50, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Análisis de Datos";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(50, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(439, 32);
            this.label2.TabIndex = 14;
            this.label2.Text = "Esta ventana le permitirá Analizar y diagnosticar los documentos del sistema.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.BackColor = System.Drawing.Color.White;
            this.cboEjerciciosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.ForeColor = System.Drawing.Color.Black;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new System.Drawing.Point(388, 22);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new System.Drawing.Size(110, 21);
            this.cboEjerciciosContables.TabIndex = 69;
            this.cboEjerciciosContables.TabStop = false;
            this.cboEjerciciosContables.SelectedIndexChanged += new System.EventHandler(this.cboEjerciciosContables_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(387, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 70;
            this.label7.Text = "Ejercicio:";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "exclamation.png");
            this.imageList.Images.SetKeyName(1, "warning.png");
            this.imageList.Images.SetKeyName(2, "info.png");
            // 
            // cboPeriodosContables
            // 
            this.cboPeriodosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriodosContables.AutoTab = false;
            this.cboPeriodosContables.BackColor = System.Drawing.Color.White;
            this.cboPeriodosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodosContables.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodosContables.FormattingEnabled = true;
            this.cboPeriodosContables.Location = new System.Drawing.Point(505, 22);
            this.cboPeriodosContables.Name = "cboPeriodosContables";
            this.cboPeriodosContables.Size = new System.Drawing.Size(110, 21);
            this.cboPeriodosContables.TabIndex = 75;
            this.cboPeriodosContables.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(503, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "Período:";
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.Location = new System.Drawing.Point(6, 49);
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new System.Drawing.Size(742, 338);
            this.txtLog.TabIndex = 80;
            this.txtLog.Text = "";
            // 
            // chkErrores
            // 
            this.chkErrores.AutoSize = true;
            this.chkErrores.Checked = true;
            this.chkErrores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkErrores.Location = new System.Drawing.Point(3, 3);
            this.chkErrores.Name = "chkErrores";
            this.chkErrores.Size = new System.Drawing.Size(59, 17);
            this.chkErrores.TabIndex = 82;
            this.chkErrores.Text = "Errores";
            this.chkErrores.UseVisualStyleBackColor = true;
            // 
            // chkAdvertencias
            // 
            this.chkAdvertencias.AutoSize = true;
            this.chkAdvertencias.ForeColor = System.Drawing.Color.Black;
            this.chkAdvertencias.Location = new System.Drawing.Point(68, 3);
            this.chkAdvertencias.Name = "chkAdvertencias";
            this.chkAdvertencias.Size = new System.Drawing.Size(88, 17);
            this.chkAdvertencias.TabIndex = 81;
            this.chkAdvertencias.Text = "Advertencias";
            this.chkAdvertencias.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabAnalisisDocumentos);
            this.tabControl1.Controls.Add(this.tabAnalisisCuentas);
            this.tabControl1.Location = new System.Drawing.Point(8, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1002, 615);
            this.tabControl1.TabIndex = 83;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnResumen);
            this.tabPage1.Controls.Add(this.btnCalendario);
            this.tabPage1.Controls.Add(this.txtFecha);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(994, 589);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Resumen";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnResumen
            // 
            this.btnResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResumen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResumen.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnResumen.ImagePadding = 2;
            this.btnResumen.Location = new System.Drawing.Point(854, 5);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(130, 25);
            this.btnResumen.TabIndex = 88;
            this.btnResumen.Text = "Ejecutar &Resumen";
            this.btnResumen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.btnResumen_Click);
            // 
            // btnCalendario
            // 
            this.btnCalendario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.ImagePadding = 2;
            this.btnCalendario.Location = new System.Drawing.Point(824, 6);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 85;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFecha
            // 
            this.txtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFecha.AutoSelectText = true;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFecha.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFecha.Location = new System.Drawing.Point(742, 8);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.Size = new System.Drawing.Size(76, 21);
            this.txtFecha.TabIndex = 86;
            this.txtFecha.TabStop = false;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(696, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 87;
            this.label16.Text = "Fecha:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(6, 13);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(982, 571);
            this.tabControl2.TabIndex = 90;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoOtrosIngresosOp);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoOtrosEgresosOp);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoOtrosIngresosOp);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoOtrosEgresosOp);
            this.tabPage3.Controls.Add(this.label51);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosIngresosOp);
            this.tabPage3.Controls.Add(this.label52);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosEgresosOp);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoCompras);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoNotasCreditoCompra);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoOtrosIngresos);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoOtrosEgresos);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoComprasNotasVenta);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoComprasLiquidaciones);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoCostoVenta);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoComprasFacturas);
            this.tabPage3.Controls.Add(this.txtInventarioKardexAnticipadoNotasCreditoVenta);
            this.tabPage3.Controls.Add(this.label49);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoCompras);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoNotasCreditoCompra);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoOtrosIngresos);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoOtrosEgresos);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoComprasNotasVenta);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoComprasLiquidaciones);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoCostoVenta);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoComprasFacturas);
            this.tabPage3.Controls.Add(this.txtInventarioKardexDiferidoNotasCreditoVenta);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexSaldoInicial);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexBalance);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexCompras);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexNotasCreditoCompra);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexOtrosIngresos);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexOtrosEgresos);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexComprasNotasVenta);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexComprasLiquidaciones);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexCostoVenta);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexComprasFacturas);
            this.tabPage3.Controls.Add(this.__txtInventarioKardexNotasCreditoVenta);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.txtInventarioSaldoInicial);
            this.tabPage3.Controls.Add(this.__txtInventarioComprasNotasVenta);
            this.tabPage3.Controls.Add(this.txtInventarioBalance);
            this.tabPage3.Controls.Add(this.__txtInventarioComprasLiquidaciones);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.__txtInventarioComprasFacturas);
            this.tabPage3.Controls.Add(this._txtInventarioSaldoInicial);
            this.tabPage3.Controls.Add(this.__txtInventarioNotasCreditoVenta);
            this.tabPage3.Controls.Add(this.txtInventarioCompras);
            this.tabPage3.Controls.Add(this.__txtInventarioCostoVenta);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.__txtInventarioBalance);
            this.tabPage3.Controls.Add(this._txtInventarioCompras);
            this.tabPage3.Controls.Add(this.__txtInventarioOtrosEgresos);
            this.tabPage3.Controls.Add(this.txtInventarioNotasCreditoCompra);
            this.tabPage3.Controls.Add(this.__txtInventarioOtrosIngresos);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.__txtInventarioNotasCreditoCompra);
            this.tabPage3.Controls.Add(this._txtInventarioNotasCreditoCompra);
            this.tabPage3.Controls.Add(this.__txtInventarioCompras);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosIngresos);
            this.tabPage3.Controls.Add(this.__txtInventarioSaldoInicial);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this._txtInventarioComprasNotasVenta);
            this.tabPage3.Controls.Add(this._txtInventarioOtrosIngresos);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.txtInventarioOtrosEgresos);
            this.tabPage3.Controls.Add(this.txtInventarioComprasNotasVenta);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this._txtInventarioComprasLiquidaciones);
            this.tabPage3.Controls.Add(this._txtInventarioOtrosEgresos);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this._txtInventarioBalance);
            this.tabPage3.Controls.Add(this.txtInventarioComprasLiquidaciones);
            this.tabPage3.Controls.Add(this.txtInventarioCostoVenta);
            this.tabPage3.Controls.Add(this._txtInventarioComprasFacturas);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this._txtInventarioCostoVenta);
            this.tabPage3.Controls.Add(this.txtInventarioComprasFacturas);
            this.tabPage3.Controls.Add(this.txtInventarioNotasCreditoVenta);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this._txtInventarioNotasCreditoVenta);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(974, 545);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Inventario";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtInventarioKardexAnticipadoOtrosIngresosOp
            // 
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.AllowNegative = true;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.AutoTab = true;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.Location = new System.Drawing.Point(400, 333);
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.Name = "txtInventarioKardexAnticipadoOtrosIngresosOp";
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.TabIndex = 93;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.Text = "0.00";
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.Visible = false;
            this.txtInventarioKardexAnticipadoOtrosIngresosOp.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoOtrosEgresosOp
            // 
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.AllowNegative = true;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.AutoTab = true;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.Location = new System.Drawing.Point(400, 359);
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.Name = "txtInventarioKardexAnticipadoOtrosEgresosOp";
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.TabIndex = 94;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.Text = "0.00";
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.Visible = false;
            this.txtInventarioKardexAnticipadoOtrosEgresosOp.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoOtrosIngresosOp
            // 
            this.txtInventarioKardexDiferidoOtrosIngresosOp.AllowNegative = true;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.AutoSelectText = true;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.AutoTab = true;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.Location = new System.Drawing.Point(513, 333);
            this.txtInventarioKardexDiferidoOtrosIngresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoOtrosIngresosOp.Name = "txtInventarioKardexDiferidoOtrosIngresosOp";
            this.txtInventarioKardexDiferidoOtrosIngresosOp.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoOtrosIngresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoOtrosIngresosOp.TabIndex = 91;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.Text = "0.00";
            this.txtInventarioKardexDiferidoOtrosIngresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.Visible = false;
            this.txtInventarioKardexDiferidoOtrosIngresosOp.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoOtrosEgresosOp
            // 
            this.txtInventarioKardexDiferidoOtrosEgresosOp.AllowNegative = true;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.AutoSelectText = true;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.AutoTab = true;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.Location = new System.Drawing.Point(513, 359);
            this.txtInventarioKardexDiferidoOtrosEgresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoOtrosEgresosOp.Name = "txtInventarioKardexDiferidoOtrosEgresosOp";
            this.txtInventarioKardexDiferidoOtrosEgresosOp.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoOtrosEgresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoOtrosEgresosOp.TabIndex = 92;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.Text = "0.00";
            this.txtInventarioKardexDiferidoOtrosEgresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.Visible = false;
            this.txtInventarioKardexDiferidoOtrosEgresosOp.ZeroIsValid = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(28, 336);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(98, 13);
            this.label51.TabIndex = 81;
            this.label51.Text = "Otros Ingresos/OP:";
            this.label51.Visible = false;
            // 
            // txtInventarioOtrosIngresosOp
            // 
            this.txtInventarioOtrosIngresosOp.AllowNegative = true;
            this.txtInventarioOtrosIngresosOp.AutoSelectText = true;
            this.txtInventarioOtrosIngresosOp.AutoTab = true;
            this.txtInventarioOtrosIngresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosIngresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosIngresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresosOp.Location = new System.Drawing.Point(174, 333);
            this.txtInventarioOtrosIngresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioOtrosIngresosOp.Name = "txtInventarioOtrosIngresosOp";
            this.txtInventarioOtrosIngresosOp.NumericPrecision = 50;
            this.txtInventarioOtrosIngresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosIngresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosIngresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioOtrosIngresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosIngresosOp.TabIndex = 82;
            this.txtInventarioOtrosIngresosOp.Text = "0.00";
            this.txtInventarioOtrosIngresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosIngresosOp.Visible = false;
            this.txtInventarioOtrosIngresosOp.ZeroIsValid = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(28, 362);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(96, 13);
            this.label52.TabIndex = 83;
            this.label52.Text = "Otros Egresos/OP:";
            this.label52.Visible = false;
            // 
            // txtInventarioOtrosEgresosOp
            // 
            this.txtInventarioOtrosEgresosOp.AllowNegative = true;
            this.txtInventarioOtrosEgresosOp.AutoSelectText = true;
            this.txtInventarioOtrosEgresosOp.AutoTab = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
