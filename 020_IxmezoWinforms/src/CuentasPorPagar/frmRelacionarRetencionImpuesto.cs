/*
 * Links a tax-withholding receipt to one pending payable debit of a supplier. A supplier search or
 * the payable constructor fills TerceroId and loads the supplier's pending debits into _Debitos,
 * which the grid shows through _BindingSource. A receipt lookup, by id or by series and number,
 * fills RetencionImpuestoId and the read-only totals. Guardar sends the receipt id and the
 * CuentaPorPagarId of the grid's current row to the business layer, then clears the shared state
 * for the next relation. The two parameterized constructors preload this state, lock the inputs
 * they already answer, and set Cerrar so the form closes after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using Tercero = Ixmezo.Entidades.Tercero;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;


namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// Edit form whose state lives in the id fields and in _Debitos below; every lookup method
    /// writes into those fields rather than returning data.
    /// </summary>
    public class frmRelacionarRetencionImpuesto : Ixmezo.Winforms.Formularios.Edicion
    {
        #region controles
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnBuscarProveedor;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalleDebitos;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaVencimiento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSaldo;
        private Ixmezo.Winforms.Controles.Label lblMonto;
        private Ixmezo.Winforms.Controles.NumericBox txtTotal;
        private Ixmezo.Winforms.Controles.NumericBox txtValorRetenidoIVA;
        private Ixmezo.Winforms.Controles.NumericBox txtValorRetenidoRenta;
        private Ixmezo.Winforms.Controles.Label lblValorRetenidoRenta;
        private Ixmezo.Winforms.Controles.Label lblValorRetenidoImpuesto;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.Button btnBuscarDocumento;
        private Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region miembros
        /// <summary>
        /// Supplier id, where 0 means none is selected; Guardar refuses to save while it is 0 or
        /// less. BuscarTercero, BuscarCuentaPorPagar and both BuscarRetencion overloads all write
        /// it, so the last lookup run decides its value.
        /// </summary>
        private Int32 TerceroId = 0;
        private Int32 CompraId = 0;
        /// <summary>
        /// Receipt id, where 0 means none is loaded; only the BuscarRetencion overloads set it to a
        /// real id, and Guardar resets it to 0 after saving.
        /// </summary>
        private Int32 RetencionImpuestoId = 0;
        /// <summary>
        /// Holds the payable passed to the payable constructor.
        /// </summary>
        private Int32 CuentaPorPagarId = 0;
        /// <summary>
        /// True only when a parameterized constructor built the form; Guardar then closes the form
        /// after a successful relation instead of leaving it open for another.
        /// </summary>
        Boolean Cerrar = false;


        /// <summary>
        /// Debits shown in the grid. Grid row i is _Debitos[i] because the columns are NotSortable
        /// and the binding source has no filter, and Guardar and the double-click handler rely on
        /// that by indexing with CurrentRow.Index.
        /// </summary>
        List<Ixmezo.Clases.DetalleDebitosCuentaPorPagar> _Debitos = new List<Ixmezo.Clases.DetalleDebitosCuentaPorPagar>();
        /// <summary>
        /// Binds the grid to _Debitos; when the list is cleared in place, ResetBindings is needed
        /// for the grid to redraw.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        private Boolean Reemplazar = true;
        #endregion

        #region constructor
        /// <summary>
        /// Leaves every input enabled so the user searches for both the supplier and the receipt.
        /// </summary>
        public frmRelacionarRetencionImpuesto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Preloads from a receipt and disables the supplier and receipt inputs, so the user only
        /// chooses the grid row to relate.
        /// </summary>
        public frmRelacionarRetencionImpuesto(Int32 retencionImpuestoId, Int32 terceroId)
        {
            Cerrar = true;
            CuentaPorPagarId = 0;
            RetencionImpuestoId = retencionImpuestoId;
            TerceroId = 0;
            InitializeComponent();
            txtIdentificacion.Enabled = false;
            txtNombreProveedor.Enabled = false;
            txtSerie.Enabled = false;
            txtNumero.Enabled = false;
            btnBuscarProveedor.Enabled = false;
            btnBuscarDocumento.Enabled = false;
            // Runs before BuscarRetencion so the grid is filled by supplier id (orden 0);
            // BuscarRetencion then overwrites TerceroId with the receipt's supplier, or with 0
            // when the receipt is not found, which makes Guardar refuse.
            BuscarTercero(terceroId.ToString(), 0);
            BuscarRetencion(retencionImpuestoId);
        }


        /// <summary>
        /// Preloads from a payable and locks only the supplier inputs; the receipt series and
        /// number stay editable so the user can look up the receipt to relate.
        /// </summary>
        public frmRelacionarRetencionImpuesto(Int32 cuentaPorPagarId)
        {
            Cerrar = true;
            CuentaPorPagarId = cuentaPorPagarId;
            RetencionImpuestoId = 0;
            TerceroId = 0;
            InitializeComponent();
            txtIdentificacion.Enabled = false;
            txtNombreProveedor.Enabled = false;
            btnBuscarProveedor.Enabled = false;
            // Leaves the grid with at most the rows of this payable that still have a positive
            // balance.
            BuscarCuentaPorPagar(cuentaPorPagarId);
        }
        #endregion

        #region metodos privados
        /// <summary>
        /// Looks the receipt up by id and uses the first row returned. On a hit it fills the id,
        /// the supplier and the totals and shows the detail button. On no rows it restores the
        /// defaults, hides the button, warns and returns false. An exception is shown and returns
        /// false without resetting the fields.
        /// </summary>
        private Boolean BuscarRetencion(Int32 retencionImpuestoId)
        {
            try
            {
                List<RetencionImpuesto> entidades = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuestoId);
                if (entidades.Count > 0)
                {
                    RetencionImpuestoId = entidades[0].RetencionImpuestoId;
                    TerceroId = entidades[0].TerceroId;
                    txtSerie.Text = entidades[0].Serie;
                    txtNumero.Text = entidades[0].Numero.ToString();
                    txtValorRetenidoIVA.Text = entidades[0].TotalRetencionIVA.ToString();
                    txtValorRetenidoRenta.Text = entidades[0].TotalRetencionImpuestoRenta.ToString();
                    txtTotal.Text = entidades[0].Total.ToString();
                    // The detail button stays usable in the receipt constructor even though the
                    // series and number boxes are disabled.
                    this.btnBuscarDocumento.Visible = true;
                    return true;
                }
                else
                {
                    // Clearing TerceroId as well as the receipt blocks Guardar until a supplier
                    // search sets it again, even if the grid still holds another supplier's
                    // debits.
                    RetencionImpuestoId = 0;
                    TerceroId = 0;
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = "0";
                    this.txtValorRetenidoIVA.Text = "0";
                    this.txtValorRetenidoRenta.Text = "0";
                    this.txtTotal.Text = "0";
                    this.btnBuscarDocumento.Visible = false;
                    MessageBox.Show("La Retención no fue encontrada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// Same lookup as the id overload but keyed by series and number, and it never changes the
        /// detail button's visibility. The true result lets the key and button handlers open the
        /// detail view.
        /// </summary>
        private Boolean BuscarRetencion(String serie, Int32 numero)
        {
            try
            {
                List<RetencionImpuesto> retenciones = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Consultar(serie, numero);
                if (retenciones.Count > 0)
                {
                    RetencionImpuestoId = retenciones[0].RetencionImpuestoId;
                    // Replaces the supplier chosen by a supplier search with the receipt's
                    // supplier; the grid is not reloaded here.
                    TerceroId = retenciones[0].TerceroId;
                    txtSerie.Text = retenciones[0].Serie;
                    txtNumero.Text = retenciones[0].Numero.ToString();
                    txtValorRetenidoIVA.Text = retenciones[0].TotalRetencionIVA.ToString();
                    txtValorRetenidoRenta.Text = retenciones[0].TotalRetencionImpuestoRenta.ToString();
                    txtTotal.Text = retenciones[0].Total.ToString();
                    return true;
                }
                else
                {
                    // Resets the same way as the id overload; after a miss the number box shows
                    // "0" again.
                    RetencionImpuestoId = 0;
                    TerceroId = 0;
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = "0";
                    this.txtValorRetenidoIVA.Text = "0";
                    this.txtValorRetenidoRenta.Text = "0";
                    this.txtTotal.Text = "0";
                    MessageBox.Show("La Retención no fue encontrada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region metodos privado
        /// <summary>
        /// Chooses the lookup by orden: 0 by id (Convert.ToInt32 throws on non-integer text, which
        /// the catch shows), 1 by code, 2 by identification and 3 by name, the last three through
        /// the Like searches. An orden outside 0..3 keeps the empty new Tercero, whose blank fields
        /// are written to the boxes.
        /// </summary>
        public void BuscarTercero(String cadbus, int orden)
        {
            try
            {
                Tercero entidades = new Tercero();
                switch (orden)
                {
                    case 0: //id
                        entidades = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1: //codigo
                        entidades = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2://identificacion
                        entidades = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3://nombre
                        entidades = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                // A null result leaves the boxes, TerceroId and the grid as they were.
                if (entidades != null)
                {
                    txtIdentificacion.Text = entidades.Identificacion;
                    txtNombreProveedor.Text = entidades.Nombre;
                    // A result with TerceroId 0 updates only the text boxes and keeps the previous
                    // supplier and debits.
                    if (entidades.TerceroId > 0)
                    {
                        this.TerceroId = entidades.TerceroId;
                        // Replaces the list object, so the binding source must be pointed at the
                        // new list.
                        _Debitos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarFacturasPorCancelar(TerceroId);
                        _BindingSource.DataSource = _Debitos;
                        grdDetalleDebitos.DataSource = _BindingSource;
                        // Saving is only allowed when the supplier has at least one pending debit.
                        if (_Debitos.Count > 0)
                        {
                            btnGuardar.Enabled = true;
                        }
                        else
                        {
                            btnGuardar.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Reads the payable, takes its supplier from the first row, then keeps only that
        /// supplier's pending debits whose id matches and whose balance is above 0. For example, if
        /// the supplier has debits 10, 11 and 12 and the call is for 11 with a balance of 50, the
        /// grid shows one row; with a balance of 0 it shows none and Guardar stays disabled. If
        /// either query returns no rows, indexing [0] throws and the catch shows the error.
        /// </summary>
        public void BuscarCuentaPorPagar(Int32 cuentaPorPagarId)
        {
            try
            {
                List<CuentaPorPagar> documento = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId);
                List<Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(documento[0].TerceroId);

                TerceroId = terceros[0].TerceroId;
                txtIdentificacion.Text = terceros[0].Identificacion;
                txtNombreProveedor.Text = terceros[0].Nombre;

                List<DetalleDebitosCuentaPorPagar> facturas = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarFacturasPorCancelar(TerceroId);
                foreach (DetalleDebitosCuentaPorPagar item in facturas)
                {
                    if (item.CuentaPorPagarId == cuentaPorPagarId && item.Saldo > 0)
                    {
                        // Adds to the list created with the form, which is still empty when only
                        // the constructor calls this method.
                        _Debitos.Add(item);
                    }
                }
                _BindingSource.DataSource = _Debitos;
                grdDetalleDebitos.DataSource = _BindingSource;
                if (_Debitos.Count > 0)
                {
                    btnGuardar.Enabled = true;
                }
                else
                {
                    btnGuardar.Enabled = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, then checks in order that a receipt, a supplier and at least one
        /// debit are present, and stops at the first check that fails with its own message. On
        /// success it relates the receipt to the current grid row and resets the form for the next
        /// relation.
        /// </summary>
        private void Guardar()
        {

            try
            {
                
                // Validar los datos de la cabecera.
                String valor = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString();
                // DialogResult.No.ToString() gives "No", so any other answer continues.
                if (valor == "No")
                {
                    return;
                }

                if (RetencionImpuestoId <= 0)
                {
                    MessageBox.Show("Seleccione una retención...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_Debitos.Count <= 0)
                {
                    MessageBox.Show("Seleccione una factura/débito...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

               
                // The current row's index selects the debit from _Debitos, which matches only
                // because grid rows follow list order.
                Int32 Resultado = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().RelacionarRetencionImpuesto(this.RetencionImpuestoId, _Debitos[this.grdDetalleDebitos.CurrentRow.Index].CuentaPorPagarId );

                // Clearing in place keeps the binding, and ResetBindings(false) makes the grid
                // show no rows. The save button stays enabled, but a second save stops at the
                // empty-list check.
                _Debitos.Clear();
                this.Reemplazar = true;
                _BindingSource.ResetBindings(false);
                txtIdentificacion.Text = null;
                txtNombreProveedor.Text = null;

                RetencionImpuestoId = 0;
                TerceroId = 0;
                this.txtSerie.Text = "001001";
                this.txtNumero.Text = "0";
                this.txtValorRetenidoIVA.Text = "0.00";
                this.txtValorRetenidoRenta.Text = "0.00";
                this.txtTotal.Text = "0.00";
                txtIdentificacion.Focus();

                // Mostrar el Mensaje de que se agrego correctamente. 

                MessageBox.Show("Documento relacionado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only forms built by a parameterized constructor close here.
                if (Cerrar)
                    this.Close();
            }
            catch (Exception e)
            {
                this.Reemplazar = true;
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir(Int32 retencionId)
        {
            try
            {
                // Opens the receipt print view for the withholding document type; any error is
                // replaced by a generic message.
                frmImpresionComprobante _Reporte = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION, retencionId);
                _Reporte.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region metodos de eventos
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();

        }

        /// <summary>
        /// The lookup dialog returns the chosen supplier id in ValReturn, so the search runs with
        /// orden 0. Dispose is called explicitly because a form shown with ShowDialog is not
        /// disposed when it closes.
        /// </summary>
        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaTercero _frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null);
            _frmConsultaTercero.ShowDialog();
            if (_frmConsultaTercero.OkReturn)
            {
                BuscarTercero(_frmConsultaTercero.ValReturn.ToString(), 0);
            }
            _frmConsultaTercero.Dispose();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter searches by identification (orden 2), which can pick a supplier from partial text.
        /// </summary>
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtCancelar_CheckedChanged(object sender, EventArgs e)
        {
            grdDetalleDebitos.Enabled = true;
        }

        private void rbtSoloRegistrar_CheckedChanged(object sender, EventArgs e)
        {
            grdDetalleDebitos.Enabled = false;
        }

        /// <summary>
        /// Enter searches by name (orden 3).
        /// </summary>
        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalleDebitos_SelectionChanged(object sender, EventArgs e)
        {
            Reemplazar = true;
        }


        /// <summary>
        /// Enter looks the receipt up by series and number and opens its detail view only when it
        /// is found. Convert.ToInt32 throws on text that is not an integer, and the error is shown
        /// as a message, as in the button handler below.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (BuscarRetencion(txtSerie.Text, Convert.ToInt32(txtNumero.Text)))
                        VerDocumento();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Handles the magnifier next to the receipt number. It reruns the series-and-number lookup
        /// on the shown values before opening the detail, so the ids always match the boxes.
        /// </summary>
        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                if (BuscarRetencion(txtSerie.Text, Convert.ToInt32(txtNumero.Text)))
                    VerDocumento();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Opens the receipt detail for the current RetencionImpuestoId as a modal dialog and
        /// disposes it after it closes.
        /// </summary>
        private void VerDocumento()
        {
            try
            {
                if (RetencionImpuestoId <= 0)
                {
                    MessageBox.Show("Seleccione una retención de impuestos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Ixmezo.Winforms.Compras.frmConsultaRetencionImpuesto _frm = new Ixmezo.Winforms.Compras.frmConsultaRetencionImpuesto(RetencionImpuestoId);
                _frm.ShowDialog();
                _frm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        /// <summary>
        /// Opens the payable's detail for the grid's current row, read through CurrentRow rather
        /// than the clicked cell's row index. It returns early on an empty list so indexing cannot
        /// fail, and skips rows whose id is 0 or less.
        /// </summary>
        private void grdDetalleDebitos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (this._Debitos.Count <= 0)
                {
                    return;
                }
                if (this._Debitos[this.grdDetalleDebitos.CurrentRow.Index].CuentaPorPagarId > 0)
                {
                    frmConsultaDocumentoCuentaPorPagar _Frm = new frmConsultaDocumentoCuentaPorPagar(this._Debitos[this.grdDetalleDebitos.CurrentRow.Index].CuentaPorPagarId);
                    _Frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also fired by Escape, because the designer makes this button the form's CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the components container, which owns the NumericBox instances created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid columns bind by DataPropertyName to the debit properties, and
        /// btnGuardar starts disabled until a lookup finds debits. txtNumero's MaxLength of 9 keeps
        /// its text within Int32 for Convert.ToInt32: the largest value, 999,999,999, is below
        /// 2,147,483,647. txtSerie starts as "001001", the same default the lookups restore.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelacionarRetencionImpuesto));
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarProveedor = new Ixmezo.Winforms.Controles.Button();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.grdDetalleDebitos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcNombreDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaVencimiento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMonto = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtValorRetenidoIVA = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtValorRetenidoRenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblValorRetenidoRenta = new Ixmezo.Winforms.Controles.Label();
            this.lblValorRetenidoImpuesto = new Ixmezo.Winforms.Controles.Label();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnBuscarDocumento = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.btnClose = new Ixmezo.Winforms.Controles.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Relacionar Retención de Impuestos.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Identificación:";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(8, 400);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(194, 25);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "&Relacionar a Cuenta Por Pagar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = false;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Location = new System.Drawing.Point(113, 58);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new System.Drawing.Size(625, 20);
            this.txtNombreProveedor.TabIndex = 1;
            this.txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProveedor_KeyDown);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AutoTab = false;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(8, 58);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(95, 20);
            this.txtIdentificacion.TabIndex = 0;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProveedor.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(744, 56);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarProveedor.TabIndex = 9;
            this.btnBuscarProveedor.TabStop = false;
            this.btnBuscarProveedor.UseVisualStyleBackColor = true;
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(134, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 126;
            this.label8.Text = "Nombre del Proveedor";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grdDetalleDebitos);
            this.groupBox2.Location = new System.Drawing.Point(8, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 208);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Facturas";
            // 
            // grdDetalleDebitos
            // 
            this.grdDetalleDebitos.AllowUserToAddRows = false;
            this.grdDetalleDebitos.AllowUserToDeleteRows = false;
            this.grdDetalleDebitos.AllowUserToResizeColumns = false;
            this.grdDetalleDebitos.AllowUserToResizeRows = false;
            this.grdDetalleDebitos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleDebitos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalleDebitos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleDebitos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleDebitos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalleDebitos.ColumnHeadersHeight = 21;
            this.grdDetalleDebitos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleDebitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombreDocumento,
            this.grcNumero,
            this.grcFechaEmision,
            this.grcReferencia,
            this.grcFechaVencimiento,
            this.grcMonto,
            this.grcSaldo});
            this.grdDetalleDebitos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDetalleDebitos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleDebitos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleDebitos.Location = new System.Drawing.Point(8, 17);
            this.grdDetalleDebitos.MultiSelect = false;
            this.grdDetalleDebitos.Name = "grdDetalleDebitos";
            this.grdDetalleDebitos.RowHeadersVisible = false;
            this.grdDetalleDebitos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleDebitos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleDebitos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleDebitos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleDebitos.ShowCellToolTips = false;
            this.grdDetalleDebitos.Size = new System.Drawing.Size(754, 183);
            this.grdDetalleDebitos.TabIndex = 281;
            this.grdDetalleDebitos.TabStop = false;
            this.grdDetalleDebitos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleDebitos_CellDoubleClick);
            this.grdDetalleDebitos.SelectionChanged += new System.EventHandler(this.grdDetalleDebitos_SelectionChanged);
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNombreDocumento.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreDocumento.FillWeight = 58.03722F;
            this.grcNombreDocumento.HeaderText = "Tipo";
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            this.grcNombreDocumento.ReadOnly = true;
            this.grcNombreDocumento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcNombreDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcNumero.FillWeight = 58.03722F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcFechaEmision.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaEmision.FillWeight = 58.03722F;
            this.grcFechaEmision.HeaderText = "Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "referencia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcReferencia.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcReferencia.FillWeight = 165.8206F;
            this.grcReferencia.HeaderText = "Descripción";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaVencimiento
            // 
            this.grcFechaVencimiento.DataPropertyName = "fechavencimiento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcFechaVencimiento.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcFechaVencimiento.FillWeight = 58.03722F;
            this.grcFechaVencimiento.HeaderText = "Vence";
            this.grcFechaVencimiento.Name = "grcFechaVencimiento";
            this.grcFechaVencimiento.ReadOnly = true;
            this.grcFechaVencimiento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcFechaVencimiento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "monto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcMonto.FillWeight = 58.03722F;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSaldo
            // 
            this.grcSaldo.DataPropertyName = "saldo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSaldo.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcSaldo.FillWeight = 58.03722F;
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.Name = "grcSaldo";
            this.grcSaldo.ReadOnly = true;
            this.grcSaldo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 127;
            this.pictureBox1.TabStop = false;
            // 
            // lblMonto
            // 
            this.lblMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonto.AutoSize = true;
            this.lblMonto.ForeColor = System.Drawing.Color.Black;
            this.lblMonto.Location = new System.Drawing.Point(631, 69);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(34, 13);
            this.lblMonto.TabIndex = 47;
            this.lblMonto.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Location = new System.Drawing.Point(674, 66);
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(86, 20);
            this.txtTotal.TabIndex = 2;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // txtValorRetenidoIVA
            // 
            this.txtValorRetenidoIVA.AllowNegative = true;
            this.txtValorRetenidoIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorRetenidoIVA.AutoSelectText = true;
            this.txtValorRetenidoIVA.AutoTab = true;
            this.txtValorRetenidoIVA.BackColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoIVA.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtValorRetenidoIVA.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoIVA.ForeColor = System.Drawing.Color.Black;
            this.txtValorRetenidoIVA.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoIVA.Location = new System.Drawing.Point(674, 18);
            this.txtValorRetenidoIVA.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorRetenidoIVA.Name = "txtValorRetenidoIVA";
            this.txtValorRetenidoIVA.NumericPrecision = 50;
            this.txtValorRetenidoIVA.NumericScaleOnFocus = 2;
            this.txtValorRetenidoIVA.NumericScaleOnLostFocus = 2;
            this.txtValorRetenidoIVA.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorRetenidoIVA.ReadOnly = true;
            this.txtValorRetenidoIVA.Size = new System.Drawing.Size(86, 20);
            this.txtValorRetenidoIVA.TabIndex = 0;
            this.txtValorRetenidoIVA.Text = "0.00";
            this.txtValorRetenidoIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorRetenidoIVA.ZeroIsValid = true;
            // 
            // txtValorRetenidoRenta
            // 
            this.txtValorRetenidoRenta.AllowNegative = true;
            this.txtValorRetenidoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorRetenidoRenta.AutoSelectText = true;
            this.txtValorRetenidoRenta.AutoTab = true;
            this.txtValorRetenidoRenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtValorRetenidoRenta.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoRenta.ForeColor = System.Drawing.Color.Black;
            this.txtValorRetenidoRenta.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtValorRetenidoRenta.Location = new System.Drawing.Point(674, 42);
            this.txtValorRetenidoRenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorRetenidoRenta.Name = "txtValorRetenidoRenta";
            this.txtValorRetenidoRenta.NumericPrecision = 50;
            this.txtValorRetenidoRenta.NumericScaleOnFocus = 2;
            this.txtValorRetenidoRenta.NumericScaleOnLostFocus = 2;
            this.txtValorRetenidoRenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorRetenidoRenta.ReadOnly = true;
            this.txtValorRetenidoRenta.Size = new System.Drawing.Size(86, 20);
            this.txtValorRetenidoRenta.TabIndex = 1;
            this.txtValorRetenidoRenta.Text = "0.00";
            this.txtValorRetenidoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorRetenidoRenta.ZeroIsValid = true;
            // 
            // lblValorRetenidoRenta
            // 
            this.lblValorRetenidoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorRetenidoRenta.AutoSize = true;
            this.lblValorRetenidoRenta.ForeColor = System.Drawing.Color.Black;
            this.lblValorRetenidoRenta.Location = new System.Drawing.Point(493, 45);
            this.lblValorRetenidoRenta.Name = "lblValorRetenidoRenta";
            this.lblValorRetenidoRenta.Size = new System.Drawing.Size(178, 13);
            this.lblValorRetenidoRenta.TabIndex = 133;
            this.lblValorRetenidoRenta.Text = "Valor Retenido Impuesto a la Renta:";
            // 
            // lblValorRetenidoImpuesto
            // 
            this.lblValorRetenidoImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorRetenidoImpuesto.AutoSize = true;
            this.lblValorRetenidoImpuesto.ForeColor = System.Drawing.Color.Black;
            this.lblValorRetenidoImpuesto.Location = new System.Drawing.Point(571, 21);
            this.lblValorRetenidoImpuesto.Name = "lblValorRetenidoImpuesto";
            this.lblValorRetenidoImpuesto.Size = new System.Drawing.Size(100, 13);
            this.lblValorRetenidoImpuesto.TabIndex = 132;
            this.lblValorRetenidoImpuesto.Text = "Valor Retenido IVA:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnBuscarDocumento);
            this.groupBox3.Controls.Add(this.txtSerie);
            this.groupBox3.Controls.Add(this.txtNumero);
            this.groupBox3.Controls.Add(this.lblNumero);
            this.groupBox3.Controls.Add(this.lblValorRetenidoImpuesto);
            this.groupBox3.Controls.Add(this.lblValorRetenidoRenta);
            this.groupBox3.Controls.Add(this.txtValorRetenidoRenta);
            this.groupBox3.Controls.Add(this.txtValorRetenidoIVA);
            this.groupBox3.Controls.Add(this.txtTotal);
            this.groupBox3.Controls.Add(this.lblMonto);
            this.groupBox3.Location = new System.Drawing.Point(8, 298);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(768, 98);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pago";
            // 
            // btnBuscarDocumento
            // 
            this.btnBuscarDocumento.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarDocumento.Location = new System.Drawing.Point(235, 19);
            this.btnBuscarDocumento.Name = "btnBuscarDocumento";
            this.btnBuscarDocumento.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarDocumento.TabIndex = 285;
            this.btnBuscarDocumento.TabStop = false;
            this.btnBuscarDocumento.UseVisualStyleBackColor = true;
            this.btnBuscarDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Location = new System.Drawing.Point(121, 21);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 288;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(172, 21);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(57, 20);
            this.txtNumero.TabIndex = 286;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(17, 24);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(99, 13);
            this.lblNumero.TabIndex = 287;
            this.lblNumero.Text = "Número Retención:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(688, 401);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 25);
            this.btnClose.TabIndex = 258;
            this.btnClose.Text = "&Cerrar";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRelacionarRetencionImpuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(784, 431);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmRelacionarRetencionImpuesto";
            this.TabText = "Retención";
            this.Text = "Retención de Impuestos";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
