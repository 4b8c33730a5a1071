/*
 * Lists farms in a read-only grid and returns the chosen one. When a supplier tercero id is given,
 * it finds that tercero's supplier record and lists only that supplier's farms. With no id (0), it
 * lists every farm ordered by code. Accepting, by button, Enter or double-click, re-reads the
 * chosen farm by id into ValReturn. When no supplier was given, it also sets TerceroId from the
 * farm's first supplier link, so the caller gets both values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The farm a purchase comes from: the farms of the supplier given, or every farm when none is
    /// given, in which case TerceroId is the supplier of the farm chosen. ValReturn is the farm.
    /// </summary>
    public class frmEdicionDatosFincaCompra : Formularios.Modal
    {
        private DataGridView grdFincas = new DataGridView
        {
            Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(560, 220), AutoGenerateColumns = false, ReadOnly = true,
            AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private Ixmezo.Winforms.Controles.Button btnAceptar = new Ixmezo.Winforms.Controles.Button { Text = "Aceptar", Location = new System.Drawing.Point(406, 240), Width = 80 };

        /// <summary>
        /// Stays as passed when a supplier was given. It starts at 0 from the parameterless
        /// constructor and is filled only on a successful accept.
        /// </summary>
        public int TerceroId { get; private set; }

        public frmEdicionDatosFincaCompra() : this(0)
        {
        }

        public frmEdicionDatosFincaCompra(int terceroId)
        {
            TerceroId = terceroId;
            // AutoGenerateColumns is off, so only these four bound columns show, each headed by
            // its property name.
            foreach (string propiedad in new[] { "Codigo", "Nombre", "ZonaNombre", "TerceroNombre" })
                grdFincas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = propiedad });
            var btnCancelar = new Ixmezo.Winforms.Controles.Button { Text = "Cancelar", Location = new System.Drawing.Point(492, 240), Width = 80 };
            Controls.AddRange(new Control[] { grdFincas, btnAceptar, btnCancelar });
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            // A double-click accepts the current row just like the button.
            grdFincas.DoubleClick += new EventHandler(btnAceptar_Click);
            btnCancelar.Click += (s, e) => Close();
            AcceptButton = btnAceptar; CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(584, 274);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Finca de la compra";
            try
            {
                if (terceroId > 0)
                {
                    var proveedor = Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(terceroId);
                    // Only the first supplier record found for the tercero is used. When there is
                    // none, the grid gets no data source and stays empty.
                    grdFincas.DataSource = proveedor.Count > 0 ? FincaPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(proveedor[0].TerceroProveedorId) : null;
                }
                else
                {
                    grdFincas.DataSource = Fincas.Get().ConsultarOrdenCodigo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // DataBoundItem is the list item behind the row. With no current row, or an item
                // that isn't a Finca, accept does nothing and the dialog stays open.
                var finca = grdFincas.CurrentRow == null ? null : grdFincas.CurrentRow.DataBoundItem as Ixmezo.Clases.Finca;
                if (finca == null)
                    return;
                // First throws if the farm is no longer found. The catch shows the message and the
                // dialog stays open.
                ValReturn = Fincas.Get().Consultar(finca.FincaId).First();
                if (TerceroId == 0)
                    TerceroId = FincaPorTerceroProveedor.Get().ConsultarPorFinca(finca.FincaId).First().TerceroId;
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
