/*
 * Lets the user pick one open advance of a third party to cross against a payment. The constructor
 * loads the advances available for the document type, third party and date, binds them to the grid
 * and moves the cursor to the line already crossed, if that line is among them. Accepting by
 * button or by double-click returns the chosen line in ValReturn and sets OkReturn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// The advances of a third party in the cash book (receipts or disbursements, by document) that
    /// are still open at a date; the chosen line is handed back in ValReturn, to be crossed with
    /// a payment.
    /// </summary>
    public class frmConsultaDocumentosCajaCruce : Modal
    {
        /// <summary>
        /// Starts empty. If the query in the constructor throws, the grid stays unbound, CurrentRow
        /// stays null and Aceptar only shows its warning.
        /// </summary>
        private List<Ixmezo.Clases.DetalleLibroCaja> _Anticipos = new List<Ixmezo.Clases.DetalleLibroCaja>();
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSerieNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaDocumentosCajaCruce(int detalleLibroCajaCruceId, int documentoId, int terceroId, System.DateTime fecha)
        {
            try
            {
                InitializeComponent();
                _Anticipos = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarAnticiposDisponiblesPorTercero(documentoId, terceroId, fecha);
                grdDetalle.DataSource = _Anticipos;
                // FindIndex gives -1 when the earlier crossed line is no longer available, and the
                // grid then keeps its default current cell.
                int actual = _Anticipos.FindIndex(a => a.DetalleLibroCajaId == detalleLibroCajaCruceId);
                if (actual >= 0)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[actual].Cells[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcSerieNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcSerieNumero,
            this.grcFechaEmision,
            this.grcConcepto,
            this.grcMonto});
            this.grdDetalle.Location = new System.Drawing.Point(8, 8);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(520, 220);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcSerieNumero
            // 
            this.grcSerieNumero.DataPropertyName = "SerieNumero";
            this.grcSerieNumero.HeaderText = "Comprobante";
            this.grcSerieNumero.Name = "grcSerieNumero";
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            this.grcFechaEmision.HeaderText = "Fecha";
            this.grcFechaEmision.Name = "grcFechaEmision";
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            this.grcMonto.DefaultCellStyle.Format = "N2";
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(362, 236);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(448, 236);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConsultaDocumentosCajaCruce
            // 
            this.ClientSize = new System.Drawing.Size(536, 269);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaDocumentosCajaCruce";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anticipos disponibles";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private void Aceptar()
        {
            if (grdDetalle.CurrentRow == null)
            {
                MessageBox.Show("Seleccione un anticipo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The row index maps straight into _Anticipos because the grid is bound to this same
            // list, in the same order.
            ValReturn = _Anticipos[grdDetalle.CurrentRow.Index];
            OkReturn = true;
            Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Aceptar();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
