/*
 * Edits the lot data of one purchase line in a small dialog and returns it as a new
 * DetalleCompraEdicion. The constructor lays out four labeled rows with Fila, puts Aceptar and
 * Cancelar under them, and fills the fields from the line passed in, using the system date for
 * dates the line lacks. btnAceptar_Click parses the fields into a new object, carries over the
 * nutrient parameters, and sets ValReturn and OkReturn. Cancelar or Esc closes without setting
 * them. The line passed in is only read, never changed.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The lot data of a purchase line: its own lot, the supplier's lot, the dates it was made and
    /// expires. ValReturn is a line with the values entered (and the line's nutrient parameters).
    /// </summary>
    public class frmDatosAdicionalesDetalleCompra : Modal
    {
        /// <summary>
        /// The line the form was opened for; read for its starting values and its nutrient
        /// parameters.
        /// </summary>
        private DetalleCompraEdicion _Detalle;
        private Ixmezo.Winforms.Controles.TextBox txtLote;
        private Ixmezo.Winforms.Controles.TextBox txtLoteCompra;
        private Ixmezo.Winforms.Controles.DateBox txtFechaElaboracion;
        private Ixmezo.Winforms.Controles.DateBox txtFechaCaducidad;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmDatosAdicionalesDetalleCompra(DetalleCompraEdicion detalle)
        {
            _Detalle = detalle;
            txtLote = new Ixmezo.Winforms.Controles.TextBox();
            txtLoteCompra = new Ixmezo.Winforms.Controles.TextBox();
            txtFechaElaboracion = new Ixmezo.Winforms.Controles.DateBox();
            txtFechaCaducidad = new Ixmezo.Winforms.Controles.DateBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            SuspendLayout();
            // Row counter that Fila advances: after four rows it is 4, so the buttons sit at y 12
            // + 4*28 = 124 and the client height is 46 + 4*28 = 158.
            int fila = 0;
            Fila("Lote", txtLote, ref fila);
            Fila("Lote proveedor", txtLoteCompra, ref fila);
            Fila("Elaboración", txtFechaElaboracion, ref fila);
            Fila("Caducidad", txtFechaCaducidad, ref fila);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Location = new System.Drawing.Point(116, 12 + fila * 28);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Location = new System.Drawing.Point(202, 12 + fila * 28);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            // Esc runs Cancelar through CancelButton.
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(294, 46 + fila * 28);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Datos adicionales: " + detalle.NombreProducto;
            ResumeLayout(false);
            txtLote.Text = detalle.Lote;
            txtLoteCompra.Text = detalle.LoteCompra;
            // Dates the line lacks are filled with the date from the system service, not the local
            // clock.
            DateTime hoy = Negocio.Sistema.DateTime.Get().Fecha();
            // DateTime.MinValue marks a missing elaboration date, which is not nullable; the
            // expiry date is nullable, and null marks it missing.
            txtFechaElaboracion.Text = (detalle.FechaElaboracion > DateTime.MinValue ? detalle.FechaElaboracion : hoy).ToShortDateString();
            txtFechaCaducidad.Text = (detalle.FechaCaducidad ?? hoy).ToShortDateString();
        }

        /// <summary>
        /// Places a label and its control on row fila, 28 pixels per row, with the label 3 pixels
        /// lower to line up with the field's text, then advances fila for the next call.
        /// </summary>
        private void Fila(string etiqueta, Control control, ref int fila)
        {
            Label label = new Label();
            label.Text = etiqueta;
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(9, 15 + fila * 28);
            control.Location = new System.Drawing.Point(112, 12 + fila * 28);
            control.Size = new System.Drawing.Size(170, 21);
            Controls.Add(label);
            Controls.Add(control);
            fila++;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new object is returned rather than _Detalle; only the lot fields, the two
                // dates and the nutrient parameters are set, and its other properties keep their
                // defaults.
                DetalleCompraEdicion datos = new DetalleCompraEdicion();
                datos.ParametroNutrientePorProducto = _Detalle.ParametroNutrientePorProducto;
                datos.Lote = txtLote.Text;
                datos.LoteCompra = txtLoteCompra.Text;
                // Text that is not a date throws here; the catch shows the message and keeps the
                // dialog open with ValReturn and OkReturn unset.
                datos.FechaElaboracion = Convert.ToDateTime(txtFechaElaboracion.Text);
                datos.FechaCaducidad = Convert.ToDateTime(txtFechaCaducidad.Text);
                ValReturn = datos;
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting ValReturn or OkReturn, so the caller receives no data.
            Close();
        }
    }
}
