/*
 * Lists a customer's documents of one kind between two dates, choosing proformas or sales by the
 * document id and binding the result to a fixed-column grid. The constructor fills the date range
 * and runs the first query, and Consultar reruns it with whatever dates the user picked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The documents of one kind that a customer was issued between two dates (this year by default): its sales,
    /// or its proformas for the proforma kind.
    /// </summary>
    public class frmConsultaComprobantesVentas : Consulta
    {
        private readonly int TerceroId;
        private readonly int DocumentoId;
        /// <summary>
        /// Public so callers can read what was last shown; only the list matching the document kind
        /// is refreshed, and the other keeps its previous, initially empty, contents.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesVenta> _Ventas = new List<Ixmezo.Clases.ComprobantesVenta>();
        public List<Ixmezo.Clases.ComprobantesProforma> _Proformas = new List<Ixmezo.Clases.ComprobantesProforma>();

        private Ixmezo.Winforms.Controles.Label lblDesde;
        private Ixmezo.Winforms.Controles.Label lblHasta;
        private System.Windows.Forms.DateTimePicker dtpFechaDesde;
        private System.Windows.Forms.DateTimePicker dtpFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnConsultar;
        /// <summary>
        /// Columns are fixed in InitializeComponent with AutoGenerateColumns off, so whatever list
        /// is bound shows only the five properties they name.
        /// </summary>
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmConsultaComprobantesVentas(int terceroId, int documentoId)
        {
            try
            {
                TerceroId = terceroId;
                DocumentoId = documentoId;
                InitializeComponent();
                dtpFechaHasta.Value = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                // The range defaults to January 1 of the year of the business date up to that date
                // itself; a business date in March gives January 1 to that day in March.
                dtpFechaDesde.Value = new System.DateTime(dtpFechaHasta.Value.Year, 1, 1);
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // The proforma query takes only the customer and the dates, so the document id is
                // used here just to pick the branch.
                if (DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_PROFORMA)
                {
                    _Proformas = Ixmezo.Negocio.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorFecha(TerceroId, dtpFechaDesde.Value, dtpFechaHasta.Value);
                    grdDetalle.DataSource = _Proformas;
                }
                else
                {
                    _Ventas = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarComprobantesPorTerceroPorFecha(TerceroId, DocumentoId, dtpFechaDesde.Value, dtpFechaHasta.Value);
                    grdDetalle.DataSource = _Ventas;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblDesde = new Ixmezo.Winforms.Controles.Label();
            this.lblHasta = new Ixmezo.Winforms.Controles.Label();
            this.dtpFechaDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaHasta = new System.Windows.Forms.DateTimePicker();
            this.btnConsultar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(12, 15);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Text = "Desde:";
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDesde.Location = new System.Drawing.Point(60, 12);
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaDesde.TabIndex = 0;
            // 
            // lblHasta
            // 
            this.lblHasta.AutoSize = true;
            this.lblHasta.Location = new System.Drawing.Point(176, 15);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Text = "Hasta:";
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaHasta.Location = new System.Drawing.Point(222, 12);
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaHasta.TabIndex = 1;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Location = new System.Drawing.Point(338, 10);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(80, 25);
            this.btnConsultar.TabIndex = 2;
            this.btnConsultar.Text = "Consul&tar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AutoGenerateColumns = false;
            this.grdDetalle.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "FechaEmision", HeaderText = "Emisión", Width = 80 });
            this.grdDetalle.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "SerieNumero", HeaderText = "Número", Width = 110 });
            this.grdDetalle.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "NombreEstadoDocumento", HeaderText = "Estado", Width = 90 });
            this.grdDetalle.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Concepto", HeaderText = "Concepto", Width = 200 });
            this.grdDetalle.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Total", HeaderText = "Total", Width = 90, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } });
            this.grdDetalle.Location = new System.Drawing.Point(12, 42);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(610, 300);
            this.grdDetalle.TabIndex = 3;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(542, 350);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 4;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmConsultaComprobantesVentas
            // 
            this.ClientSize = new System.Drawing.Size(634, 387);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpFechaDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpFechaHasta);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnCerrar);
            this.Name = "frmConsultaComprobantesVentas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Comprobantes de venta del cliente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
