/*
 * Looks up a tercero by identification number and shows its data on the form. The user types an
 * identification and presses Enter or clicks the search button. BuscarPorIdentificacion then
 * validates it, checks its length and pads 10-digit values. It queries the local or the remote
 * catastro, depending on chkBasDatosLocal. A hit replaces _Tercero, sets Busqueda, and
 * MostrarDatos copies its fields into the controls, while picking RUC in the type combo reveals
 * the person-type combo.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Properties;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmBuscarTercero : Ixmezo.Winforms.Formularios.Edicion
    {

        /// <summary>
        /// Selects the first item of every combo so none starts at index -1. An exception during
        /// setup is shown in a message box instead of being thrown to the caller.
        /// </summary>
        public frmBuscarTercero()
        {
            try
            {
                InitializeComponent();
                cboTipoIdentificacion.SelectedIndex = 0;
                cboTipoPersona.SelectedIndex = 0;
                cboClaseContribuyente.SelectedIndex = 0;
                cboEstadoContribuyente.SelectedIndex = 0;
                txtIdentificacion.Focus();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }
        public void BuscarPorIdentificacion(string identificacion)
        {
            // TipoIdentificacion starts at 2 and is set to 1 for RUC (index 1), so the
            // person-type combo is reset to its first entry only when
            // Cédula (index 0) is selected.
            int TipoIdentificacion = 2;
            // TipoTercero is always 1 here and is passed to the validator along with the
            // identification type.
            int TipoTercero = 1;

            if (cboTipoIdentificacion.SelectedIndex == 1)
            {
                TipoIdentificacion = 1;
            }
            if (TipoIdentificacion == 2)
            {
                cboTipoPersona.SelectedIndex = 0;
            }
            if (cboTipoIdentificacion.SelectedIndex == 1)
            {
                TipoIdentificacion = 1;
            }

            // Validation runs before the length checks, so any exception it raises reaches the
            // caller's catch and nothing is queried.
            Ixmezo.Negocio.Sistema.Validaciones.Identificacion.Get().Validar(identificacion, TipoIdentificacion, TipoTercero);

            Tercero BuscarTercero = new Tercero();
            // Lengths under 10, or of 11 or 12, are rejected with a message; 10, 13 and any longer
            // length go on to the search.
            if (identificacion.Length < 10)
            {
                MessageBox.Show("La longitud de la identificación debe ser mínimo 10 dígitos.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            else if (identificacion.Length == 11 || identificacion.Length == 12)
            {
                MessageBox.Show("La longitud de la identificación debe ser mínimo 10 dígitos máximo 13 dígitos.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            else
            {
                if (identificacion.Length == 10)
                {
                    // A 10-digit cédula becomes a 13-character value, for example 0912345678
                    // becomes 0912345678001.
                    identificacion = identificacion + "001";
                }
                // Reset before each query so Busqueda is true only after the latest search found a
                // match.
                Busqueda = false;

                if (chkBasDatosLocal.Checked == true)
                {
                    // Only the first 10 characters are sent, so a 13-digit RUC and the 10-digit
                    // identification it starts with search by the same key.
                    BuscarTercero = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastros(Tipo, identificacion.Substring(0, 10));
                }
                else
                {
                    BuscarTercero = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastrosRemotos(Tipo, identificacion.Substring(0, 10));
                }

                // A null result means no match; _Tercero and the form keep their previous
                // contents.
                if (BuscarTercero != null)
                {
                    Busqueda = true;
                    _Tercero = BuscarTercero;
                    MostrarDatos();
                }
                else
                {
                    MessageBox.Show("No existen resultados de busqueda.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Returns true only for "S" in either case; any other text gives false, and a null value
        /// throws from ToUpper.
        /// </summary>
        private bool SettingSiNo(string valor)
        {
            if (valor.ToUpper().Equals("S"))
                return true;
            return false;
        }
        /// <summary>
        /// Maps true to "S" and false to "N", the reverse of SettingSiNo.
        /// </summary>
        private string SettingTrueFalse(bool valor)
        {
            if (valor.Equals(true))
                return "S";
            return "N";
        }
        /// <summary>
        /// The two contributor combos use DropDownList style, so assigning Text selects the item
        /// whose text matches the stored value. Any exception is shown in a message box.
        /// </summary>
        private void MostrarDatos()
        {
           
            try
            {
                cboClaseContribuyente.Text=_Tercero.ClaseContribuyente;
                cboEstadoContribuyente.Text=_Tercero.EstadoContribuyente;
                txtNombre.Text =  _Tercero.Nombre;
                txtNombreComercial.Text = _Tercero.NombreComercial;
                txtDireccion.Text = _Tercero.Direccion;
                txtCiudad.Text = _Tercero.Ciudad;
                txtIdentificacion.Text = _Tercero.Identificacion;
                txtActividadComercial.Text = _Tercero.ActividadEconomica;
                txtNotas.Text = _Tercero.Notas;
               
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnBuscarIdentificacion_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarPorIdentificacion(txtIdentificacion.Text);

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }



        private void txtIdentificacion_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// KeyData includes modifier keys, so only a bare Enter starts a search; Shift+Enter or
        /// Ctrl+Enter do not.
        /// </summary>
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarPorIdentificacion(txtIdentificacion.Text);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Both controls are hidden first, then shown again only when RUC (index 1) is selected, so
        /// switching back to Cédula hides them.
        /// </summary>
        private void cboTipoIdentificacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblTipoPersona.Visible = false;
            cboTipoPersona.Visible = false;
            if (cboTipoIdentificacion.SelectedIndex == 1)
            {
                lblTipoPersona.Visible = true;
                cboTipoPersona.Visible = true;
            }
        }
    }
}
