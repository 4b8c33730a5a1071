/*
 * Splits a sample serial into prefix, digits and suffix to prefill a range dialog. On Aceptar it
 * exposes the range through read-only properties, which the caller reads once OkReturn is set.
 * Nothing is stored or generated here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Inventario.Winforms
{
    /// <summary>
    /// Asks for a numeric range of serials, prefix + number + suffix, starting from a serial of the
    /// list: its leading text, its digits and its trailing text are proposed.
    /// </summary>
    public class frmEdicionRangoSeriesProductos : Ixmezo.Winforms.Formularios.Modal
    {
        private readonly TextBox txtPrefijo = new TextBox();
        private readonly TextBox txtInicio = new TextBox();
        private readonly TextBox txtFin = new TextBox();
        private readonly TextBox txtSufijo = new TextBox();

        public string Prefijo { get; private set; }
        /// <summary>
        /// Inicio and Fin are parsed with double.TryParse, so leading zeros of the proposed digits
        /// are lost: "0123" becomes 123.
        /// </summary>
        public double Inicio { get; private set; }
        public double Fin { get; private set; }
        public string Sufijo { get; private set; }

        public frmEdicionRangoSeriesProductos(List<DetalleSeriesProductos> detalleSeriesProductos, string serie)
        {
            Text = "Rango de series";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(300, 170);
            string[] titulos = { "Prefijo", "Desde", "Hasta", "Sufijo" };
            TextBox[] cajas = { txtPrefijo, txtInicio, txtFin, txtSufijo };
            // Label and box share the index, so each title sits beside its box. Rows are laid 28
            // pixels apart.
            for (int i = 0; i < cajas.Length; i++)
            {
                Controls.Add(new Label { Text = titulos[i], Left = 10, Top = 12 + i * 28, Width = 80 });
                cajas[i].SetBounds(100, 10 + i * 28, 180, 20);
                Controls.Add(cajas[i]);
            }
            var btnAceptar = new Button { Text = "Aceptar", Left = 120, Top = 130, Width = 75 };
            btnAceptar.Click += btnAceptar_Click;
            var btnCancelar = new Button { Text = "Cancelar", Left = 205, Top = 130, Width = 75 };
            btnCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;

            // A null serial becomes empty, which gives four empty boxes: no digits, fin 0, and
            // both substrings empty.
            serie = serie ?? "";
            // Takes the last run of digits by reversing the string, skipping trailing non-digits,
            // taking digits and reversing back. For example, "AB-0123X" gives "0123".
            string digitos = new string(serie.Reverse().SkipWhile(c => !char.IsDigit(c)).TakeWhile(char.IsDigit).Reverse().ToArray());
            // fin is where the trailing non-digit text starts. For "AB-0123X" it is 8 - 1 = 7, so
            // the prefix is Substring(0, 7 - 4) = "AB-" and the suffix is "X". A serial with no
            // digits, such as "ABC", puts all of its text in the suffix.
            int fin = serie.Length - new string(serie.Reverse().TakeWhile(c => !char.IsDigit(c)).ToArray()).Length;
            txtPrefijo.Text = serie.Substring(0, fin - digitos.Length);
            txtInicio.Text = digitos;
            txtFin.Text = digitos;
            txtSufijo.Text = serie.Substring(fin);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            double inicio, fin;
            // Both bounds must parse. On failure the dialog stays open and the properties keep
            // their earlier values.
            if (!double.TryParse(txtInicio.Text, out inicio) || !double.TryParse(txtFin.Text, out fin))
            {
                MessageBox.Show("Ingrese un rango numérico.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The properties are set only here, so after Cancelar they stay null or zero.
            Prefijo = txtPrefijo.Text;
            Inicio = inicio;
            Fin = fin;
            Sufijo = txtSufijo.Text;
            OkReturn = true;
            Close();
        }
    }
}
