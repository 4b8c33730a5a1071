/*
 * Links a credit note to one open invoice or debit of a chosen third party. The user picks the
 * party by identification, by name or through a lookup dialog, and BuscarTercero loads that
 * party's open debits into the grid through _BindingSource. Pressing Enter in txtNumero runs
 * Buscar, which loads _NotaCredito and shows its total in txtMonto. Guardar checks the party, the
 * amount and the debits, links _NotaCredito to the debit at the grid's current row, and then
 * resets the form for the next entry. TerceroId, _Debitos and _NotaCredito are the state these
 * steps share and reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.CuentasPorCobrar
{
    public partial class frmRelacionarNotaCredito : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Id of the selected third party; zero means none is selected, and Guardar refuses to save
        /// in that case.
        /// </summary>
        private int TerceroId = 0;
        private int CompraId = 0;
        /// <summary>
        /// Open debits of the selected party; the grid is bound to this list through
        /// _BindingSource, so a grid row index selects the matching item here.
        /// </summary>
        private List<DetalleDebitosCuentaPorCobrar> _Debitos = new List<DetalleDebitosCuentaPorCobrar>();
        /// <summary>
        /// Credit note being linked; a fresh empty instance stands for none found, and its Total is
        /// what MostrarTotales writes into txtMonto.
        /// </summary>
        private Ixmezo.Negocio.CuentasPorCobrar.CuentaPorCobrar _NotaCredito = new Ixmezo.Negocio.CuentasPorCobrar.CuentaPorCobrar();
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        private bool Reemplazar = true;

        public frmRelacionarNotaCredito()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up the note with the fixed code 33 plus the series and number; only a hit
        /// refreshes the total, shows the view button and reports success, while a miss changes
        /// nothing and shows no message.
        /// </summary>
        private void Buscar(string serie, int numero)
        {
            try
            {
                if (_NotaCredito.Buscar(33, serie, numero))
                {
                    MostrarTotales();
                    btnVerDocumento.Visible = true;
                    System.Windows.Forms.MessageBox.Show("Retención encontrada satisfactoriamente.",Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops any loaded note, so txtMonto shows an empty note's total, then locks series and
        /// number entry and hides the view button.
        /// </summary>
        private void ConfigurarOrigenRetencion()
        {
            try
            {
                _NotaCredito = new Ixmezo.Negocio.CuentasPorCobrar.CuentaPorCobrar();
                MostrarTotales();
                txtSerie.Enabled = false;
                txtNumero.Enabled = false;
                btnVerDocumento.Visible = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden chooses the search: 0 by id (cadbus must parse as an integer or Convert throws and
        /// the catch reports it), 1 by code, 2 by identification, 3 by name; any other value keeps
        /// the new empty Tercero.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero objTercero = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {
                    case 0:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                if (objTercero != null)
                {                    
                    this.txtIdentificacion.Text = objTercero.Identificacion;
                    this.txtNombreProveedor.Text = objTercero.Nombre;
                    // Debits are loaded only for a positive id, so a result without one updates
                    // the text boxes but keeps the previous TerceroId and grid contents.
                    if (objTercero.TerceroId > 0)
                    {
                        this.TerceroId = objTercero.TerceroId;                        
                        this._Debitos = Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarFacturasDebitosPorCancelar(this.TerceroId);
                        // The grid is bound through _BindingSource rather than directly to the
                        // list, so ResetBindings in Guardar can refresh it after the list is
                        // cleared.
                        _BindingSource.DataSource = this._Debitos;
                        this.grdDetalleDebitos.DataSource = _BindingSource;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarTotales()
        {
            try
            {
                // Uses decimal.ToString with the current culture, and the amount checks in Guardar
                // parse this text back with Convert.ToDecimal.
                this.txtMonto.Text = (this._NotaCredito.Total).ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                // The dialog result is compared by its enum name, so "No" matches DialogResult.No
                // and any other answer goes on to the checks.
                string guardar = System.Windows.Forms.MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();
                if (guardar == "No")
                {
                    return;
                }
                if (TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Text that is not numeric makes Convert.ToDecimal throw, and the catch shows the
                // exception message instead of this prompt.
                if (string.IsNullOrEmpty(this.txtMonto.Text) || Convert.ToDecimal(this.txtMonto.Text.ToString()) <= 0.00m)
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese valores de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtMonto.Focus();
                    return;
                }
                if (_Debitos.Count <= 0)
                {
                    MessageBox.Show("Seleccione una factura/débito...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Checks the note's Monto, which is a separate value from the Total shown in
                // txtMonto.
                if (_NotaCredito.Monto <= 0)
                {
                    MessageBox.Show("El monto de la retención debe ser mayor a cero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The debit is taken from the grid's current row index; with the grid bound to
                // _Debitos, row 2 maps to _Debitos[2].
                Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().RelacionarNotaCredito(_NotaCredito.CuentaPorCobrarId, this._Debitos[this.grdDetalleDebitos.CurrentRow.Index].CuentaPorCobrarId);
                // Clearing the list and then calling ResetBindings(false) makes the grid show no
                // rows for the next entry.
                this._Debitos.Clear();                
                this.Reemplazar = true;
                _BindingSource.ResetBindings(false);
                // _NotaCredito is replaced with an empty one, so the linked credit note's total
                // is not shown or linked again.
                _NotaCredito = new Ixmezo.Negocio.CuentasPorCobrar.CuentaPorCobrar();
                // Shows the empty note's total before the text boxes are cleared and TerceroId
                // returns to zero.
                MostrarTotales();
                this.txtIdentificacion.Text = null;
                this.txtNombreProveedor.Text = null;
                this.TerceroId = 0;
                
                // Series, number and amount go back to the same values the designer sets at
                // startup.
                this.txtSerie.Text = "001001";
                this.txtNumero.Text = "0";
                this.txtMonto.Text = "0.00";
                this.txtIdentificacion.Focus();
                System.Windows.Forms.MessageBox.Show("Documento enlazado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure in validation or linking leaves the form as it was, with only the
                // message shown.
                this.Reemplazar = true;
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Imprimir(int retencionId)
        {
            try
            {
                // Opens the print dialog for the given id under the COMPRAS_COMPROBANTE_RETENCION
                // document type; any exception becomes a generic error message.
                Ixmezo.Reportes.frmImpresionComprobante Imprime = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION, retencionId);
                Imprime.ShowDialog();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            // The lookup dialog returns the chosen id in ValReturn, which is then searched with
            // orden 0, meaning by id.
            Ixmezo.Negocio.Winforms.frmConsultaTercero ConsultaTerceros = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null);
            ConsultaTerceros.ShowDialog();
            if (ConsultaTerceros.OkReturn)
            {
                BuscarTercero(ConsultaTerceros.ValReturn.ToString(), 0);
            }
            // ShowDialog does not dispose the form, so it is disposed here whether or not a party
            // was chosen.
            ConsultaTerceros.Dispose();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so only a plain Enter triggers the search by
                // identification.
                if (e.KeyData.Equals(System.Windows.Forms.Keys.Return))
                {
                    BuscarTercero(this.txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtCancelar_CheckedChanged(object sender, EventArgs e)
        {
            this.grdDetalleDebitos.Enabled = true;
        }

        private void rbtSoloRegistrar_CheckedChanged(object sender, EventArgs e)
        {
            this.grdDetalleDebitos.Enabled = false;
        } 

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(System.Windows.Forms.Keys.Return))
                {
                    BuscarTercero(this.txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each selection change shows the credit note total again; the amount shown does not
        /// depend on which debit row is selected.
        /// </summary>
        private void grdDetalleDebitos_SelectionChanged(object sender, EventArgs e)
        {
            this.Reemplazar = true;
            MostrarTotales();
        }

        private void rbtBuscarRetencion_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurarOrigenRetencion();
        }

        private void rbtGenerarRetencion_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurarOrigenRetencion();
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                // Text that is not a whole number or is too large is refused with a message;
                // MaxLength of 9 on txtNumero keeps typed input within int range.
                int numero;
                if (!int.TryParse(txtNumero.Text, out numero))
                {
                    MessageBox.Show("Ingrese un número válido.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The series is passed as typed, so the lookup uses whatever is in txtSerie
                // together with the parsed number.
                Buscar(txtSerie.Text, numero);
            }
        }

        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the document view for the loaded note's id; Buscar makes this button
                // visible only after a successful lookup.
                frmConsultaDocumentoCuentaPorCobrar objFrm = new frmConsultaDocumentoCuentaPorCobrar(_NotaCredito.CuentaPorCobrarId);
                objFrm.ShowDialog();
                objFrm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        
    }
}
