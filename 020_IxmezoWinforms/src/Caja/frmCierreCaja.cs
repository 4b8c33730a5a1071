/*
 * Closes the current user's cash register, or shows a stored closing. The public constructor
 * builds a new closing for the period from ConsultarFechaDesde to now, loads its summary and an
 * empty physical-value count, and binds both lists to the grids. The protected constructor loads a
 * stored closing with its detail and counts, and turns the screen read-only and printable.
 * Totalizar recomputes the cash, the counted values and their difference from the two bound lists
 * after each count edit. Guardar stores the header, summary and counts together and returns the
 * new id through the Modal base.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Caja
{
    /// <summary>
    /// Closes the current user's cash register: the period runs from the end of the last closing
    /// to now, the summary of the period gives the cash the register should hold, the user counts
    /// the physical values, and the closing keeps the shortage or surplus. A stored closing is
    /// shown by frmConsultaCierreCaja through the same layout.
    /// </summary>
    public class frmCierreCaja : Modal
    {
        /// <summary>
        /// Header of the closing; the public constructor fills its dates, and Guardar adds the
        /// notes before storing it.
        /// </summary>
        private Ixmezo.Entidades.CierreCaja _CierreCaja = new Ixmezo.Entidades.CierreCaja();
        /// <summary>
        /// Summary lines of the period, bound to grdDetalle; Totalizar derives the expected cash
        /// from them.
        /// </summary>
        private List<Ixmezo.Clases.DetalleCierreCaja> _Detalle = new List<Ixmezo.Clases.DetalleCierreCaja>();
        /// <summary>
        /// Physical values the user counts, bound to grdValores; edits to the Cantidad column land
        /// in these items.
        /// </summary>
        private List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja> _Valores = new List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja>();
        private Ixmezo.Winforms.Controles.Label lblPeriodo;
        private Ixmezo.Winforms.Controles.Label lblMontos;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTipo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.DataGridViewNoReadOnly grdValores;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDenominacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.Label lblNotas;
        private Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Button btnCerrarCaja;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmCierreCaja()
        {
            try
            {
                InitializeComponent();
                _CierreCaja.FechaEmision = System.DateTime.Today;
                // The period starts where this user's last closing ended, and it ends at the
                // moment the form opens.
                _CierreCaja.FechaDesde = Negocio.Caja.CierresCaja.Get().ConsultarFechaDesde(Variables.Usuario.UsuarioId);
                _CierreCaja.FechaHasta = System.DateTime.Now;
                lblPeriodo.Text = "Usuario: " + Variables.Usuario.Nombre + "   Desde: " + _CierreCaja.FechaDesde + "   Hasta: " + _CierreCaja.FechaHasta;
                _Detalle = Negocio.Caja.CierresCaja.Get().ConsultarResumen(Variables.Usuario.PerfilId, Variables.Usuario.UsuarioId, _CierreCaja.FechaDesde, _CierreCaja.FechaHasta);
                // Id 0 is passed here instead of a stored closing's id, for a new count.
                _Valores = Negocio.Caja.CierresCaja.Get().ConsultarValoresFisicos(0);
                grdDetalle.DataSource = _Detalle;
                grdValores.DataSource = _Valores;
                Totalizar();
            }
            catch (Exception ex)
            {
                // A failed load only shows the message; the form is still built and can be shown.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A stored closing, as it was recorded; it can be printed, not changed.
        /// </summary>
        protected frmCierreCaja(int cierreCajaId)
        {
            try
            {
                InitializeComponent();
                // Only the first row of the result is used.
                _CierreCaja = Negocio.Caja.CierresCaja.Get().Consultar(cierreCajaId)[0];
                lblPeriodo.Text = "Cierre de caja No. " + _CierreCaja.Numero + "   Desde: " + _CierreCaja.FechaDesde + "   Hasta: " + _CierreCaja.FechaHasta
                    + (_CierreCaja.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO ? "   (ANULADO)" : "");
                _Detalle = Negocio.Caja.CierresCaja.Get().ConsultarDetalle(cierreCajaId);
                _Valores = Negocio.Caja.CierresCaja.Get().ConsultarValoresFisicos(cierreCajaId);
                grdDetalle.DataSource = _Detalle;
                grdValores.DataSource = _Valores;
                grdValores.ReadOnly = true;
                txtNotas.Text = _CierreCaja.Notas;
                txtNotas.ReadOnly = true;
                // Both buttons sit at the same spot, so only one of them is shown at a time.
                btnCerrarCaja.Visible = false;
                btnImprimir.Visible = true;
                Totalizar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblPeriodo = new Ixmezo.Winforms.Controles.Label();
            this.lblMontos = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcTipo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDetalle = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdValores = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDenominacion = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.lblNotas = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.btnCerrarCaja = new Ixmezo.Winforms.Controles.Button();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdValores)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(8, 8);
            this.lblPeriodo.Name = "lblPeriodo";
            // 
            // lblMontos
            // 
            this.lblMontos.AutoSize = true;
            this.lblMontos.Location = new System.Drawing.Point(8, 362);
            this.lblMontos.Name = "lblMontos";
            // 
            // grdDetalle
            // 
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcTipo,
            this.grcDetalle,
            this.grcMonto});
            this.grdDetalle.Location = new System.Drawing.Point(8, 30);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.Size = new System.Drawing.Size(480, 324);
            this.grdDetalle.TabIndex = 0;
            // 
            // grcTipo
            // 
            this.grcTipo.DataPropertyName = "Tipo";
            this.grcTipo.HeaderText = "Tipo";
            this.grcTipo.Name = "grcTipo";
            // 
            // grcDetalle
            // 
            this.grcDetalle.DataPropertyName = "Detalle";
            this.grcDetalle.HeaderText = "Detalle";
            this.grcDetalle.Name = "grcDetalle";
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            this.grcMonto.DefaultCellStyle.Format = "N2";
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            // 
            // grdValores
            // 
            this.grdValores.AutoGenerateColumns = false;
            this.grdValores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombre,
            this.grcDenominacion,
            this.grcCantidad});
            this.grdValores.Location = new System.Drawing.Point(496, 30);
            this.grdValores.Name = "grdValores";
            this.grdValores.Size = new System.Drawing.Size(280, 324);
            this.grdValores.TabIndex = 1;
            this.grdValores.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdValores_CellEndEdit);
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.HeaderText = "Valor físico";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            // 
            // grcDenominacion
            // 
            this.grcDenominacion.DataPropertyName = "Denominacion";
            this.grcDenominacion.DefaultCellStyle.Format = "N2";
            this.grcDenominacion.HeaderText = "Denominación";
            this.grcDenominacion.Name = "grcDenominacion";
            this.grcDenominacion.ReadOnly = true;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            this.grcCantidad.DefaultCellStyle.Format = "N0";
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            // 
            // lblNotas
            // 
            this.lblNotas.AutoSize = true;
            this.lblNotas.Location = new System.Drawing.Point(8, 388);
            this.lblNotas.Name = "lblNotas";
            this.lblNotas.Text = "Notas:";
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(60, 385);
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Size = new System.Drawing.Size(428, 20);
            this.txtNotas.TabIndex = 2;
            // 
            // btnCerrarCaja
            // 
            this.btnCerrarCaja.Location = new System.Drawing.Point(590, 383);
            this.btnCerrarCaja.Name = "btnCerrarCaja";
            this.btnCerrarCaja.Size = new System.Drawing.Size(100, 25);
            this.btnCerrarCaja.TabIndex = 3;
            this.btnCerrarCaja.Text = "Ce&rrar caja";
            this.btnCerrarCaja.Click += new System.EventHandler(this.btnCerrarCaja_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(590, 383);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 25);
            this.btnImprimir.TabIndex = 3;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(696, 383);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmCierreCaja
            // 
            this.ClientSize = new System.Drawing.Size(784, 416);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.lblMontos);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.grdValores);
            this.Controls.Add(this.lblNotas);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.btnCerrarCaja);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCierreCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cierre de caja";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdValores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shortage and surplus are clamped at zero, so at most one is non-zero: cash 100.00 and
        /// counted values 90.00 give Faltante 10.00 and Sobrante 0.00.
        /// </summary>
        private void Totalizar()
        {
            decimal efectivo = Negocio.Caja.CierresCaja.Get().CalcularEfectivo(_Detalle);
            decimal valores = Negocio.Caja.CierresCaja.Get().CalcularValoresFisicos(_Valores);
            lblMontos.Text = "Efectivo: " + efectivo.ToString("0.00") + "   Valores físicos: " + valores.ToString("0.00")
                + "   Faltante: " + Math.Max(0.00M, efectivo - valores).ToString("0.00") + "   Sobrante: " + Math.Max(0.00M, valores - efectivo).ToString("0.00");
        }

        private void Guardar()
        {
            try
            {
                // Commits a count still being typed, so its value is in _Valores before Agregar
                // reads the list.
                grdValores.EndEdit();
                _CierreCaja.Notas = txtNotas.Text;
                int cierreCajaId = Negocio.Caja.CierresCaja.Get().Agregar(_CierreCaja, _Detalle, _Valores);
                // The number is read from _CierreCaja after Agregar has run.
                MessageBox.Show("Cierre de caja No. " + _CierreCaja.Numero + " registrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The Modal base gives the caller the new id and the success flag.
                ValReturn = cierreCajaId;
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open, so the user can correct the count and try again.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the amounts label in step with each count the user edits.
        /// </summary>
        private void grdValores_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Totalizar();
        }

        private void btnCerrarCaja_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the stored closing by its document type and id.
                new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.LIBRO_CAJA_CIERRE_CAJA, _CierreCaja.CierreCajaId).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
