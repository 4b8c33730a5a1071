using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The documents of a kind (invoices, notas de venta, proformas) sold to a customer between two
    /// dates; a double click opens the one chosen.
    /// </summary>
    public class frmConsultaComprobantesVentas : Modal
    {
        private readonly int _TerceroId;
        private readonly int _DocumentoId;
        private List<Ixmezo.Clases.ComprobantesVenta> _Ventas = new List<Ixmezo.Clases.ComprobantesVenta>();
        public List<Ixmezo.Clases.ComprobantesProforma> _Proformas = new List<Ixmezo.Clases.ComprobantesProforma>();
        private Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnBuscar;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;

        public frmConsultaComprobantesVentas(int terceroId, int documentoId)
        {
            _TerceroId = terceroId;
            _DocumentoId = documentoId;
            InitializeComponent();
            System.DateTime hoy = Negocio.Sistema.DateTime.Get().Fecha();
            txtFechaDesde.Text = new System.DateTime(hoy.Year, 1, 1).ToShortDateString();
            txtFechaHasta.Text = hoy.ToShortDateString();
            Buscar();
        }

        private void InitializeComponent()
        {
            txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            btnBuscar = new Ixmezo.Winforms.Controles.Button();
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).BeginInit();
            SuspendLayout();
            txtFechaDesde.Location = new System.Drawing.Point(9, 9);
            txtFechaDesde.Size = new System.Drawing.Size(90, 21);
            txtFechaHasta.Location = new System.Drawing.Point(105, 9);
            txtFechaHasta.Size = new System.Drawing.Size(90, 21);
            btnBuscar.Location = new System.Drawing.Point(201, 7);
            btnBuscar.Size = new System.Drawing.Size(80, 25);
            btnBuscar.Text = "Buscar";
            btnBuscar.Click += new EventHandler(btnBuscar_Click);
            grdDetalle.Location = new System.Drawing.Point(9, 38);
            grdDetalle.Size = new System.Drawing.Size(760, 320);
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.ReadOnly = true;
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AutoGenerateColumns = true;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(grdDetalle_CellDoubleClick);
            Controls.Add(txtFechaDesde);
            Controls.Add(txtFechaHasta);
            Controls.Add(btnBuscar);
            Controls.Add(grdDetalle);
            ClientSize = new System.Drawing.Size(778, 366);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Comprobantes de Venta";
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).EndInit();
            ResumeLayout(false);
        }

        private void Buscar()
        {
            try
            {
                if (_DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_PROFORMA)
                {
                    _Proformas = Negocio.Ventas.Proformas.Get().ConsultarComprobantesPorTercero(_TerceroId, txtFechaDesde.Fecha, txtFechaHasta.Fecha);
                    grdDetalle.DataSource = _Proformas;
                }
                else
                {
                    _Ventas = Negocio.Ventas.Ventas.Get().ConsultarComprobantesPorTercero(_TerceroId, _DocumentoId, txtFechaDesde.Fecha, txtFechaHasta.Fecha);
                    grdDetalle.DataSource = _Ventas;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && _DocumentoId != (int)Constantes.DOCUMENTOS.VENTAS_PROFORMA)
            {
                new frmConsultaVentas(_Ventas[e.RowIndex].VentaId).ShowDialog();
            }
        }
    }
}
