/*
 * Drives the editing form for a sales credit note that is linked to an earlier document, looked up
 * by its series and number. All state lives in one business object, _NotaCreditoVenta: the
 * constructor sets its mode and document id, the lookups fill it, and Guardar copies the form
 * fields into it before passing it to NotasCreditoVenta.Get().Guardar. ConfigurarCampos moves data
 * from the object back to the controls: mode 0 resets the form after a save, mode 1 clears the
 * client, and mode 2 shows a loaded note or linked document. The amount boxes and MostrarTotal
 * keep the object's totals and the footer labels in step. The journal grid grdDetalle supplies the
 * accounting lines that are saved. The cboPuntosEmision.Tag flag keeps the emission-point handler
 * from running while the combo is being bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaCreditoVentaLiquidacion : Edicion
    {
        #region Variables

        int FormatoDocumentoId;
        int IdLinea;
        int IdCuentaContableCaja;
        public bool CerrarWindows;
        int RowsScrolling;
        int LineasDetalle;
        bool Editando;
        int idxRowgrdUnidades;
        bool IsDoubleClick;
        bool InputDescuento;
        bool esPuntoDeVenta;
        string TipoDescuentoCliente = "C";
        /// <summary>
        /// Filled by BuscarTercero from the client's MaximoCredito. Nothing else in this form reads
        /// it.
        /// </summary>
        decimal MaximoCredito = 0.00M;
        /// <summary>
        /// The mode the form was opened with. Guardar copies it back onto _NotaCreditoVenta.Modo
        /// before validating, so a save always runs in this mode whatever the object held before.
        /// </summary>
        Ixmezo.Negocio.Sistema.Modo _Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// Guardar resets this to false on every call. It becomes true only when the user answers
        /// No to the save confirmation; a failed field check leaves it false.
        /// </summary>
        bool Cancel;
        int NumeroCopias;

        /// <summary>
        /// Holds everything for the note: mode, document id, series and number, amounts, the linked
        /// document, the client and the journal lines. The constructor replaces this initial
        /// instance with a new one.
        /// </summary>
        Ixmezo.Negocio.Ventas.NotaCreditoVenta _NotaCreditoVenta = new Ixmezo.Negocio.Ventas.NotaCreditoVenta((int)Ixmezo.Negocio.Sistema.Documentos.NotaCreditoVenta,0);        
        List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        List<Ixmezo.Entidades.FormaPago> _FormasPago;
        /// <summary>
        /// This is the same list used as the combo's DataSource, so cboPuntosEmision.SelectedIndex
        /// can index it directly to read PuntoEmisionId and BodegaId.
        /// </summary>
        List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision;
        /// <summary>
        /// ConsultarDetalle points this at the note's DetalleLibroDiario list. ResetBindings(false)
        /// tells bound consumers that the list contents changed.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        #endregion

        /// <summary>
        /// Builds the note object first, then checks permission, then creates the controls and
        /// loads reference data. After that it selects the session's emission point and shows the
        /// numbering for it.
        /// </summary>
        public frmEdicionNotaCreditoVentaLiquidacion(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                int DocumentoId = (int)Ixmezo.Negocio.Sistema.Documentos.NotaCreditoVenta;

                _Modo = modo;
                _NotaCreditoVenta = new Ixmezo.Negocio.Ventas.NotaCreditoVenta(DocumentoId, 0);
                _NotaCreditoVenta.DocumentoId = DocumentoId;
                _NotaCreditoVenta.Modo = modo;
                // The note is set up without inventory movement. Guardar sets the same flag again
                // just before saving.
                _NotaCreditoVenta.Inventario = false;

                // When the check fails, the constructor returns before InitializeComponent, so no
                // controls exist. Callers must test Valid before showing the form, the same way
                // mnuAgregarTercero_Click tests frmEdicionTercero.Valid.
                Valid = Negocio.Winforms.Validaciones.Get().Venta();

                if (Valid == false)
                {
                    return;
                }

                InitializeComponent();

                // Parameters must be loaded before SettingPieFactura, which reads
                // Calcular_Descuento_Por_Producto_Venta from them.
                Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // Binds the combo with its Tag set to false during the binding. Selection events
                // raised while DataSource, DisplayMember and ValueMember are assigned therefore do
                // not query numbering.
                ConsultarPuntosEmision();
                ConsultarDetalle();
                SettingPieFactura();

                if (modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                {
                    TabText = "Agregar Nota/Crédito";
                }
                else
                {
                    TabText = "Modificar Nota/Crédito";
                }

                this.Text = TabText;

    
                // In modify mode the user picks an emission point and types an existing note
                // number, and Enter in txtNumero loads it. The linked-document series and number
                // boxes are locked because they come from the loaded note.
                if (_NotaCreditoVenta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                {
                    cboPuntosEmision.Enabled = true;
                    txtSerieCompra.Enabled = false;
                    txtNumeroCompra.Enabled = false;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }

                // The grid needs the note reference before ConfigurarControles sets up its columns
                // and behaviour.
                grdDetalle.NotaCreditoVenta = _NotaCreditoVenta;
                grdDetalle.ConfigurarControles(true, false);
                ConsultarDetalle();
                // Selects the session's emission point by its id through ValueMember.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                // The handler is called directly so numbering and BodegaId are loaded even when
                // setting SelectedValue left the index unchanged and raised no event.
                this.cboPuntosEmision_SelectionChange(this, null);

                ConsultarNumeracion(Variables.PuntoEmision.PuntoEmisionId);

                // From here until a save, the note's DocumentoId holds the debit-note document
                // value. txtNumero_KeyDown passes this field to BuscarNotaCreditoVenta, and
                // Guardar sets it back to the credit-note value before saving.
                _NotaCreditoVenta.DocumentoId = (int)Ixmezo.Negocio.Sistema.Documentos.NotaDebitoVenta;

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Reads the series and number for the credit-note document at the given emission point. In
        /// add mode it shows the numbering's next number; in modify mode it keeps the loaded note's
        /// own number. For example, if the point returns series "001003" and number 45, add mode
        /// shows "001003" and "45".
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento _numeracionDocumento = new NumeracionDocumento();

                _numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Negocio.Sistema.Documentos.NotaCreditoVenta, puntoEmisionId);
                txtSerie.Text = _numeracionDocumento.Serie;

                if (_NotaCreditoVenta.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = _numeracionDocumento.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _NotaCreditoVenta.Numero.ToString();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarNotaCreditoVenta(int documentoId, string serie, int numero)
        {
            try
            {
                // Buscar reports whether a note was found. Only on true are the controls refilled
                // through ConfigurarCampos(2); a miss leaves the form as it was, with no message.
                if (_NotaCreditoVenta.Buscar(documentoId, serie, numero))
                {
                    ConfigurarCampos(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This looks up the linked document by series and number. The linked data read in
        /// ConfigurarCampos(2) comes from _NotaCreditoVenta.NotaDebitoVenta.
        /// </summary>
        private void BuscarDocumento(string serie, int numero)
        {
            try
            {
                // A false result changes nothing on the form, so the previous linked values stay
                // visible.
                if (_NotaCreditoVenta.BuscarDocumento((int)Ixmezo.Negocio.Sistema.Documentos.NotaDebitoVenta, serie, numero))
                {
                    ConfigurarCampos(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingPieFactura()
        {
            try
            {
                // The comparison ignores case, so "n" also counts. Any other value leaves the
                // visibility of these four controls as it already was. A null parameter makes
                // ToUpper throw, and the catch shows the message.
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // Rebinding is needed each time the note's detail list may have been replaced, for
                // example after a lookup or a reset. Otherwise the binding would still point at
                // the old list.
                _BindingSource.DataSource = _NotaCreditoVenta.DetalleLibroDiario;
                grdDetalle.Refresh();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 1 searches by product code and orden 2 by name, both within the warehouse of the
        /// selected emission point. Any other orden returns an empty list. The method returns null
        /// when no warehouse is set or on error, so callers must handle null.
        /// </summary>
        List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> _productos = new List<Ixmezo.Clases.Productos>();

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The warehouse always comes from the emission point currently selected, and
                    // it overwrites any BodegaId already on the note.
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    _productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _NotaCreditoVenta.BodegaId);
                }

                if (orden.Equals(2))
                {
                    _productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _NotaCreditoVenta.BodegaId);
                }

                return _productos;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        void LimpiarDetalle()
        {
            try
            {
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void AsignarImpuesto(char impuesto)
        {
            try
            {

                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                int bodegaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                // Convert.ToDateTime throws on date text that does not parse, and so does any
                // failure inside the date validation. In either case the catch shows the message
                // and the detail is not refreshed.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));

                LimpiarDetalle();
                // The bindings are reset both before and after the totals are recalculated, so the
                // grid shows the current list.
                _BindingSource.ResetBindings(false);
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false only when no warehouse is selected. After an exception the message is
        /// shown and the method still returns true.
        /// </summary>
        bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool valid = true;

                int bodegaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));

                MostrarTotal();
                return valid;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return true;
        }

        void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _NotaCreditoVenta.AsignarPorcentajeDescuento(porcentajeDescuento);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Copies the note's computed Subtotal, IVA and Total into the footer labels.
        /// Convert.ToString uses the current culture and keeps the decimal's scale, so 100.50M
        /// shows as "100.50" in a culture that uses a dot.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                txtSubtotal.Text = System.Convert.ToString(_NotaCreditoVenta.Subtotal);
                txtIVA.Text = System.Convert.ToString(_NotaCreditoVenta.IVA);
                txtTotal.Text = System.Convert.ToString(_NotaCreditoVenta.Total);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }


        private void ConsultarPuntosEmision()
        {
            try
            {
                // Setting Tag to false disables cboPuntosEmision_SelectionChange while binding. If
                // the query throws, Tag stays false and the handler skips every later change.
                cboPuntosEmision.Tag = false;

                _PuntosEmision = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                // Assigning DataSource can raise SelectedIndexChanged before ValueMember is set.
                // At that moment SelectedValue is not yet an id, which is why the guard above is
                // needed.
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";

                cboPuntosEmision.Tag = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void EditarSeriesProducto()
        {
            try
            {
                int bodegaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));

                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Focus moves only when the note's DocumentoId equals the invoice constant and orden is 1.
        /// In that case a parameter value of 1 focuses the identification box and 2 focuses the
        /// name box, first for the invoice setting and then for the sales-note setting, so the
        /// second check can override the first.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_NotaCreditoVenta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            txtIdentificacion.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            txtNombreProveedor.Focus();
                        }
                    }
                }

                if (_NotaCreditoVenta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            txtIdentificacion.Focus();

                        }
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            txtNombreProveedor.Focus();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 looks up a third party by id, so cadbus must be an integer or Convert throws.
        /// orden 1 matches a seller code and orden 2 a seller name. Any other orden keeps an empty
        /// Tercero. Focus moves to the grid only when the third party has seller records and tab is
        /// true.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero _tercero = new Tercero();

                switch (orden)
                {
                    case 0: _tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1: _tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2: _tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.VENDEDOR, cadbus);
                        break;
                }

                // An exception from any of the lookups, including when reading TerceroId from
                // their result, ends in the catch below.
                List<Ixmezo.Entidades.TerceroVendedor> terceroVendedorLista = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(_tercero.TerceroId);
                if (terceroVendedorLista.Count <= 0)
                {
                    return;
                }

                if (tab)
                {
                    grdDetalle.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 resets the form after a successful save. orden 1 clears only the client id.
        /// orden 2 fills the controls from a note or linked document just loaded into
        /// _NotaCreditoVenta. Other values do nothing.
        /// </summary>
        void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // The business object is cleared first, so the numbering, grid rebinding and
                    // totals that follow read an empty note.
                    _NotaCreditoVenta.Limpiar();
           
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
          
                    txtConcepto.Text = null;
                    // These defaults match the designer's initial series, number and zero amounts.
                    // Setting the amount boxes raises their TextChanged handlers, which push the
                    // zeros back into the note.
                    txtSerieCompra.Text = "001001";
                    txtNumeroCompra.Text = "0";
                    txtNotas.Text = null;
                    txtGravados.Text = "0.00";
                    txtNoGravados.Text = "0.00";
                    txtExcentos.Text = "0.00";
                    txtNoObjeto.Text = "0.00";
                    txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaEmisionVenta.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();


                    // The journal voucher held by the grid is cleared along with its lines, so the
                    // next note starts without accounting entries.
                    grdDetalle.ComprobanteDiario.Limpiar();
                    grdDetalle.LimpiarDetalle();
                    ConsultarDetalle();
                    MostrarTotal();

                    txtNumero.Focus();
                }
                if (orden.Equals(1))
                {
                    _NotaCreditoVenta.TerceroId = 0;
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // In add mode the linked document's date and client are always copied. In
                    // modify mode they are copied only when ExisteVenta is true; otherwise a
                    // warning is shown and these boxes keep their previous text.
                    if (_NotaCreditoVenta.Modo == Modo.Agregar)
                    {
                        txtFechaEmisionVenta.Text = _NotaCreditoVenta.NotaDebitoVenta.FechaEmision.ToShortDateString();
                        this.txtIdentificacion.Text = _NotaCreditoVenta.NotaDebitoVenta.Tercero.Identificacion;
                        this.txtNombreProveedor.Text = _NotaCreditoVenta.NotaDebitoVenta.Tercero.Nombre;
                    }
                    else if (_NotaCreditoVenta.ExisteVenta)
                    {
                        txtFechaEmisionVenta.Text = _NotaCreditoVenta.NotaDebitoVenta.FechaEmision.ToShortDateString();
                        txtIdentificacion.Text = _NotaCreditoVenta.NotaDebitoVenta.Tercero.Identificacion;
                        txtNombreProveedor.Text = _NotaCreditoVenta.NotaDebitoVenta.Tercero.Nombre;
                    }
                    else
                    {
                        MessageBox.Show("No existe venta relacionada a esta Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // This prompt appears only in add mode, when the linked document is dated
                    // before today. The default button is No. For a linked document issued five
                    // days ago, No keeps today's date and Yes uses the date from five days ago.
                    if (_NotaCreditoVenta.Modo == Modo.Agregar && _NotaCreditoVenta.NotaDebitoVenta.FechaEmision < Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                    {
                        if (MessageBox.Show("La fecha de la Venta es menor a la fecha actual. ¿Desea asignar la misma fecha de la Venta a la Nota de Crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString() == "No")
                        {
                            txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                            MessageBox.Show("Se asignó la fecha actual a la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            txtFechaEmision.Text = _NotaCreditoVenta.NotaDebitoVenta.FechaEmision.ToShortDateString();
                        }
                    }
                    else
                    {
                        // Reached in modify mode, or in add mode when the linked date is today or
                        // later. In both cases the note's own stored date is shown.
                        txtFechaEmision.Text = _NotaCreditoVenta.FechaEmision.ToShortDateString();
                    }

                    // Numbering is refreshed for the selected point. In modify mode the next lines
                    // then overwrite it with the stored series and number.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    if (_NotaCreditoVenta.Modo == Modo.Modificar)
                    {
                        txtSerie.Text = _NotaCreditoVenta.Serie;
                        txtNumero.Text = _NotaCreditoVenta.Numero.ToString();
                    }

                    txtSerieCompra.Text = _NotaCreditoVenta.SerieVenta;
                    txtNumeroCompra.Text = _NotaCreditoVenta.NumeroVenta.ToString();

                    txtNotas.Text = _NotaCreditoVenta.Notas;

                    ConsultarDetalle();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();

                    // In modify mode the concept and accounting entries are restored. Only the
                    // first journal entry linked to the note is loaded into the grid, and after
                    // loading the grid's credit-side accounts are cleared.
                    if (_NotaCreditoVenta.Modo == Modo.Modificar)
                    {
                        txtConcepto.Text = _NotaCreditoVenta.Concepto;

                        List<LibroDiario> librosDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(_NotaCreditoVenta.NotaCreditoVentaId);

                        if (librosDiario.Count <= 0)
                        {
                            Ixmezo.Mensajes.Mensaje.EnviarAdvertencia("Libro diario por nota de crédito no existe.");
                        }
                        else
                        {
                            grdDetalle.Consultar(librosDiario[0].LibroDiarioId);
                            grdDetalle.LimpiarCuentasHaber();
                        }
                    }

                    // Each assignment raises that box's TextChanged handler. The handler parses
                    // the text back and calls the matching Asignar method, so the note's amounts
                    // are re-applied through the same path as user input.
                    txtGravados.Text = _NotaCreditoVenta.Gravados.ToString();
                    txtNoGravados.Text = _NotaCreditoVenta.NoGravados.ToString();
                    txtNoObjeto.Text = _NotaCreditoVenta.NoObjeto.ToString();
                    txtExcentos.Text = _NotaCreditoVenta.Excentos.ToString();
                    MostrarTotal();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A lookup that returns null changes nothing. On a match, the client's name and id are
        /// shown, and the concept becomes "Nota/Crédito a " followed by the name. Setting the
        /// concept also sends it to the grid through txtConcepto_TextChanged.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                if (_NotaCreditoVenta.BuscarTercero(cadbus, orden) != null)
                {
                    txtNombreProveedor.Text = _NotaCreditoVenta.Tercero.Nombre;
                    txtIdentificacion.Text = _NotaCreditoVenta.Tercero.Identificacion;
                    txtConcepto.Text = "Nota/Crédito a " + _NotaCreditoVenta.Tercero.Nombre;
                    MaximoCredito = _NotaCreditoVenta.TerceroCliente.MaximoCredito;

                    SettingFocus(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void MostrarInformacionProducto()
        {
        }

        /// <summary>
        /// The checks run in a fixed order. The first that fails shows a message, focuses the
        /// offending control and returns without saving. Field values are copied into the note only
        /// after the user confirms.
        /// </summary>
        void Guardar()
        {
            try
            {
                Cancel = false;
                _NotaCreditoVenta.Modo = _Modo;
                MostrarTotal();

                if (_NotaCreditoVenta.Modo == Modo.Modificar)
                {
                    // Modify mode requires a note loaded by number first, because
                    // NotaCreditoVentaId is zero or less until then.
                    if (_NotaCreditoVenta.NotaCreditoVentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The note's emission point and warehouse come from the combo's selected entry in
                // _PuntosEmision. With no selection they keep whatever the note already held.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaCreditoVenta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                // The client id on the note must already be positive, which means it was set by an
                // earlier lookup. Typed text in the read-only client boxes does not count.
                if (_NotaCreditoVenta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSerieCompra.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSerieCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNumeroCompra.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroCompra.Focus();
                    return;
                }

                // Convert.ToInt32 throws on text that is not an integer; the catch shows the
                // message and nothing is saved. A value of zero or less is rejected here.
                if (Convert.ToInt32(txtNumeroCompra.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroCompra.Focus();
                    return;
                }
               
                // The default button is Yes. Answering No sets Cancel and leaves the form as it
                // is.
                if (MessageBox.Show("¿Desea guardar esta nota de crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                {
                    Cancel = true;
                    return;
                }

                _NotaCreditoVenta.NumeracionManual = chkNumeracionManual.Checked;
                _NotaCreditoVenta.Serie = txtSerie.Text;
                _NotaCreditoVenta.Numero = Convert.ToInt32(txtNumero.Text);
                // The document id goes back to the credit-note value for the save, replacing the
                // debit-note value the constructor left for lookups.
                _NotaCreditoVenta.DocumentoId = (int)Ixmezo.Negocio.Sistema.Documentos.NotaCreditoVenta;

                // SelectedValue is null when nothing is selected, and then ToString throws into
                // the catch.
                _NotaCreditoVenta.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());

                _NotaCreditoVenta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _NotaCreditoVenta.Concepto = txtConcepto.Text;
                _NotaCreditoVenta.Referencia = "";

                _NotaCreditoVenta.Notas = txtNotas.Text;

                _NotaCreditoVenta.SerieVenta = txtSerieCompra.Text;
                _NotaCreditoVenta.NumeroVenta = Convert.ToInt32(txtNumeroCompra.Text);

                _NotaCreditoVenta.RecibirProductos = false;
                // The accounting lines saved with the note are the ones currently held by the
                // grid's journal voucher.
                _NotaCreditoVenta.DetalleLibroDiario = grdDetalle.ComprobanteDiario.Detalle;

                _NotaCreditoVenta.Inventario = false;
                _NotaCreditoVenta.PagarDebito = false;
                _NotaCreditoVenta.AgregarDocumentoCuentaPorCobrar = false;


                // The global flag reflects the checkbox only for the duration of this save. It
                // goes back to true afterwards, and also in the catch, so other forms read true by
                // default.
                Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
                Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().Guardar(_NotaCreditoVenta);
                Variables.ValidarIdentificacion = true;

                // OkReturn is set before printing, so a failure in Imprimir does not change the
                // result the caller sees.
                OkReturn = true;
                // Prints using the id the note holds after the save call returns.
                Imprimir(_NotaCreditoVenta.NotaCreditoVentaId);

                // Resetting with mode 0 prepares the form for the next note and reads fresh
                // numbering.
                ConfigurarCampos(0);
            }
            catch (Exception Ex)
            {
                Variables.ValidarIdentificacion = true;
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Imprimir(int id)
        {
            try
            {
                // Only the first journal entry linked to the note is printed. With no entries no
                // dialog opens. The print dialog is modal and is disposed once it closes.
                List<LibroDiario> librosDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(id);
                if (librosDiario.Count > 0)
                {
                    Ixmezo.Reportes.frmImpresionComprobante _frmImpresionComprobante = new Ixmezo.Reportes.frmImpresionComprobante((int)Ixmezo.Negocio.Sistema.Documentos.ComprobanteDiario, librosDiario[0].LibroDiarioId);
                    _frmImpresionComprobante.ShowDialog();
                    _frmImpresionComprobante.Dispose();
                }
            }
            catch (Exception)
            {
                // The exception text is discarded and the user sees a fixed message instead.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// EVENTOS GENERADOS POR LOS CONTROLES
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Only in add mode does the checkbox unlock the number, series and emission point
            // together. In modify mode these controls keep the state the constructor gave them.
            if (_NotaCreditoVenta.Modo == Negocio.Sistema.Modo.Agregar)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
                txtSerie.Enabled = chkNumeracionManual.Checked;
                cboPuntosEmision.Enabled = chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// Enter loads the linked document. Convert.ToInt32 throws if the number box holds text
        /// that is not an integer, and the message is then shown by the catch.
        /// </summary>
        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // KeyData includes modifier keys, so only a plain Enter triggers the search;
                    // Shift+Enter does not.
                    BuscarDocumento(txtSerieCompra.Text, Convert.ToInt32(txtNumeroCompra.Text));
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Passes whatever DocumentoId the note holds at that moment: the debit-note
                    // value after construction, or the credit-note value after a save.
                    BuscarNotaCreditoVenta(_NotaCreditoVenta.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.CLIENTE);
                frmConsultaTercero.ShowDialog();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdProductos_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {

                grdDetalle.Focus();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {

        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            grdDetalle.Focus();
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.VENDEDOR);
                frmConsultaTercero.ShowDialog();

                // The third-party id returned by the dialog is searched with orden 0, meaning by
                // id, and with tab true, so focus moves to the grid on success.
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarVendedor(frmConsultaTercero.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The failing grid operation is cancelled and its exception message is shown to the
            // user.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero frmEdicionTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Agregar, 0, TipoTercero.CLIENTE);
                // The third-party form sets Valid in its constructor and is shown only when that
                // check passed. The item is reachable through its Ctrl+A shortcut.
                if (frmEdicionTercero.Valid)
                {
                    frmEdicionTercero.ShowDialog();
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // The Tag guard is false while ConsultarPuntosEmision rebinds the list. A
                // selection change then reloads numbering for the chosen point and copies that
                // point's warehouse onto the note.
                if ((bool)cboPuntosEmision.Tag)
                {
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                grdDetalle.Focus();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    SettingFocus(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// These amount handlers ignore an empty or partial value until it parses as a decimal.
        /// The boxes start at "0.00" with two decimals, for example "125.50" becomes
        /// 125.50M.
        /// </summary>
        private void txtGravados_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtGravados.Text, out valor)) return;
            // The note's amounts are updated before MostrarTotal reads Subtotal, IVA and Total
            // back into the footer.
            _NotaCreditoVenta.AsignarGravados(valor);
            MostrarTotal();
        }
        private void txtNoGravados_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            // Follows the same parse-then-assign path as the taxable amount box, but updates the
            // non-taxed amount.
            if (!decimal.TryParse(txtNoGravados.Text, out valor)) return;
            _NotaCreditoVenta.AsignarNoGravados(valor);
            MostrarTotal();
        }
        private void txtExcentos_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            // Follows the same parse-then-assign path, but updates the exempt amount.
            if (!decimal.TryParse(txtExcentos.Text, out valor)) return;
            _NotaCreditoVenta.AsignarExcentos(valor);
            MostrarTotal();
        }

        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, sending the concept to the grid both through
            // AsignarConcepto and through its Concepto property.
            grdDetalle.AsignarConcepto(txtConcepto.Text);
            grdDetalle.Concepto = txtConcepto.Text;
        }

        private void txtNoObjeto_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            // Follows the same parse-then-assign path, but updates the amount that is not subject
            // to IVA.
            if (!decimal.TryParse(txtNoObjeto.Text, out valor)) return;
            _NotaCreditoVenta.AsignarNoObjeto(valor);
            MostrarTotal();
        }

        private void chkPagarDebito_Click(object sender, EventArgs e)
        {

        }

        private void frmEdicionNotaCreditoVenta_Load(object sender, EventArgs e)
        {

        }
    }
}
