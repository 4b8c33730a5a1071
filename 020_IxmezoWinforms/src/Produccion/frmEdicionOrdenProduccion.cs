/*
 * Edits a production order in either add or modify mode, depending on the mode passed to the
 * constructor. The constructor fills the warehouse, order type and emission point combos, then
 * derives the serie, number and lot from them. Lookups fill the client and product, and a formula
 * chosen through two modal dialogs fills batches, dates and quantity, all held on the one shared
 * `_OrdenProduccion` object. `Guardar` and `Verificar` run the same checks, copy the controls back
 * into that object and then save and print, or only verify. Each combo with a change handler has a
 * `Tag` flag that blocks the handler while its data is rebound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Produccion;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Properties;

namespace Ixmezo.Winforms.Produccion
{
    /// <summary>
    /// Dockable editing form built on `Edicion`. In modify mode an existing order is loaded by
    /// typing its serie and number. In add mode the next number comes from the emission point's
    /// numbering.
    /// </summary>
    public class frmEdicionOrdenProduccion : Edicion
    {
        #region Inicializar
        /// <summary>
        /// Chosen by the constructor and never changed afterwards. It decides which fields are
        /// editable, whether `CalcularCantidad` does anything, and whether `Guardar` requires a
        /// loaded order.
        /// </summary>
        private Negocio.Sistema.Modo Modo = Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// The single order object the whole form reads from and writes into. Lookups set its ids,
        /// `Guardar` stores the id returned by the save, and `ConfigurarCampos(0)` clears it
        /// through `Limpiar` for the next document.
        /// </summary>
        private Negocio.Produccion.OrdenProduccion _OrdenProduccion = new Negocio.Produccion.OrdenProduccion();
        private List<CostoIndirecto> _CostoIndirectoProduccion = new List<CostoIndirecto>();
        private List<ActivoBiologico> _ActivosBiologicos = new List<ActivoBiologico>();

        /// <summary>
        /// Steps run in a fixed order. The mode is copied into the order before the combos bind,
        /// because `ConsultarNumeracion` reads `_OrdenProduccion.Modo` to decide whether to show
        /// the next number or the loaded one.
        /// </summary>
        public frmEdicionOrdenProduccion(Negocio.Sistema.Modo modo)
        {
            Modo = modo;
            InitializeComponent();
            _OrdenProduccion.Modo = Modo;
            ConsultarBodegas();
            ConsultarTiposOrdenProduccion();
            ConsultarPuntosEmision();
            // The combos' change handlers were blocked by their `Tag` flags during binding, so
            // they are called once here by hand to produce the initial lot and numbering.
            cboTiposOrdenProduccion_SelectedIndexChanged(this, null);
            cboPuntosEmision_SelectedIndexChanged(this, null);
            // All four dates start at the date returned by `Negocio.Sistema.DateTime`, so
            // `FechaEmision` and the formula date match until a formula is chosen.
            txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            txtFechaCaducidadProducto.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            txtFechaElaboracion.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            txtFechaFormula.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            // In modify mode serie and number are editable so the user can type an existing order
            // and press Enter, which is handled in `txtNumero_KeyDown`. The materia prima checkbox
            // is shown only in this mode.
            if (Modo.Equals(Negocio.Sistema.Modo.Modificar))
            {
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
                // Batches stay read-only in both modes; the value comes from `frmCantidadFormula`
                // or from a loaded order.
                txtBatchesFormula.ReadOnly = true;
                TabText = "Modificar O/Producción";
                chkProcesarInventario.Visible = true;
                chkModificarMateriaPrima.Visible = true;
            }
            else
            {
                txtBatchesFormula.ReadOnly = true;
                // In add mode serie and number stay disabled unless `chkNumeracionManual` is
                // ticked.
                txtNumero.Enabled = false;
                txtSerie.Enabled = false;
                TabText = "Agregar O/Producción";
                chkProcesarInventario.Visible = true;
                chkModificarMateriaPrima.Visible = false;
            }
            // The parameter is compared after `ToUpper`, so "s" and "S" both apply. The explicit
            // handler call refreshes the numbering even when setting `SelectedValue` leaves the
            // index unchanged and fires no event.
            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Orden_Produccion.ToUpper() == "S")
            {
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            // The default warehouse is the one linked to the session's emission point. When the
            // query returns no row, the combo keeps its first item.
            var puntoemision = Negocio.Sistema.PuntosEmision.Get().Consultar(Variables.PuntoEmision.PuntoEmisionId);
            if (puntoemision.Count > 0)
            {
                cboBodegas.SelectedValue = puntoemision[0].BodegaId;
            }
        }

        /// <summary>
        /// Opens the calendar seeded with the current text. A failure only shows a message and
        /// leaves the date as it was.
        /// </summary>
        private void AsignarFechaEmision()
        {
            try
            {
                txtFechaEmision.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// `Serie` is always replaced from the emission point's numbering. `Numero` takes the
        /// numbering value only in add mode; in modify mode it keeps the loaded order's number, so
        /// switching emission point never renumbers an existing order.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                var numeracion = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.PRODUCCION_ORDEN, puntoEmisionId);
                txtSerie.Text = numeracion.Serie;
                if (_OrdenProduccion.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _OrdenProduccion.Numero.ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// `Tag` is false while `DataSource` is assigned, so
        /// `cboPuntosEmision_SelectedIndexChanged` ignores the selection changes raised by binding.
        /// If binding throws, `Tag` stays false and the handler stays blocked.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;

                cboPuntosEmision.DataSource = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";

                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every batches text change, but only for an order already loaded in modify mode.
        /// It computes the quantity as round(formula quantity ÷ factor, 2 decimals, half away from
        /// zero) × batches. Rounding happens before multiplying: 100 ÷ 3 = 33.333 becomes 33.33,
        /// and × 2 batches gives 66.66. Text that is not numeric makes `Convert.ToDecimal` throw,
        /// which is shown as a message.
        /// </summary>
        private void CalcularCantidad()
        {
            try
            {
                if (Modo.Equals(Negocio.Sistema.Modo.Modificar) && _OrdenProduccion.OrdenProduccionId > 0)
                {
                    var formula = Negocio.Produccion.FormulasOrdenesProduccion.Get().Consultar(_OrdenProduccion.FormulaOrdenProduccion.FormulaOrdenProduccionId);
                    if (formula.Count > 0)
                    {
                        txtCantidad.Text = (Math.Round(formula[0].Cantidad / formula[0].Factor, 2, MidpointRounding.AwayFromZero) * Convert.ToDecimal(txtBatchesFormula.Text)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Distribuir()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// This combo needs no `Tag` guard because it has no selection-change handler.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Same `Tag` guard as the emission points, here protecting `ConsultarNumeracionLote` from
        /// firing while the types are bound.
        /// </summary>
        private void ConsultarTiposOrdenProduccion()
        {
            try
            {
                cboTiposOrdenProduccion.Tag = false;

                cboTiposOrdenProduccion.DataSource = Negocio.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenNombreProductos();
                cboTiposOrdenProduccion.DisplayMember = "Nombre";
                cboTiposOrdenProduccion.ValueMember = "TipoOrdenProduccionId";

                cboTiposOrdenProduccion.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Existence is checked with `BuscarPorNumero` before `_OrdenProduccion.Buscar` loads the
        /// order into the shared object. The fields are filled only when the load produced a
        /// positive id.
        /// </summary>
        private void BuscarOrdenProduccion(string serie, int numero)
        {
            try
            {
                var listOrdenProduccion = OrdenesProduccion.Get().BuscarPorNumero(serie, numero);
                if (listOrdenProduccion.Count > 0)
                {
                    _OrdenProduccion.Buscar(serie, numero);

                    if (_OrdenProduccion.OrdenProduccionId > 0)
                    {
                        ConfigurarCampos(1);
                        MessageBox.Show("Orden de producción cargada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Orden no existe.");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// `orden` 0 resets the form for a new document and 1 copies a loaded order into the
        /// controls. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            //// Configuracion: Limpiar
            if (orden == 0)
            {
                _OrdenProduccion.Limpiar();
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtRendimientoTeorico.Text = "0.00";
                txtRendimientoReal.Text = "0.00";
                txtLimiteRendimientoAdmisible.Text = "0.00";
                txtLote.Text = "";
                txtNumero.Text = "";
                txtIdentificacion.Text = "";
                txtNombreCliente.Text = null;
                txtCodigo.Text = null;
                txtNombreProducto.Text = null;
                txtCantidad.Text = "0";
                txtEspecificaciones.Text = null;
                txtNombreFormula.Text = "";
                txtFechaCaducidadProducto.Text = Negocio.Sistema.DateTime.Get().Fecha().ToString();
                txtBatchesFormula.Text = "0.00";
                txtFechaFormula.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
               
                // After clearing, the lot and numbering are recomputed from the current type and
                // emission point, so a new document gets the next values.
                ConsultarNumeracionLote();
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
            }
            // Configuracion: Cargar
            if (orden == 1)
            {
                txtFechaEmision.Text = _OrdenProduccion.FechaEmision.ToShortDateString();
                // Setting the type fires its handler, which regenerates the lot. That is why the
                // stored lot is written afterwards, on the next lines, overwriting the generated
                // one.
                cboTiposOrdenProduccion.SelectedValue = _OrdenProduccion.TipoOrdenProduccionId;
                cboBodegas.SelectedValue = _OrdenProduccion.BodegaId;
                txtLote.Text = _OrdenProduccion.Lote;
                txtIdentificacion.Text = _OrdenProduccion.Tercero.Identificacion;
                txtNombreCliente.Text = _OrdenProduccion.Tercero.Nombre;
                txtCodigo.Text = _OrdenProduccion.Producto.Codigo;
                txtNombreProducto.Text = _OrdenProduccion.Producto.Nombre;
                txtCantidad.Text = _OrdenProduccion.Cantidad.ToString();
                txtFechaCaducidadProducto.Text = _OrdenProduccion.FechaCaducidadProducto.ToShortDateString();
                txtFechaElaboracion.Text = _OrdenProduccion.FechaElaboracion.ToShortDateString();
                txtRendimientoTeorico.Text = _OrdenProduccion.RendimientoTeorico.ToString();
                txtRendimientoReal.Text = _OrdenProduccion.RendimientoReal.ToString();
                txtLimiteRendimientoAdmisible.Text = _OrdenProduccion.LimiteRendimientoAdmisible.ToString();
                // Setting this text fires `CalcularCantidad`, which in modify mode can replace the
                // quantity just written above with one recomputed from the formula record.
                txtBatchesFormula.Text = _OrdenProduccion.BatchesFormula.ToString();
                txtFechaFormula.Text = _OrdenProduccion.FechaMateriaPrima.ToShortDateString();
                // Formula code and name are written only when the order has a formula. Otherwise
                // these boxes keep whatever text they held before.
                if (_OrdenProduccion.Formula)
                {
                    txtCodigoFormula.Text = _OrdenProduccion.FormulaOrdenProduccion.Codigo;
                    txtNombreFormula.Text = _OrdenProduccion.FormulaOrdenProduccion.Nombre;
                }
                txtEspecificaciones.Text = _OrdenProduccion.Especificaciones;
                chkNumeracionManualLote.Checked = _OrdenProduccion.NumeracionManualLote;
            }
        }

        /// <summary>
        /// Check order: emission point, then a loaded order in modify mode, then the date-mismatch
        /// warning, then the save confirmation, then client, warehouse, product and date. Only
        /// after all of these are the controls copied into the order. Any exception shows a message
        /// and leaves the form as it is, without clearing.
        /// </summary>
        private void Guardar()
        {
            try 
            {
                var puntoEmisionId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }
                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
                if (Modo == Negocio.Sistema.Modo.Modificar)
                {
                    if (_OrdenProduccion.OrdenProduccionId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // Compares the dates held on the order object, set by a loaded order, by
                // `btnBuscarFormula_Click` or by an earlier save, not the text currently in the
                // boxes.
                if (_OrdenProduccion.FechaEmision != _OrdenProduccion.FechaMateriaPrima)
                {
                    var respuestamsg = MessageBox.Show("La fecha del egreso de la fórmula es diferente a la fecha de la orden de producción ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    // `DialogResult.ToString()` yields the enum name, so "No" matches the No
                    // button.
                    if (respuestamsg == "No")
                    {
                        return;
                    }
                }
                var respuesta = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (respuesta == "No")
                {
                    return;
                }
                if (_OrdenProduccion.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }
                if (Convert.ToInt32(cboBodegas.SelectedValue) <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }
                if (_OrdenProduccion.ProductoId <= 0)
                {
                    MessageBox.Show("Seleccione un producto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProducto.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                // In add mode this checkbox is hidden but checked from the designer, so this
                // warning appears only when a user unticks it in modify mode.
                if (!chkModificarMateriaPrima.Checked)
                {
                    respuesta = MessageBox.Show("Si está desactivada la casilla [Modificar Materia Prima] la fórmula tampoco se modificará. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    if (respuesta == "No")
                    {
                        return;
                    }
                }
                // A global setting shared with other code, read during the save, not a field of
                // the order.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                _OrdenProduccion.NumeracionManualLote = chkNumeracionManualLote.Checked;
                _OrdenProduccion.AsignarPuntoEmision(puntoEmisionId);
                _OrdenProduccion.Serie = txtSerie.Text;
                // `Convert.ToInt32` throws on empty or non-numeric text. The number box's
                // `MaxLength` of 9 keeps a valid entry within `int` range.
                _OrdenProduccion.Numero = Convert.ToInt32(txtNumero.Text);
                _OrdenProduccion.TipoOrdenProduccionId = Convert.ToInt32(cboTiposOrdenProduccion.SelectedValue);
                _OrdenProduccion.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                _OrdenProduccion.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _OrdenProduccion.Lote = txtLote.Text;
                _OrdenProduccion.Especificaciones = txtEspecificaciones.Text;
                _OrdenProduccion.Cantidad = Convert.ToDecimal(txtCantidad.Text);
                _OrdenProduccion.BatchesFormula = Convert.ToDecimal(txtBatchesFormula.Text);
                _OrdenProduccion.Notas = txtEspecificaciones.Text;
                _OrdenProduccion.FechaCaducidadProducto = Convert.ToDateTime(txtFechaCaducidadProducto.Text);
                _OrdenProduccion.FechaElaboracion = Convert.ToDateTime(txtFechaElaboracion.Text);
                _OrdenProduccion.RendimientoTeorico = Convert.ToDecimal(txtRendimientoTeorico.Text);
                _OrdenProduccion.RendimientoReal = Convert.ToDecimal(txtRendimientoReal.Text);
                _OrdenProduccion.LimiteRendimientoAdmisible = Convert.ToDecimal(txtLimiteRendimientoAdmisible.Text);
                _OrdenProduccion.Lote = txtLote.Text;
                _OrdenProduccion.FormulaRequerida = true;
                _OrdenProduccion.AsignarModificarEgresosMateriaPrima(chkModificarMateriaPrima.Checked);

                // The returned id replaces the order's id so printing targets the saved record.
                // The form is then cleared for the next document.
                _OrdenProduccion.OrdenProduccionId = OrdenesProduccion.Get().Guardar(Modo, _OrdenProduccion);
                Imprimir(_OrdenProduccion.OrdenProduccionId);
                ConfigurarCampos(0);
                txtIdentificacion.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the voucher report modally. Any print error is reduced to a generic message and
        /// does not undo the save that preceded it.
        /// </summary>
        private void Imprimir(int ordenProduccionId)
        {
            try
            {
                frmImpresionComprobante frmReportes = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.PRODUCCION_ORDEN, ordenProduccionId);
                frmReportes.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// `orden` selects the search: 0 by id, 1 by code, 2 by identification, 3 by name. A null
        /// result changes nothing. Only `TerceroId` is stored on the order; the text boxes show
        /// identification and name.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                if (tercero != null)
                {
                    _OrdenProduccion.TerceroId = tercero.TerceroId;
                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreCliente.Text = tercero.Nombre;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// `orden` 0 looks up by id and takes the first row, so an empty result throws an index
        /// exception. Modes 1 and 2 search by code and by name. There is no null check: a null
        /// result throws when its fields are read, and the catch shows that as a message.
        /// </summary>
        public void BuscarProducto(string cadbus, int orden)
        {
            try
            {
                Producto producto = new Producto();
                switch (orden)
                {
                    case 0:
                        producto = Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;
                    case 1:
                        producto = Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;
                    case 2:
                        producto = Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                        break;
                }
                _OrdenProduccion.ProductoId = producto.ProductoId;
                txtCodigo.Text = producto.Codigo;
                txtNombreProducto.Text = producto.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Warehouse and date are copied to the order before the formula dialog, because that
        /// dialog receives the order object. A date that cannot be converted aborts here before any
        /// dialog opens.
        /// </summary>
        private void btnBuscarFormula_Click(object sender, EventArgs e)
        {
            try
            {
                _OrdenProduccion.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                _OrdenProduccion.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmConsultaFormulasOrdenesProduccion frm = new frmConsultaFormulasOrdenesProduccion(_OrdenProduccion);
            frm.ShowDialog();
            if (frm.OkReturn)
            {
                FormulaOrdenProduccion formulaOrdenProduccion = (FormulaOrdenProduccion)frm.ValReturn;
                // The second dialog collects the batch count, the raw-material warehouse, the
                // movement reason and the date, and returns the quantity to produce in
                // `ValReturn`.
                var frmbatchesFormula = new frmCantidadFormula(_OrdenProduccion, formulaOrdenProduccion);
                frmbatchesFormula.ShowDialog();
                if (frmbatchesFormula.OkReturn)
                {
                    _OrdenProduccion.BodegaMateriaPrimaId = frmbatchesFormula.BodegaId;
                    _OrdenProduccion.MotivoMovimientoInventarioMateriaPrimaId = frmbatchesFormula.MotivoMovimientoInventarioId;
                    _OrdenProduccion.FechaMateriaPrima = frmbatchesFormula.Fecha;
                    _OrdenProduccion.BatchesFormula = frmbatchesFormula.Batches;
                    _OrdenProduccion.Formula = true;
                    _OrdenProduccion.FormulaOrdenProduccion = formulaOrdenProduccion;
                    // Setting the batches text triggers `CalcularCantidad`, but the last line of
                    // this block writes the dialog's quantity, so in modify mode the dialog's
                    // value wins.
                    txtBatchesFormula.Text = _OrdenProduccion.BatchesFormula.ToString();
                    txtFechaFormula.Text = _OrdenProduccion.FechaMateriaPrima.ToShortDateString();
                    // The rendimiento boxes are refreshed from the order object after the dialogs,
                    // which received that object.
                    txtRendimientoTeorico.Text = _OrdenProduccion.RendimientoTeorico.ToString();
                    txtRendimientoReal.Text = _OrdenProduccion.RendimientoReal.ToString();
                    txtLimiteRendimientoAdmisible.Text = _OrdenProduccion.LimiteRendimientoAdmisible.ToString();
                    txtCodigoFormula.Text = formulaOrdenProduccion.Codigo;
                    txtNombreFormula.Text = formulaOrdenProduccion.Nombre;
                    txtCantidad.Text = Convert.ToDecimal(frmbatchesFormula.ValReturn).ToString();
                }
               
            }
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // The client search dialog returns the chosen id, so the lookup runs in id mode 0.
                Ixmezo.Negocio.Winforms.frmConsultaTercero frm = new Negocio.Winforms.frmConsultaTercero(0, null, Clases.TipoTercero.Cliente);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the name box searches clients by name (mode 3).
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the identification box searches by identification (mode 2).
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

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                // Enter in the product name box searches by name (mode 2).
                BuscarProducto(txtNombreProducto.Text, 2);
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                // Enter in the product code box searches by code (mode 1).
                BuscarProducto(txtCodigo.Text, 1);
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {


            // The product dialog returns an id, so the lookup uses mode 0.
            frmConsultaProducto frm = new frmConsultaProducto(0, null);
            frm.ShowDialog();
            if (frm.OkReturn)
            {   
                BuscarProducto(frm.ValReturn.ToString(), 0);
            }
        }

        private void mnuAgregarProveedor_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The hidden menu item's Ctrl+G shortcut and the Guardar button both run the same save.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the order whose serie and number are typed. These boxes are enabled in
            // modify mode or by manual numbering in add mode.
            if (e.KeyData == Keys.Return)
            {
                BuscarOrdenProduccion(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Each change of order type proposes a new lot from that type's counter.
        /// </summary>
        private void cboTiposOrdenProduccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarNumeracionLote();
        }

        /// <summary>
        /// Builds the lot as the type's code, a dash, and the type's counter plus one, left-padded
        /// with zeros to 5 digits: code "PT" and counter 41 give "PT-00042". `PadLeft` never
        /// truncates, so 123456 + 1 stays "123457". The first row is read without checking that the
        /// query returned one.
        /// </summary>
        private void ConsultarNumeracionLote()
        {
            if ((bool)cboTiposOrdenProduccion.Tag)
            {
                var listTipoOrden = Negocio.Sistema.TiposOrdenProduccion.Get().Consultar(Convert.ToInt32(cboTiposOrdenProduccion.SelectedValue.ToString()));
                txtLote.Text = listTipoOrden[0].Codigo + "-" + (listTipoOrden[0].Numero + 1).ToString().PadLeft(5, '0');
            }
        }

        /// <summary>
        /// Every edit of the batches text, including assignments made in code, recomputes the
        /// quantity.
        /// </summary>
        private void txtBatchesFormula_TextChanged(object sender, EventArgs e)
        {
            CalcularCantidad();
        }

        private void frmEdicionOrdenProduccion_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocked by `Tag` while the combo is bound. Otherwise the serie and number are refreshed
        /// for the chosen emission point.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Only add mode reacts. In modify mode serie and number stay enabled from the constructor
        /// whatever the box shows.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_OrdenProduccion.Modo == Negocio.Sistema.Modo.Agregar)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                AsignarFechaEmision();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticking enables the formula search and formula fields, and unticking disables them. The
        /// value is also passed to the order through `AsignarModificarEgresosMateriaPrima` on save.
        /// </summary>
        private void chkModificarMateriaPrima_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                btnBuscarFormula.Enabled = chkModificarMateriaPrima.Checked;
                txtCodigoFormula.Enabled = chkModificarMateriaPrima.Checked;
                txtNombreFormula.Enabled = chkModificarMateriaPrima.Checked;
                txtBatchesFormula.Enabled = chkModificarMateriaPrima.Checked;
                txtFechaFormula.Enabled = chkModificarMateriaPrima.Checked;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Hidden menu item, reached by the Alt+G shortcut.
        /// </summary>
        private void mnuVerificar_Click(object sender, EventArgs e)
        {
            try
            {
                Verificar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs the same checks as `Guardar` except the save confirmation. It copies the header
        /// fields but not the inventory flag, `FormulaRequerida` or the materia prima flag, then
        /// verifies the order and shows the result. Nothing is saved and the form is not cleared.
        /// </summary>
        private void Verificar()
        {
            try
            {
                var puntoEmisionId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }
                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
                if (Modo == Negocio.Sistema.Modo.Modificar)
                {
                    if (_OrdenProduccion.OrdenProduccionId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (_OrdenProduccion.FechaEmision != _OrdenProduccion.FechaMateriaPrima)
                {
                    var respuestamsg = MessageBox.Show("La fecha del egreso de la fórmula es diferente a la fecha de la orden de producción ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    if (respuestamsg == "No")
                    {
                        return;
                    }
                }
                if (_OrdenProduccion.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }
                if (Convert.ToInt32(cboBodegas.SelectedValue) <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }
                if (_OrdenProduccion.ProductoId <= 0)
                {
                    MessageBox.Show("Seleccione un producto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProducto.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                if (!chkModificarMateriaPrima.Checked)
                {
                    var respuesta = MessageBox.Show("Si está desactivada la casilla [Modificar Materia Prima] la fórmula tampoco se modificará. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    if (respuesta == "No")
                    {
                        return;
                    }
                }
                _OrdenProduccion.NumeracionManualLote = chkNumeracionManualLote.Checked;
                _OrdenProduccion.AsignarPuntoEmision(puntoEmisionId);
                _OrdenProduccion.Serie = txtSerie.Text;
                _OrdenProduccion.Numero = Convert.ToInt32(txtNumero.Text);
                _OrdenProduccion.TipoOrdenProduccionId = Convert.ToInt32(cboTiposOrdenProduccion.SelectedValue);
                _OrdenProduccion.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                _OrdenProduccion.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _OrdenProduccion.Lote = txtLote.Text;
                _OrdenProduccion.Especificaciones = txtEspecificaciones.Text;
                _OrdenProduccion.Cantidad = Convert.ToDecimal(txtCantidad.Text);
                _OrdenProduccion.BatchesFormula = Convert.ToDecimal(txtBatchesFormula.Text);
                _OrdenProduccion.Notas = txtEspecificaciones.Text;
                _OrdenProduccion.FechaCaducidadProducto = Convert.ToDateTime(txtFechaCaducidadProducto.Text);
                _OrdenProduccion.FechaElaboracion = Convert.ToDateTime(txtFechaElaboracion.Text);
                _OrdenProduccion.RendimientoTeorico = Convert.ToDecimal(txtRendimientoTeorico.Text);
                _OrdenProduccion.RendimientoReal = Convert.ToDecimal(txtRendimientoReal.Text);
                _OrdenProduccion.LimiteRendimientoAdmisible = Convert.ToDecimal(txtLimiteRendimientoAdmisible.Text);
                _OrdenProduccion.Lote = txtLote.Text;
                // The order's own check runs first. An exception from it skips the verification
                // dialog and is shown as a message.
                _OrdenProduccion.Verificar();
                frmVerifcarDocumento frmVeri = new frmVerifcarDocumento(_OrdenProduccion);
                frmVeri.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the numeric boxes created with `this.components`, released in `Dispose`.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on explicit disposal, then lets the base form release the
        /// controls.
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
        /// Creates the controls and wires their handlers before the constructor binds any combo,
        /// which is why the `Tag` guards are needed. The menu strip is hidden; its items carry
        /// merge settings and the Ctrl+G and Alt+G shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionOrdenProduccion));
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.txtLimiteRendimientoAdmisible = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtRendimientoReal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtRendimientoTeorico = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaElaboracion = new Ixmezo.Winforms.Controles.DateBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarFormula = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaCaducidadProducto = new Ixmezo.Winforms.Controles.DateBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreFormula = new Ixmezo.Winforms.Controles.TextBox();
            this.txtLote = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtEspecificaciones = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarProducto = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarCliente = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.txtNombreCliente = new Ixmezo.Winforms.Controles.TextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuCompra = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarProveedor = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.txtBatchesFormula = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.chkNumeracionManualLote = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboTiposOrdenProduccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.chkProcesarInventario = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtFechaFormula = new Ixmezo.Winforms.Controles.DateBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoFormula = new Ixmezo.Winforms.Controles.TextBox();
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.label22 = new Ixmezo.Winforms.Controles.Label();
            this.chkModificarMateriaPrima = new Ixmezo.Winforms.Controles.CheckBox();
            this.mnuVerificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // odlgFile
            // 
            this.odlgFile.FileName = "odlgFile";
            // 
            // txtLimiteRendimientoAdmisible
            // 
            this.txtLimiteRendimientoAdmisible.AllowNegative = true;
            this.txtLimiteRendimientoAdmisible.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtLimiteRendimientoAdmisible.AutoSelectText = true;
            this.txtLimiteRendimientoAdmisible.AutoTab = true;
            this.txtLimiteRendimientoAdmisible.BackColor = System.Drawing.Color.White;
            this.txtLimiteRendimientoAdmisible.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtLimiteRendimientoAdmisible.EnterFocusColor = System.Drawing.Color.White;
            this.txtLimiteRendimientoAdmisible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimiteRendimientoAdmisible.ForeColor = System.Drawing.Color.Black;
            this.txtLimiteRendimientoAdmisible.LeaveFocusColor = System.Drawing.Color.White;
            this.txtLimiteRendimientoAdmisible.Location = new System.Drawing.Point(1118, 244);
            this.txtLimiteRendimientoAdmisible.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtLimiteRendimientoAdmisible.Name = "txtLimiteRendimientoAdmisible";
            this.txtLimiteRendimientoAdmisible.NumericPrecision = 50;
            this.txtLimiteRendimientoAdmisible.NumericScaleOnFocus = 2;
            this.txtLimiteRendimientoAdmisible.NumericScaleOnLostFocus = 2;
            this.txtLimiteRendimientoAdmisible.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLimiteRendimientoAdmisible.Size = new System.Drawing.Size(70, 20);
            this.txtLimiteRendimientoAdmisible.TabIndex = 6;
            this.txtLimiteRendimientoAdmisible.TabStop = false;
            this.txtLimiteRendimientoAdmisible.Text = "0.00";
            this.txtLimiteRendimientoAdmisible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimiteRendimientoAdmisible.ZeroIsValid = true;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(965, 248);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(148, 13);
            this.label11.TabIndex = 280;
            this.label11.Text = "Límite Rendimiento Admisible:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRendimientoReal
            // 
            this.txtRendimientoReal.AllowNegative = true;
            this.txtRendimientoReal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtRendimientoReal.AutoSelectText = true;
            this.txtRendimientoReal.AutoTab = true;
            this.txtRendimientoReal.BackColor = System.Drawing.Color.White;
            this.txtRendimientoReal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtRendimientoReal.EnterFocusColor = System.Drawing.Color.White;
            this.txtRendimientoReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRendimientoReal.ForeColor = System.Drawing.Color.Black;
            this.txtRendimientoReal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtRendimientoReal.Location = new System.Drawing.Point(1117, 218);
            this.txtRendimientoReal.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtRendimientoReal.Name = "txtRendimientoReal";
            this.txtRendimientoReal.NumericPrecision = 50;
            this.txtRendimientoReal.NumericScaleOnFocus = 2;
            this.txtRendimientoReal.NumericScaleOnLostFocus = 2;
            this.txtRendimientoReal.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRendimientoReal.Size = new System.Drawing.Size(70, 20);
            this.txtRendimientoReal.TabIndex = 5;
            this.txtRendimientoReal.TabStop = false;
            this.txtRendimientoReal.Text = "0.00";
            this.txtRendimientoReal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRendimientoReal.ZeroIsValid = true;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(1019, 221);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 13);
            this.label9.TabIndex = 278;
            this.label9.Text = "Rendimiento Real:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRendimientoTeorico
            // 
            this.txtRendimientoTeorico.AllowNegative = true;
            this.txtRendimientoTeorico.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtRendimientoTeorico.AutoSelectText = true;
            this.txtRendimientoTeorico.AutoTab = true;
            this.txtRendimientoTeorico.BackColor = System.Drawing.Color.White;
            this.txtRendimientoTeorico.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtRendimientoTeorico.EnterFocusColor = System.Drawing.Color.White;
            this.txtRendimientoTeorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRendimientoTeorico.ForeColor = System.Drawing.Color.Black;
            this.txtRendimientoTeorico.LeaveFocusColor = System.Drawing.Color.White;
            this.txtRendimientoTeorico.Location = new System.Drawing.Point(1117, 192);
            this.txtRendimientoTeorico.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtRendimientoTeorico.Name = "txtRendimientoTeorico";
            this.txtRendimientoTeorico.NumericPrecision = 50;
            this.txtRendimientoTeorico.NumericScaleOnFocus = 2;
            this.txtRendimientoTeorico.NumericScaleOnLostFocus = 2;
            this.txtRendimientoTeorico.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtRendimientoTeorico.Size = new System.Drawing.Size(70, 20);
            this.txtRendimientoTeorico.TabIndex = 4;
            this.txtRendimientoTeorico.TabStop = false;
            this.txtRendimientoTeorico.Text = "0.00";
            this.txtRendimientoTeorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRendimientoTeorico.ZeroIsValid = true;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(1005, 195);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 13);
            this.label8.TabIndex = 276;
            this.label8.Text = "Rendimiento Teórico:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaElaboracion
            // 
            this.txtFechaElaboracion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFechaElaboracion.AutoSelectText = true;
            this.txtFechaElaboracion.AutoTab = true;
            this.txtFechaElaboracion.BackColor = System.Drawing.Color.White;
            this.txtFechaElaboracion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaElaboracion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaElaboracion.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaElaboracion.Location = new System.Drawing.Point(883, 165);
            this.txtFechaElaboracion.Mask = "00/00/0000";
            this.txtFechaElaboracion.Name = "txtFechaElaboracion";
            this.txtFechaElaboracion.PromptChar = ' ';
            this.txtFechaElaboracion.Size = new System.Drawing.Size(76, 21);
            this.txtFechaElaboracion.TabIndex = 273;
            this.txtFechaElaboracion.TabStop = false;
            this.txtFechaElaboracion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(779, 169);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 274;
            this.label7.Text = "Fecha Elaboración:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(533, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 13);
            this.label4.TabIndex = 272;
            this.label4.Text = "Tipo Orden de Producción:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscarFormula
            // 
            this.btnBuscarFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBuscarFormula.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarFormula.Location = new System.Drawing.Point(1166, 80);
            this.btnBuscarFormula.Name = "btnBuscarFormula";
            this.btnBuscarFormula.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarFormula.TabIndex = 2;
            this.btnBuscarFormula.TabStop = false;
            this.btnBuscarFormula.UseVisualStyleBackColor = true;
            this.btnBuscarFormula.Click += new System.EventHandler(this.btnBuscarFormula_Click);
            // 
            // txtFechaCaducidadProducto
            // 
            this.txtFechaCaducidadProducto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFechaCaducidadProducto.AutoSelectText = true;
            this.txtFechaCaducidadProducto.AutoTab = true;
            this.txtFechaCaducidadProducto.BackColor = System.Drawing.Color.White;
            this.txtFechaCaducidadProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaCaducidadProducto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaCaducidadProducto.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaCaducidadProducto.Location = new System.Drawing.Point(1111, 165);
            this.txtFechaCaducidadProducto.Mask = "00/00/0000";
            this.txtFechaCaducidadProducto.Name = "txtFechaCaducidadProducto";
            this.txtFechaCaducidadProducto.PromptChar = ' ';
            this.txtFechaCaducidadProducto.Size = new System.Drawing.Size(76, 21);
            this.txtFechaCaducidadProducto.TabIndex = 268;
            this.txtFechaCaducidadProducto.TabStop = false;
            this.txtFechaCaducidadProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(968, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 269;
            this.label2.Text = "Fecha Caducidad Producto:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(616, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(146, 13);
            this.label18.TabIndex = 267;
            this.label18.Text = "Bodega Producto Terminado:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreFormula
            // 
            this.txtNombreFormula.AcceptsReturn = true;
            this.txtNombreFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNombreFormula.AutoTab = false;
            this.txtNombreFormula.BackColor = System.Drawing.SystemColors.Info;
            this.txtNombreFormula.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreFormula.Location = new System.Drawing.Point(814, 82);
            this.txtNombreFormula.Name = "txtNombreFormula";
            this.txtNombreFormula.ReadOnly = true;
            this.txtNombreFormula.Size = new System.Drawing.Size(348, 20);
            this.txtNombreFormula.TabIndex = 263;
            // 
            // txtLote
            // 
            this.txtLote.AcceptsReturn = true;
            this.txtLote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtLote.AutoTab = false;
            this.txtLote.BackColor = System.Drawing.Color.White;
            this.txtLote.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtLote.ForeColor = System.Drawing.Color.Black;
            this.txtLote.Location = new System.Drawing.Point(1015, 109);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(147, 20);
            this.txtLote.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(979, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 246;
            this.label10.Text = "Lote:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(1104, 390);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(79, 24);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.TabStop = false;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 257);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 13);
            this.label16.TabIndex = 237;
            this.label16.Text = "Especificaciones:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEspecificaciones
            // 
            this.txtEspecificaciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEspecificaciones.AutoTab = true;
            this.txtEspecificaciones.BackColor = System.Drawing.Color.White;
            this.txtEspecificaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtEspecificaciones.ForeColor = System.Drawing.Color.Black;
            this.txtEspecificaciones.Location = new System.Drawing.Point(7, 275);
            this.txtEspecificaciones.Multiline = true;
            this.txtEspecificaciones.Name = "txtEspecificaciones";
            this.txtEspecificaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEspecificaciones.Size = new System.Drawing.Size(1182, 65);
            this.txtEspecificaciones.TabIndex = 9;
            this.txtEspecificaciones.TabStop = false;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AllowNegative = true;
            this.txtCantidad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCantidad.AutoSelectText = true;
            this.txtCantidad.AutoTab = true;
            this.txtCantidad.BackColor = System.Drawing.SystemColors.Info;
            this.txtCantidad.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCantidad.Enabled = false;
            this.txtCantidad.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidad.ForeColor = System.Drawing.Color.Black;
            this.txtCantidad.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidad.Location = new System.Drawing.Point(1089, 139);
            this.txtCantidad.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NumericPrecision = 50;
            this.txtCantidad.NumericScaleOnFocus = 2;
            this.txtCantidad.NumericScaleOnLostFocus = 2;
            this.txtCantidad.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(98, 20);
            this.txtCantidad.TabIndex = 6;
            this.txtCantidad.TabStop = false;
            this.txtCantidad.Text = "0.00";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.ZeroIsValid = true;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(980, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 13);
            this.label12.TabIndex = 217;
            this.label12.Text = "Cantidad a Producir:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBuscarProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProducto.Location = new System.Drawing.Point(1167, 54);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarProducto.TabIndex = 212;
            this.btnBuscarProducto.TabStop = false;
            this.btnBuscarProducto.UseVisualStyleBackColor = true;
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // txtCodigo
            // 
            this.txtCodigo.AcceptsReturn = true;
            this.txtCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCodigo.AutoTab = false;
            this.txtCodigo.BackColor = System.Drawing.Color.White;
            this.txtCodigo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo.Location = new System.Drawing.Point(336, 56);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(215, 20);
            this.txtCodigo.TabIndex = 4;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(194, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 211;
            this.label5.Text = "Producto Código Terminado:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProducto
            // 
            this.txtNombreProducto.AcceptsReturn = true;
            this.txtNombreProducto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNombreProducto.AutoTab = false;
            this.txtNombreProducto.BackColor = System.Drawing.Color.White;
            this.txtNombreProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProducto.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProducto.Location = new System.Drawing.Point(709, 56);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(453, 20);
            this.txtNombreProducto.TabIndex = 1;
            this.txtNombreProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(557, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 13);
            this.label1.TabIndex = 210;
            this.label1.Text = "Producto Nombre Terminado:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtNumero.Location = new System.Drawing.Point(190, 30);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Size = new System.Drawing.Size(71, 20);
            this.txtNumero.TabIndex = 8;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(189, 14);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 207;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = false;
            this.txtIdentificacion.BackColor = System.Drawing.Color.White;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacion.Location = new System.Drawing.Point(393, 30);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(131, 20);
            this.txtIdentificacion.TabIndex = 10;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegistroTributario_KeyDown);
            // 
            // btnBuscarCliente
            // 
            this.btnBuscarCliente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBuscarCliente.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarCliente.Location = new System.Drawing.Point(1166, 27);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarCliente.TabIndex = 202;
            this.btnBuscarCliente.TabStop = false;
            this.btnBuscarCliente.UseVisualStyleBackColor = true;
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(286, 30);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 9;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.AcceptsReturn = true;
            this.txtNombreCliente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNombreCliente.AutoTab = false;
            this.txtNombreCliente.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCliente.Location = new System.Drawing.Point(530, 30);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Size = new System.Drawing.Size(632, 20);
            this.txtNombreCliente.TabIndex = 0;
            this.txtNombreCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreCliente_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(285, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 203;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(393, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 204;
            this.label13.Text = "Ced/RUC:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(527, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 205;
            this.label3.Text = "Sujeto:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompra});
            this.MenuStrip.Location = new System.Drawing.Point(5, 5);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(1186, 24);
            this.MenuStrip.TabIndex = 223;
            this.MenuStrip.Text = "MenuStrip";
            this.MenuStrip.Visible = false;
            // 
            // mnuCompra
            // 
            this.mnuCompra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarProveedor,
            this.mnuVerificar,
            this.mnuGuardar});
            this.mnuCompra.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.mnuCompra.MergeIndex = 0;
            this.mnuCompra.Name = "mnuCompra";
            this.mnuCompra.Size = new System.Drawing.Size(60, 20);
            this.mnuCompra.Text = "&Archivo";
            // 
            // mnuAgregarProveedor
            // 
            this.mnuAgregarProveedor.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarProveedor.MergeIndex = 0;
            this.mnuAgregarProveedor.Name = "mnuAgregarProveedor";
            this.mnuAgregarProveedor.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.mnuAgregarProveedor.Size = new System.Drawing.Size(199, 22);
            this.mnuAgregarProveedor.Text = "Agregar Tercero";
            this.mnuAgregarProveedor.Visible = false;
            this.mnuAgregarProveedor.Click += new System.EventHandler(this.mnuAgregarProveedor_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 2;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.mnuGuardar.Size = new System.Drawing.Size(199, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // txtBatchesFormula
            // 
            this.txtBatchesFormula.AllowNegative = true;
            this.txtBatchesFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBatchesFormula.AutoSelectText = true;
            this.txtBatchesFormula.AutoTab = true;
            this.txtBatchesFormula.BackColor = System.Drawing.Color.White;
            this.txtBatchesFormula.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtBatchesFormula.EnterFocusColor = System.Drawing.Color.White;
            this.txtBatchesFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchesFormula.ForeColor = System.Drawing.Color.Black;
            this.txtBatchesFormula.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBatchesFormula.Location = new System.Drawing.Point(883, 192);
            this.txtBatchesFormula.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtBatchesFormula.Name = "txtBatchesFormula";
            this.txtBatchesFormula.NumericPrecision = 50;
            this.txtBatchesFormula.NumericScaleOnFocus = 2;
            this.txtBatchesFormula.NumericScaleOnLostFocus = 2;
            this.txtBatchesFormula.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBatchesFormula.Size = new System.Drawing.Size(76, 20);
            this.txtBatchesFormula.TabIndex = 281;
            this.txtBatchesFormula.TabStop = false;
            this.txtBatchesFormula.Text = "0.00";
            this.txtBatchesFormula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchesFormula.ZeroIsValid = true;
            this.txtBatchesFormula.TextChanged += new System.EventHandler(this.txtBatchesFormula_TextChanged);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(733, 195);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(144, 13);
            this.label14.TabIndex = 282;
            this.label14.Text = "Número de Batches Fórmula:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Location = new System.Drawing.Point(135, 30);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 330;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkNumeracionManualLote
            // 
            this.chkNumeracionManualLote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkNumeracionManualLote.AutoSize = true;
            this.chkNumeracionManualLote.Location = new System.Drawing.Point(1170, 112);
            this.chkNumeracionManualLote.Name = "chkNumeracionManualLote";
            this.chkNumeracionManualLote.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManualLote.TabIndex = 331;
            this.chkNumeracionManualLote.UseVisualStyleBackColor = true;
            // 
            // cboTiposOrdenProduccion
            // 
            this.cboTiposOrdenProduccion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboTiposOrdenProduccion.AutoTab = false;
            this.cboTiposOrdenProduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposOrdenProduccion.FormattingEnabled = true;
            this.cboTiposOrdenProduccion.Location = new System.Drawing.Point(674, 109);
            this.cboTiposOrdenProduccion.Name = "cboTiposOrdenProduccion";
            this.cboTiposOrdenProduccion.Size = new System.Drawing.Size(303, 21);
            this.cboTiposOrdenProduccion.TabIndex = 271;
            this.cboTiposOrdenProduccion.SelectedIndexChanged += new System.EventHandler(this.cboTiposOrdenProduccion_SelectedIndexChanged);
            // 
            // cboBodegas
            // 
            this.cboBodegas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new System.Drawing.Point(768, 138);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(206, 21);
            this.cboBodegas.TabIndex = 266;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(132, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 13);
            this.label15.TabIndex = 332;
            this.label15.Text = "Serie:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(7, 29);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(122, 21);
            this.cboPuntosEmision.TabIndex = 334;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 13);
            this.label17.TabIndex = 333;
            this.label17.Text = "Punto Emisión:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(266, 33);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 336;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(366, 28);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 335;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // chkProcesarInventario
            // 
            this.chkProcesarInventario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkProcesarInventario.AutoSize = true;
            this.chkProcesarInventario.Checked = true;
            this.chkProcesarInventario.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProcesarInventario.Location = new System.Drawing.Point(8, 397);
            this.chkProcesarInventario.Name = "chkProcesarInventario";
            this.chkProcesarInventario.Size = new System.Drawing.Size(174, 17);
            this.chkProcesarInventario.TabIndex = 337;
            this.chkProcesarInventario.Text = "Procesar Egresos de Inventario";
            this.chkProcesarInventario.UseVisualStyleBackColor = true;
            this.chkProcesarInventario.Visible = false;
            // 
            // txtFechaFormula
            // 
            this.txtFechaFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFechaFormula.AutoSelectText = true;
            this.txtFechaFormula.AutoTab = true;
            this.txtFechaFormula.BackColor = System.Drawing.Color.White;
            this.txtFechaFormula.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaFormula.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaFormula.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaFormula.Location = new System.Drawing.Point(883, 217);
            this.txtFechaFormula.Mask = "00/00/0000";
            this.txtFechaFormula.Name = "txtFechaFormula";
            this.txtFechaFormula.PromptChar = ' ';
            this.txtFechaFormula.Size = new System.Drawing.Size(76, 21);
            this.txtFechaFormula.TabIndex = 338;
            this.txtFechaFormula.TabStop = false;
            this.txtFechaFormula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(735, 221);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(142, 13);
            this.label19.TabIndex = 339;
            this.label19.Text = "Fecha Egreso de la Fórmula:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoFormula
            // 
            this.txtCodigoFormula.AcceptsReturn = true;
            this.txtCodigoFormula.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCodigoFormula.AutoTab = false;
            this.txtCodigoFormula.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodigoFormula.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoFormula.Location = new System.Drawing.Point(504, 83);
            this.txtCodigoFormula.Name = "txtCodigoFormula";
            this.txtCodigoFormula.ReadOnly = true;
            this.txtCodigoFormula.Size = new System.Drawing.Size(212, 20);
            this.txtCodigoFormula.TabIndex = 341;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(723, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 13);
            this.label20.TabIndex = 342;
            this.label20.Text = "Nombre Fórmula:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(416, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 13);
            this.label22.TabIndex = 344;
            this.label22.Text = "Código Fórmula:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkModificarMateriaPrima
            // 
            this.chkModificarMateriaPrima.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkModificarMateriaPrima.AutoSize = true;
            this.chkModificarMateriaPrima.Checked = true;
            this.chkModificarMateriaPrima.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkModificarMateriaPrima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkModificarMateriaPrima.Location = new System.Drawing.Point(189, 397);
            this.chkModificarMateriaPrima.Name = "chkModificarMateriaPrima";
            this.chkModificarMateriaPrima.Size = new System.Drawing.Size(159, 17);
            this.chkModificarMateriaPrima.TabIndex = 345;
            this.chkModificarMateriaPrima.Text = "Modificar Materia Prima";
            this.chkModificarMateriaPrima.UseVisualStyleBackColor = true;
            this.chkModificarMateriaPrima.Visible = false;
            this.chkModificarMateriaPrima.CheckedChanged += new System.EventHandler(this.chkModificarMateriaPrima_CheckedChanged);
            // 
            // mnuVerificar
            // 
            this.mnuVerificar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuVerificar.MergeIndex = 1;
            this.mnuVerificar.Name = "mnuVerificar";
            this.mnuVerificar.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G;
            this.mnuVerificar.Size = new System.Drawing.Size(199, 22);
            this.mnuVerificar.Text = "&Verificar";
            this.mnuVerificar.Click += new System.EventHandler(this.mnuVerificar_Click);
            // 
            // frmEdicionOrdenProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 422);
            this.Controls.Add(this.chkModificarMateriaPrima);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtCodigoFormula);
            this.Controls.Add(this.txtFechaFormula);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.chkProcesarInventario);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.chkNumeracionManualLote);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtBatchesFormula);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtLimiteRendimientoAdmisible);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtRendimientoReal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtRendimientoTeorico);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFechaElaboracion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboTiposOrdenProduccion);
            this.Controls.Add(this.btnBuscarFormula);
            this.Controls.Add(this.txtFechaCaducidadProducto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.txtNombreFormula);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtEspecificaciones);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNombreProducto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnBuscarCliente);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionOrdenProduccion";
            this.TabText = "Orden de Producción";
            this.Text = "Orden de Producción";
            this.Load += new System.EventHandler(this.frmEdicionOrdenProduccion_Load);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Enter here runs the client search by identification.
        /// </summary>
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label label3;
        /// <summary>
        /// `MaxLength` 9 keeps any typed number at or below 999,999,999, inside the range of
        /// `Convert.ToInt32`. Enter loads an existing order.
        /// </summary>
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Button btnBuscarProducto;
        public Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private Ixmezo.Winforms.Controles.Label label5;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProducto;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.TextBox txtEspecificaciones;
        /// <summary>
        /// Disabled and read-only. It is filled by `CalcularCantidad`, by the formula dialog or by
        /// a loaded order, and `Guardar` reads it back.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuCompra;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        public Ixmezo.Winforms.Controles.TextBox txtLote;
        private Ixmezo.Winforms.Controles.Label label10;
        public Ixmezo.Winforms.Controles.TextBox txtNombreFormula;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.Label label18;
        /// <summary>
        /// Finished-product warehouse. `Guardar` and `Verificar` reject a selected value of zero or
        /// less.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        public Ixmezo.Winforms.Controles.DateBox txtFechaCaducidadProducto;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Button btnBuscarFormula;
        private Ixmezo.Winforms.Controles.Label label4;
        /// <summary>
        /// Its selection drives the proposed lot through `ConsultarNumeracionLote`.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboTiposOrdenProduccion;
        public Ixmezo.Winforms.Controles.DateBox txtFechaElaboracion;
        private Ixmezo.Winforms.Controles.Label label7;
        /// <summary>
        /// The three rendimiento boxes allow negatives, show two decimals and are parsed back with
        /// `Convert.ToDecimal` on save and verify.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtRendimientoTeorico;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.NumericBox txtRendimientoReal;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.NumericBox txtLimiteRendimientoAdmisible;
        private Ixmezo.Winforms.Controles.Label label11;
        /// <summary>
        /// Its `TextChanged` handler recalculates the quantity. It is read-only in both modes and
        /// written from the formula dialog or a loaded order.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtBatchesFormula;
        private Ixmezo.Winforms.Controles.Label label14;
        /// <summary>
        /// Six-digit mask. The designer default is replaced by the emission point's serie in
        /// `ConsultarNumeracion`.
        /// </summary>
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        /// <summary>
        /// Copied to `NumeracionManualLote` on save and verify. Changing the order type still
        /// regenerates the lot text.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManualLote;
        private Ixmezo.Winforms.Controles.Label label15;
        /// <summary>
        /// `Tag` holds the bool that gates `cboPuntosEmision_SelectedIndexChanged` while the list
        /// is rebound.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label17;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        /// <summary>
        /// Checked by default and made visible in both modes. Its value is copied to a global
        /// setting during `Guardar`.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkProcesarInventario;
        /// <summary>
        /// Shows the raw-material date after a formula is chosen. Neither `Guardar` nor `Verificar`
        /// reads it back.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaFormula;
        private Ixmezo.Winforms.Controles.Label label19;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoFormula;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.Label label22;
        /// <summary>
        /// Checked by default and visible only in modify mode. Unticking it disables the formula
        /// controls and triggers a warning on save.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkModificarMateriaPrima;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuVerificar;
    }
}
