/*
 * Modal search dialog that finds a third party by code, identification, name, trade name, contact,
 * seller code or collector code, and returns the chosen party's id to the caller. The constructors
 * pick the search field and optional starting text through Ini, which runs a first query unless
 * the order is 0. ConsultarDetalle turns the text into a pattern with % as wildcard, stores the
 * result in _Terceros and binds that list to the grid. AsignaCliente reads the current grid row
 * back out of the same list. If the party lacks the role in Tipo, it offers to add that role
 * before handing back the id through ValReturn and OkReturn.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Clases;
using Tercero = Ixmezo.Entidades.Tercero;
using Ixmezo.Entidades;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Negocio.Winforms
{
    public partial class frmConsultaTercero : Modal
    {
        /// <summary>
        /// Result of the latest query; the grid is bound to this same list, so a grid row index is
        /// also an index into it. Stays null until a query runs.
        /// </summary>
        private List<Tercero> _Terceros;
        /// <summary>
        /// Role the caller wants the chosen party to have; it filters most queries and drives the
        /// role check in AsignaCliente. Only the three-argument constructor assigns it.
        /// </summary>
        private readonly TipoTercero Tipo;

        /// <summary>
        /// Sets Tipo before InitializeComponent and Ini so the first query in Ini already filters
        /// by it. Any exception during setup is shown in a message box instead of propagating.
        /// </summary>
        public frmConsultaTercero(int orden, string cadena, TipoTercero tipo)
        {
            try
            {
                Tipo = tipo;
                InitializeComponent();
                Ini(orden, cadena);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Chains to the two-argument constructor with order 0, so the dialog opens on name search
        /// with no query run and Tipo left at the default value of TipoTercero.
        /// </summary>
        public frmConsultaTercero() : this(0, null)
        {
        }
        public frmConsultaTercero(int orden) : this(orden, null)
        {
        }
        /// <summary>
        /// Same setup as the three-argument constructor, except Tipo is not assigned and keeps its
        /// default value.
        /// </summary>
        public frmConsultaTercero(int orden, string cadena)
        {
            try
            {
                InitializeComponent();
                Ini(orden, cadena);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Order codes: 0 selects name search and only focuses the text box; 1 to 7 check code,
        /// RUC/CI, name, trade name, contact, seller code or collector code and run the query at
        /// once. Checking a radio button also fires its CheckedChanged handler where one is wired.
        /// </summary>
        private void Ini(int orden, string cadena)
        {
            txtCadena.Text = cadena;
            if (orden.Equals(0))
            {
                rbtNombre.Checked = true;
                txtCadena.Focus();
            }
            else
            {
                if (orden.Equals(1))
                    rbtCodigo.Checked = true;
                if (orden.Equals(2))
                    rbtRucCi.Checked = true;
                if (orden.Equals(3))
                    rbtNombre.Checked = true;
                if (orden.Equals(4))
                    rbtNombreComercial.Checked = true;
                if (orden.Equals(5))
                    rbtContacto.Checked = true;
                if (orden.Equals(6))
                    rbtCodigoVendedor.Checked = true;
                if (orden.Equals(7))
                    rbtCodigoRecaudador.Checked = true;
                // Runs for any non-zero order; a value above 7 checks no button and runs no
                // lookup, so the grid is bound to whatever _Terceros already holds.
                ConsultarDetalle(orden, cadena);
            }
        }

        /// <summary>
        /// Blank input becomes "*", then every "*" becomes "%": "" gives "%", and "ab*c*" gives
        /// "ab%c%". The order picks one Terceros lookup; orders 1 to 5 filter by Tipo, while 6 and
        /// 7 do not.
        /// </summary>
        private void ConsultarDetalle(int orden, string cadbus)
        {
            try
            {
                if (string.IsNullOrEmpty(cadbus)) cadbus = "*";
                cadbus = cadbus.Replace("*", "%");
                // Order 0 looks up by numeric id, so the text must convert to an int; "%" or other
                // non-numeric text throws and ends in the catch's message box.
                if (orden.Equals(0))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarId(Convert.ToInt32(cadbus));
                if (orden.Equals(1))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarCodigoLike(Tipo, cadbus);
                if (orden.Equals(2))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(Tipo, cadbus);
                if (orden.Equals(3))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarNombreLike(Tipo, cadbus);
                if (orden.Equals(4))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarNombreComercialLike(Tipo, cadbus);
                if (orden.Equals(5))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarContactoLike(Tipo, cadbus);
                if (orden.Equals(6))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarCodigoVendedorLike(cadbus);
                if (orden.Equals(7))
                    _Terceros = Negocio.Sistema.Terceros.Get().ConsultarCodigoRecaudadorLike(cadbus);
                // The columns' DataPropertyName values show Codigo, Nombre, Identificacion,
                // NombreComercial and Contacto. A null result still rebinds the grid but leaves
                // the Aceptar button and the grid's enabled state as they were.
                grdDetalle.DataSource = _Terceros;
                if (_Terceros != null)
                {
                    // A non-empty result enables accepting and moves focus to the grid so Enter
                    // takes the current row. An empty result sends focus back to the text, with it
                    // selected for retyping.
                    if (_Terceros.Count > 0)
                    {
                        btnAceptar.Enabled = true;
                        grdDetalle.Enabled = true;
                        grdDetalle.Focus();
                    }
                    else
                    {
                        btnAceptar.Enabled = false;
                        grdDetalle.Enabled = false;
                        txtCadena.Focus();
                        txtCadena.SelectAll();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Reads the party at the grid's current row, checks its role flags against Tipo, and sets
        /// ValReturn and OkReturn. The index lookup relies on the grid being bound to _Terceros
        /// with no sortable column, so row order matches list order. Any exception, such as from a
        /// null _Terceros or a null role string, is shown and leaves the return values unset by
        /// this call.
        /// </summary>
        private void AsignaCliente()
        {
            try
            {
                if (_Terceros.Count > 0)
                {
                    if (_Terceros[grdDetalle.CurrentRow.Index] == null)
                    {
                        MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    int _terceroid = Convert.ToInt32(_Terceros[grdDetalle.CurrentRow.Index].TerceroId);
                    bool esCliente = false,
                        esProveedor = false,
                        esVendedor = false,
                        esEmpleado = false,
                        esTransportista = false;

                    string cliente = _Terceros[grdDetalle.CurrentRow.Index].Cliente,
                        proveedor = _Terceros[grdDetalle.CurrentRow.Index].Proveedor,
                        vendedor = _Terceros[grdDetalle.CurrentRow.Index].Vendedor,
                        empleado = _Terceros[grdDetalle.CurrentRow.Index].Empleado,
                        transportista = _Terceros[grdDetalle.CurrentRow.Index].Transportista,
                    //Variables de Uso (mensajes)
                        esCli = "",
                        esPro = "",
                        esVen = "",
                        esEmp = "",
                        esTra = "";

                    // A role flag counts only when its text is "S" in any case, so "s" counts too.
                    // Each match also adds a bracketed tag for the prompt.
                    if (cliente.ToUpper().Equals("S"))
                    {
                        esCliente = true;
                        esCli = "[Cliente]";
                    }
                    if (proveedor.ToUpper().Equals("S"))
                    {
                        esProveedor = true;
                        esPro = "[Proveedor]";
                    }
                    if (vendedor.ToUpper().Equals("S"))
                    {
                        esVendedor = true;
                        esVen = "[Vendedor]";
                    }
                    if (empleado.ToUpper().Equals("S"))
                    {
                        esEmpleado = true;
                        esEmp = "[Empleado]";
                    }
                    if (transportista.ToUpper().Equals("S"))
                    {
                        esTransportista = true;
                        esTra = "[Transportista]";
                    }


                    // Example: Cliente "S" and Vendedor "s" give "[Cliente][Vendedor]".
                    string estipos = esCli + esPro + esVen + esEmp + esTra;
                    //validar que sea del tipo del área Comercial
                    bool estipo = false;
                    string veneste = null;
                    // estipo becomes true when the party lacks the role Tipo asks for, and veneste
                    // holds that role's name for the prompts. A Tipo outside these five cases
                    // leaves estipo false, so the id is returned without a role check.
                    switch (Tipo)
                    {
                        case TipoTercero.Cliente:
                            if (!esCliente)
                                estipo = true;
                            veneste = "Cliente";
                            break;
                        case TipoTercero.Proveedor:
                            if (!esProveedor)
                                estipo = true;
                            veneste = "Proveedor";
                            break;
                        case TipoTercero.Vendedor:
                            if (!esVendedor)
                                estipo = true;
                            veneste = "Vendedor";
                            break;
                        case TipoTercero.Empleado:
                            if (!esEmpleado)
                                estipo = true;
                            veneste = "Empleado";
                            break;
                        case TipoTercero.Transportista:
                            if (!esTransportista)
                                estipo = true;
                            veneste = "Transportista";
                            break;
                    }
                    // Answering Yes adds the role, then offers the party's edit screen for it, and
                    // accepts the id; a role that cannot be added leaves OkReturn false. Answering
                    // No returns with no value and OkReturn false.
                    if (estipo)
                    {
                        // The DialogResult is compared as text, so "Yes" means the Yes button was
                        // pressed.
                        var msg = MessageBox.Show(@"El tercero que usted seleccionó es " + estipos + @" pero no es " + veneste +
                                                        @"¿Desea agregarlo automaticamente como " + veneste + " en este momento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        if (msg == "Yes")
                        {
                            Negocio.Sistema.Terceros.Get().AgregarRol(Tipo, _terceroid);
                            msg = MessageBox.Show(@"Desea modificar alguna información del " + veneste + @" agregado?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (msg == "Yes")
                            {
                                // The edit form's outcome is not inspected; the id is accepted
                                // after it closes, whatever the user did there.
                                using (var edicion = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Modificar, _terceroid, Tipo))
                                {
                                    edicion.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            ValReturn = null;
                            OkReturn = false;
                            return;
                        }
                    }
                    // Reached when the party already has the role or the role was just added.
                    ValReturn = _terceroid;
                    OkReturn = true;
                }
                else
                {
                    OkReturn = false;
                    ValReturn = null;
                    MessageBox.Show("Seleccione un cliente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Closes right after AsignaCliente whatever OkReturn ends up as, so declining the role
        /// prompt also closes the dialog with no value.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Terceros != null && _Terceros.Count > 0)
            {
                AsignaCliente();
                Close();
            }
        }
        /// <summary>
        /// Disables Aceptar first so that only a non-empty result enables it again. Radio buttons
        /// in one group are mutually exclusive, so at most one lookup runs; with none checked,
        /// nothing is searched.
        /// </summary>
        private void BtnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                btnAceptar.Enabled = false;
                if (rbtCodigo.Checked.Equals(true))
                    ConsultarDetalle(1, txtCadena.Text);
                if (rbtRucCi.Checked.Equals(true))
                    ConsultarDetalle(2, txtCadena.Text);
                if (rbtNombre.Checked.Equals(true))
                    ConsultarDetalle(3, txtCadena.Text);
                if (rbtNombreComercial.Checked.Equals(true))
                    ConsultarDetalle(4, txtCadena.Text);
                if (rbtContacto.Checked.Equals(true))
                    ConsultarDetalle(5, txtCadena.Text);
                if (rbtCodigoVendedor.Checked.Equals(true))
                    ConsultarDetalle(6, txtCadena.Text);
                if (rbtCodigoRecaudador.Checked.Equals(true))
                    ConsultarDetalle(7, txtCadena.Text);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// CancelButton is also this button, so Escape closes the dialog the same way without
        /// touching ValReturn or OkReturn here.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enabled only after a non-empty search, which keeps this button from running
        /// AsignaCliente on an empty list.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            AsignaCliente();
            Close();
        }

        /// <summary>
        /// KeyData includes modifiers, so only a plain Enter starts a search; Shift+Enter does not.
        /// </summary>
        private void txtCadena_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return)) BtnBuscar_Click(this, e);
        }

        /// <summary>
        /// Enter on the grid accepts the current row and closes, guarded the same way as a
        /// double-click.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return) && _Terceros != null && _Terceros.Count > 0) btnAceptar_Click(this, e);
        }

        /// <summary>
        /// Handler for the hidden menu's F5 item; the other tsi handlers do the same for F6 to F9,
        /// each with its own search field. Focusing and selecting the text lets the user type over
        /// the previous search at once.
        /// </summary>
        private void tsiCodigo_Click(object sender, EventArgs e)
        {
            rbtCodigo.Checked = true;
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void tsiRUC_Click(object sender, EventArgs e)
        {
            rbtRucCi.Checked = true;
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void tsiNombre_Click(object sender, EventArgs e)
        {
            rbtNombre.Checked = true;
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void tsiNombreComercial_Click(object sender, EventArgs e)
        {
            rbtNombreComercial.Checked = true;
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void tsiContacto_Click(object sender, EventArgs e)
        {
            rbtContacto.Checked = true;
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        /// <summary>
        /// CheckedChanged fires both when a button is checked and when it is unchecked, so
        /// switching between two wired buttons runs this focus-and-select twice with the same
        /// effect. The seller and collector code buttons have no such handler.
        /// </summary>
        private void rbtCodigo_CheckedChanged(object sender, EventArgs e)
        {
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void rbtRucCi_CheckedChanged(object sender, EventArgs e)
        {
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void rbtNombre_CheckedChanged(object sender, EventArgs e)
        {
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void rbtNombreComercial_CheckedChanged(object sender, EventArgs e)
        {
            txtCadena.Focus();
            txtCadena.SelectAll();
        }

        private void rbtContacto_CheckedChanged(object sender, EventArgs e)
        {
            txtCadena.Focus();
            txtCadena.SelectAll();
        }
    }
}
