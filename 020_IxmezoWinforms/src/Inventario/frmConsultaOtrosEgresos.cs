/*
 * Shows one other-issue inventory document by id and lets the user print, annul or restore it. The
 * constructor stores the id, builds the controls in code and calls MostrarDatos. That method reads
 * the header, the lookup names and the lines from the business layer, and decides which of the
 * annul and restore buttons shows. Annul and restore open their own dialogs. When one of them
 * reports success, this form sets its OkReturn and reloads, so the state field and the buttons
 * follow the new status.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Shows an other issue: its header and lines, and prints, annuls or restores it.
    /// </summary>
    public class frmConsultaOtrosEgresos : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Id of the shown document, used by the load and by the print, annul and restore actions.
        /// </summary>
        private readonly int OtrosEgresosId;

        private Ixmezo.Winforms.Controles.TextBox txtNumero;
        private Ixmezo.Winforms.Controles.TextBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.TextBox txtEstado;
        private Ixmezo.Winforms.Controles.TextBox txtBodega;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.TextBox txtTercero;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.TextBox txtTotal;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnAnular;
        private Ixmezo.Winforms.Controles.Button btnRestaurar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmConsultaOtrosEgresos(int otrosEgresosId)
        {
            // Must be set before MostrarDatos runs, because the load reads it.
            OtrosEgresosId = otrosEgresosId;
            InitializeComponent();
            MostrarDatos();
        }

        public frmConsultaOtrosEgresos(int otrosEgresosId, frmConsultaComprobantesInventario frmComprobantes) : this(otrosEgresosId)
        {
        }

        private void MostrarDatos()
        {
            try
            {
                // Only the first result is used; an empty result throws and the catch reports it,
                // leaving the form without data.
                OtrosEgresos egreso = Negocio.Inventario.OtrosEgresos.Get().Consultar(OtrosEgresosId)[0];
                txtNumero.Text = egreso.Serie + "-" + egreso.Numero;
                txtFechaEmision.Text = egreso.FechaEmision.ToShortDateString();
                txtEstado.Text = egreso.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO ? "ANULADO" : "";
                txtBodega.Text = Negocio.Sistema.Bodegas.Get().Consultar(egreso.BodegaId)[0].Nombre;
                txtMotivo.Text = Negocio.Sistema.MotivosMovimientoInventario.Get().Consultar(egreso.MotivoMovimientoInventarioId)[0].Nombre;
                txtTercero.Text = Negocio.Sistema.Terceros.Get().Consultar(egreso.TerceroId)[0].Nombre;
                txtConcepto.Text = egreso.Concepto;
                txtTotal.Text = egreso.Total.ToString("N2");
                grdDetalle.DataSource = Negocio.Inventario.DetalleOtrosEgresos.Get().Consultar(OtrosEgresosId);
                // Exactly one of annul and restore is visible; both sit at the same position, so
                // they swap in place.
                btnAnular.Visible = egreso.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO;
                btnRestaurar.Visible = !btnAnular.Visible;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing goes through the shared voucher dialog, keyed by the document type and this
            // id.
            new frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS, OtrosEgresosId).ShowDialog();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            frmAnulacionInventario frm = new frmAnulacionInventario((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS, OtrosEgresosId);
            frm.ShowDialog();
            // Only a confirmed dialog marks this form as changed and refreshes it; cancelling
            // leaves both as they were.
            if (frm.OkReturn)
            {
                OkReturn = true;
                MostrarDatos();
            }
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            frmRestauracionInventario frm = new frmRestauracionInventario((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS, OtrosEgresosId);
            frm.ShowDialog();
            if (frm.OkReturn)
            {
                OkReturn = true;
                MostrarDatos();
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lays fields out as a grid where column 1 shifts 390 pixels right. Tercero, at row 1 and
        /// column 1, gets its label at x 402, y 41 and its box at x 490, y 38.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox Campo(string titulo, int fila, int columna)
        {
            this.Controls.Add(new Ixmezo.Winforms.Controles.Label { Text = titulo, AutoSize = true, Location = new System.Drawing.Point(12 + columna * 390, 15 + fila * 26) });
            Ixmezo.Winforms.Controles.TextBox campo = new Ixmezo.Winforms.Controles.TextBox { ReadOnly = true, Location = new System.Drawing.Point(100 + columna * 390, 12 + fila * 26), Size = new System.Drawing.Size(280, 20) };
            this.Controls.Add(campo);
            return campo;
        }

        private Ixmezo.Winforms.Controles.Button Boton(string nombre, string texto, int posicion, EventHandler click)
        {
            // Buttons go on one row at y 430, 86 pixels apart starting at x 432: position 0 at
            // 432, 1 at 518, 3 at 690.
            Ixmezo.Winforms.Controles.Button boton = new Ixmezo.Winforms.Controles.Button { Name = nombre, Text = texto, Location = new System.Drawing.Point(432 + posicion * 86, 430), Size = new System.Drawing.Size(80, 25) };
            boton.Click += click;
            this.Controls.Add(boton);
            return boton;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtNumero = Campo("Número:", 0, 0);
            this.txtFechaEmision = Campo("Fecha:", 1, 0);
            this.txtBodega = Campo("Bodega:", 2, 0);
            this.txtMotivo = Campo("Motivo:", 3, 0);
            this.txtEstado = Campo("Estado:", 0, 1);
            this.txtTercero = Campo("Tercero:", 1, 1);
            this.txtConcepto = Campo("Concepto:", 2, 1);
            this.txtTotal = Campo("Total:", 3, 1);
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            foreach (string columna in new[] { "CodigoProducto", "NombreProducto", "NombreUnidadMedida", "Cantidad", "CostoUnitario", "Total" })
                this.grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "grc" + columna, DataPropertyName = columna, HeaderText = columna });
            this.grdDetalle.Location = new System.Drawing.Point(12, 122);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.Size = new System.Drawing.Size(760, 300);
            this.Controls.Add(this.grdDetalle);
            this.btnImprimir = Boton("btnImprimir", "&Imprimir", 0, this.btnImprimir_Click);
            this.btnAnular = Boton("btnAnular", "&Anular", 1, this.btnAnular_Click);
            this.btnRestaurar = Boton("btnRestaurar", "&Restaurar", 1, this.btnRestaurar_Click);
            this.btnCerrar = Boton("btnCerrar", "&Cerrar", 3, this.btnCerrar_Click);
            this.ClientSize = new System.Drawing.Size(784, 467);
            this.Name = "frmConsultaOtrosEgresos";
            this.Text = "Otros egresos";
            this.ResumeLayout(false);
        }
    }
}
