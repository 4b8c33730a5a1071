/*
 * Registers a tax withholding against one of a supplier's unpaid invoices. The user picks a
 * supplier through the search dialog, or by pressing Enter in the identification or name box, and
 * that supplier's pending invoices load into the grid through _BindingSource. "Generar" has the
 * business object compute a withholding for the selected row's payable, and "Guardar" validates
 * it, stores it and resets the form. _CuentaPorPagar.Retencion is the shared state behind the
 * totals shown; it is replaced with an empty one whenever the grid selection changes. Guardar
 * relies on the CompraId last set by GenerarRetencion and on the grid's current row.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Negocio.Winforms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Controles;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.CuentasPorPagar
{
    public partial class frmEdicionRetencionImpuestoProveedor : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Supplier id set by BuscarTercero only when the found supplier has a positive id. Guardar
        /// refuses to save while it is 0, and resets it to 0 after a save.
        /// </summary>
        private int TerceroId = 0;

        /// <summary>
        /// Id of the first purchase linked to the selected payable, set in GenerarRetencion and
        /// passed to Agregar in Guardar.
        /// </summary>
        private int CompraId = 0;

        /// <summary>
        /// Pending invoices of the current supplier; _BindingSource and the grid show this same
        /// list. The grid row index is used directly as an index into it, which holds because the
        /// grid columns are not sortable.
        /// </summary>
        private List<DetalleDebitosCuentaPorPagar> _Debitos = new List<DetalleDebitosCuentaPorPagar>();

        /// <summary>
        /// Holds the withholding being edited; its totals feed MostrarTotales and its Retencion is
        /// what Guardar stores.
        /// </summary>
        private Ixmezo.Negocio.CuentasPorPagar.CuentaPorPagar _CuentaPorPagar = new Ixmezo.Negocio.CuentasPorPagar.CuentaPorPagar();

        private BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// GenerarRetencion only asks for a computed withholding while this is true. It is set to
        /// true again on selection change, after a save and when a save fails.
        /// </summary>
        private bool Reemplazar = true;
        
        public frmEdicionRetencionImpuestoProveedor()
        {
            InitializeComponent();
            // Starts the date box at the system's current date, in short-date form so it fits the
            // box's mask.
            txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
        }

        /// <summary>
        /// Loads an existing withholding by series and number into _CuentaPorPagar.Retencion and
        /// returns whether it exists. On a miss, Retencion is replaced with an empty one, so the
        /// totals show zeros and the view button is hidden. On an exception, the message is shown
        /// and the value of existe at that point is returned.
        /// </summary>
        private bool Buscar(string serie, int numero)
        {
            bool existe = false;
            try
            {
                existe = _CuentaPorPagar.Retencion.Buscar(serie, numero);

                if (existe)
                {
                    MostrarTotales();
                    btnVerDocumento.Visible = true;
                    MessageBox.Show("Retención encontrada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    _CuentaPorPagar.Retencion = new Ixmezo.Negocio.Compras.Retencion();
                    MostrarTotales();
                    btnVerDocumento.Visible = false;
                    MessageBox.Show("La Retención no fue encontrada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                return  existe;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            return existe;
        }

        /// <summary>
        /// Discards the current withholding, then locks the series and number inputs and hides the
        /// view button.
        /// </summary>
        private void ConfigurarOrigenRetencion()
        {
            try
            {
                _CuentaPorPagar.Retencion = new Ixmezo.Negocio.Compras.Retencion();
                MostrarTotales();

                txtSerie.Enabled = false;
                txtNumero.Enabled = false;
                btnVerDocumento.Visible = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero mTercero = new Tercero();

                // orden chooses the lookup: 0 by id, 1 by code, 2 by identification, 3 by name.
                // For example, Enter in txtIdentificacion passes 2. With 0, Convert.ToInt32 throws
                // on non-numeric text and the catch shows the message.
                switch (orden)
                {
                    case 0://Id
                        mTercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1://Codigo
                        mTercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2://Identificacion
                        mTercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3://Nombre
                        mTercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }

                if (mTercero != null)
                {
                    txtIdentificacion.Text = mTercero.Identificacion;
                    txtNombreProveedor.Text = mTercero.Nombre;
                    // A found supplier with a non-positive id fills the text boxes but keeps the
                    // previous TerceroId and invoice list.
                    if (mTercero.TerceroId > 0)
                    {
                        TerceroId = mTercero.TerceroId;
                        _Debitos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarFacturasPorCancelar(TerceroId);
                        _BindingSource.DataSource = _Debitos;
                        grdDetalleDebitos.DataSource = _BindingSource;
                        
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Copies the three totals of the current withholding into the read-only boxes as decimal
        /// strings. Guardar later parses these same texts back with Convert.ToDecimal.
        /// </summary>
        private void MostrarTotales()
        {
            try
            {
                txtValorRetenidoImpuesto.Text = _CuentaPorPagar.Retencion.TotalRetencionIVA.ToString();
                txtValorRetenidoRenta.Text = _CuentaPorPagar.Retencion.TotalRetencionImpuestoRenta.ToString();
                txtTotal.Text = _CuentaPorPagar.Retencion.Total.ToString();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void GenerarRetencion()
        {
            try
            {
                // Without loaded invoices there is no current row to index _Debitos with.
                if (!(_Debitos.Count > 0))
                {
                    MessageBox.Show("Seleccione una factura...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Looks up the purchases behind the selected row's payable. Only the first one is
                // kept; for example, if the payable has two purchases, CompraId gets the first
                // one's id.
                List<Compra> mCompras = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCuentasPorPagar(_Debitos[grdDetalleDebitos.CurrentRow.Index].CuentaPorPagarId);

                if (!(mCompras.Count > 0))
                {
                    MessageBox.Show("Compra no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                CompraId = mCompras[0].CompraId;

                if (Reemplazar)
                {
                    MessageBox.Show("La retención se generará automaticamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Has the business object compute the withholding for the selected payable;
                    // MostrarTotales then shows whatever totals _CuentaPorPagar.Retencion holds.
                    _CuentaPorPagar.ProcesarRetencion(_Debitos[grdDetalleDebitos.CurrentRow.Index].CuentaPorPagarId);
                }

                MostrarTotales();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Runs its checks in order: confirmation, date format, supplier, amounts (unless the
        /// zero-amount flag is "S"), invoice list, then the withholding's own total. The first
        /// failing check shows a message and returns. On success it stores the withholding and
        /// resets the form for the next entry.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string resp = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                       MessageBoxDefaultButton.Button1).ToString();

                // DialogResult.No turns into the string "No" here.
                if (resp == "No")
                {
                    return;
                }

                // The pattern requires two digits, a separator, two digits, the same separator
                // again (the \1 back-reference) and four digits, with optional surrounding spaces.
                // So dd/mm/yyyy passes and dd/mm-yyyy does not.
                if (!Regex.IsMatch(txtFecha.Text, @"^\s*\d{2}(/|-)\d{2}\1\d{4}\s*$"))
                {
                    MessageBox.Show("Error en el formato de fecha de emisión.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!(TerceroId > 0))
                {
                    MessageBox.Show("Seleccione un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                if (string.IsNullOrEmpty(txtFecha.Text))
                {
                    MessageBox.Show("Seleccione una fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                // When RetencionRentaMontoCero is "S" (any case), both amount checks are skipped,
                // so a zero-amount withholding can be saved.
                if (!_CuentaPorPagar.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    if (string.IsNullOrEmpty(txtTotal.Text) || Convert.ToDecimal(txtTotal.Text.ToString()) <= 0)
                    {
                        MessageBox.Show("Ingrese valores de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTotal.Focus();
                        return;
                    }

                    // The shown IVA and income tax amounts must add up exactly to the shown total.
                    // For example, 12.00 + 3.00 against 15.00 passes, while 12.00 + 3.00 against
                    // 15.01 stops with a message.
                    if ((Convert.ToDecimal(txtValorRetenidoImpuesto.Text) + Convert.ToDecimal(txtValorRetenidoRenta.Text)) != Convert.ToDecimal(txtTotal.Text))
                    {
                        MessageBox.Show("La suma de los valores retenidos no coinciden con el monto de pago.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTotal.Focus();
                        return;
                    }
                }

                if (!(_Debitos.Count > 0))
                {
                    MessageBox.Show("Seleccione una factura/débito...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                // The same "S" flag also skips the check on the withholding's own Total, which the
                // boxes only mirror.
                if (!_CuentaPorPagar.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    if (_CuentaPorPagar.Retencion.Total <= 0)
                    {
                        MessageBox.Show("El monto de la retención debe ser mayor a cero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                
                _CuentaPorPagar.TerceroId = TerceroId;
                _CuentaPorPagar.Retencion.TerceroId = TerceroId;

                // Emission and due date both come from the one date box, parsed with
                // Convert.ToDateTime under the current culture.
                _CuentaPorPagar.FechaEmision = Convert.ToDateTime(txtFecha.Text);
                _CuentaPorPagar.FechaVencimiento = Convert.ToDateTime(txtFecha.Text);
                _CuentaPorPagar.Monto = Convert.ToDecimal(_CuentaPorPagar.Retencion.Total);

                // Stores the withholding with the purchase from the last generation and the
                // payable of the currently selected grid row.
                int RetencionImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(CompraId, _CuentaPorPagar.Retencion, _Debitos[grdDetalleDebitos.CurrentRow.Index].CuentaPorPagarId, false);

                // Clearing the list in place raises no change notification, so ResetBindings below
                // makes the grid show it empty.
                _Debitos.Clear();
                _CuentaPorPagar.Retencion = new Negocio.Compras.Retencion(); ;

                Reemplazar = true;
                _BindingSource.ResetBindings(false);
                MostrarTotales();

                // Puts the inputs back to the values the form starts with, so the next supplier
                // starts from a blank entry.
                txtIdentificacion.Text = null;
                txtNombreProveedor.Text = null;
                TerceroId = 0;
                txtSerie.Text = "001001";
                txtNumero.Text = "0";

                txtValorRetenidoImpuesto.Text = "0.00";
                txtValorRetenidoRenta.Text = "0.00";
                txtTotal.Text = "0.00";

                txtIdentificacion.Focus();
                MessageBox.Show("Documento enlazado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                // On failure only Reemplazar is reset; the entered supplier, invoices and
                // withholding stay so the user can retry.
                Reemplazar = true;
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Opens the print preview for the withholding voucher document type with the given id. Any
        /// exception is replaced by a generic message.
        /// </summary>
        private void Imprimir(int retencionId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante f = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION, retencionId);
                f.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// The dialog returns the chosen supplier's id, so the lookup runs by id (orden 0).
        /// </summary>
        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaTercero f = new Ixmezo.Negocio.Winforms.frmConsultaTercero();
            f.ShowDialog();

            if (f.OkReturn)
            {
                BuscarTercero(f.ValReturn.ToString(), 0);
            }
        }

        private void btnFecha_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens at the date currently typed, and its choice is written back
                // in short-date form.
                txtFecha.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFecha.Text).ToShortDateString();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnGenerarRetencion_Click(object sender, EventArgs e)
        {
            GenerarRetencion();
        }

        private void rbtCancelar_CheckedChanged(object sender, EventArgs e)
        {
            grdDetalleDebitos.Enabled = true;
        }

        private void rbtSoloRegistrar_CheckedChanged(object sender, EventArgs e)
        {
            grdDetalleDebitos.Enabled = false;
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Discards any generated withholding so the totals never belong to a different invoice
        /// than the one selected. The user must press "Generar" again.
        /// </summary>
        private void grdDetalleDebitos_SelectionChanged(object sender, EventArgs e)
        {
            _CuentaPorPagar.Retencion = new Ixmezo.Negocio.Compras.Retencion();
            Reemplazar = true;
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

        /// <summary>
        /// Enter runs a lookup of an existing withholding by series and number.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Convert.ToInt32 throws on empty or non-numeric text; the message is shown to the
                // user.
                try
                {
                    Buscar(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                // Buscar runs again here and shows its own found/not-found message. The detail
                // view opens only when the withholding exists, using the id it loaded.
                if (Buscar(txtSerie.Text, Convert.ToInt32(txtNumero.Text)))
                {
                    Ixmezo.Winforms.Compras.frmConsultaRetencionImpuesto f =
                        new Ixmezo.Winforms.Compras.frmConsultaRetencionImpuesto(_CuentaPorPagar.Retencion.RetencionImpuestoId);
                    f.ShowDialog();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
