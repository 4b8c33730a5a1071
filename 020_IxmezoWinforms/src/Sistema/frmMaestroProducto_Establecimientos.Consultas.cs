/*
 * Loads the lookup lists of the product maintenance form and keeps its cost, price and discount
 * views in step. Most methods bind one combo box to a list from a business-layer singleton, often
 * the yes/no list from SiNo, setting DataSource first and then the display and value member names;
 * in most of them any exception is shown in a message box and swallowed. ConsultarCostos fills
 * _CostosBodegas for one product, binds it to cboCostoBodegas and then calls ConsultarPrecios and
 * ConsultarDescuentos in that order, so the price grid shows the selected warehouse's prices and
 * the discount grid the current price row's discounts. Those methods and AgregarDescuento index
 * _CostosBodegas by the combo's SelectedIndex, which relies on the combo being bound to that same
 * list. The remaining methods set which discount column is editable and which toolbar buttons are
 * enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Productos = Ixmezo.Negocio.Sistema.Productos;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos : Maestro
    {
        #region Metodos

        /// <summary>
        /// Loads the per-warehouse costs for productoId, binds them to cboCostoBodegas, then
        /// refreshes the price grid and, from its current row, the discount grid. Tag is false for
        /// the whole rebind and is set back to true only after both grids are loaded; if any step
        /// throws, the catch shows the message and Tag stays false.
        /// </summary>
        private void ConsultarCostos(int productoId)
        {
            try
            {
                cboCostoBodegas.Tag = false;
                // Kept in a field because ConsultarPrecios, ConsultarDescuentos and
                // AgregarDescuento all index into this list by the combo's SelectedIndex.
                _CostosBodegas = Productos.Get().ConsultarCostosBodegas(productoId);
                cboCostoBodegas.DataSource = _CostosBodegas;
                // The combo shows each item's Nombre, and SelectedValue returns its BodegaId.
                cboCostoBodegas.DisplayMember = "Nombre";
                cboCostoBodegas.ValueMember = "BodegaId";

                // With an empty cost list both calls skip their binding, so the grids keep
                // whatever rows they showed before this product was loaded.
                ConsultarPrecios();
                ConsultarDescuentos();
                cboCostoBodegas.Tag = true;
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsBodegasStockMinimoMaximo()
        {
            try
            {
                // Binds the warehouse list from Bodegas.ConsultarOrdenCodigo; SelectedValue
                // returns BodegaId, the same key cboCostoBodegas uses.
                cboToolsBodegaStockMinimoMaximo.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboToolsBodegaStockMinimoMaximo.DisplayMember = "Nombre";
                cboToolsBodegaStockMinimoMaximo.ValueMember = "BodegaId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFacturarSinStock()
        {
            try
            {
                // Binds the yes/no list from SiNo; SelectedValue then returns the item's SiNoId.
                // The other yes/no combos below repeat this same three-step pattern on their own
                // control.
                cboFacturarSinStock.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboFacturarSinStock.DisplayMember = "nombre";
                cboFacturarSinStock.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFacturarStockGlobal()
        {
            try
            {
                // Same yes/no binding, for the global stock option.
                cboFacturarStockGlobal.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboFacturarStockGlobal.DisplayMember = "nombre";
                cboFacturarStockGlobal.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarActivo()
        {
            try
            {
                // Same yes/no binding, for the active flag.
                cboActivo.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboActivo.DisplayMember = "nombre";

                cboActivo.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarActualizarCostoUltimaCompra()
        {
            try
            {
                // Same yes/no binding as the others, but followed by an explicit selection.
                cboActualizarCostoUltimaCompra.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboActualizarCostoUltimaCompra.DisplayMember = "Nombre";

                cboActualizarCostoUltimaCompra.ValueMember = "SiNoId";
                // Unlike the other yes/no combos, the first item is selected explicitly; if the
                // list is empty this throws ArgumentOutOfRangeException, which the catch shows.
                cboActualizarCostoUltimaCompra.SelectedIndex = 0;
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarSeries()
        {
            try
            {
                // Same yes/no binding, for the series option.
                cboSeries.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboSeries.DisplayMember = "Nombre";

                cboSeries.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsSeries()
        {
            try
            {
                // The Tools combos take the same yes/no list as their counterparts on the form.
                cboToolsSeries.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsSeries.DisplayMember = "nombre";

                cboToolsSeries.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsActivo()
        {
            try
            {
                cboToolsActivo.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsActivo.DisplayMember = "nombre";
                cboToolsActivo.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsFacturarSinStock()
        {
            try
            {
                cboToolsFacturarSinStock.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsFacturarSinStock.DisplayMember = "nombre";

                cboToolsFacturarSinStock.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarGenero()
        {
            try
            {
                // cboGenero gets its items from GeneroProducto.ConsultarFisicos rather than a full
                // list; SelectedValue returns GeneroProductoId.
                cboGenero.DataSource = Ixmezo.Negocio.Sistema.GeneroProducto.Get().ConsultarFisicos();
                cboGenero.DisplayMember = "nombre";

                cboGenero.ValueMember = "GeneroProductoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTipoDescuento()
        {
            try
            {
                // Discount types come from TipoDescuento in the Winforms business namespace;
                // SelectedValue returns TipoDescuentoId.
                cboTipoDescuento.DataSource = Ixmezo.Negocio.Winforms.TipoDescuento.Get().Consultar();
                cboTipoDescuento.DisplayMember = "Nombre";

                cboTipoDescuento.ValueMember = "TipoDescuentoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsImpuesto()
        {
            try
            {
                // Same yes/no binding, for the tax option in the Tools combos.
                cboToolsImpuesto.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsImpuesto.DisplayMember = "nombre";

                cboToolsImpuesto.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarActualizarPrecioAutomaticamente()
        {
            try
            {
                // Same yes/no binding, for the automatic price update option.
                cboActualizarPrecioAutomaticamente.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboActualizarPrecioAutomaticamente.DisplayMember = "nombre";


                cboActualizarPrecioAutomaticamente.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsActualizarPrecioAutomaticamente()
        {
            try
            {
                cboToolsActualizarPrecioAutomaticamente.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsActualizarPrecioAutomaticamente.DisplayMember = "nombre";

                cboToolsActualizarPrecioAutomaticamente.ValueMember = "SiNoId";
             
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPermitirFraccionBulto()
        {
            try
            {
                // Same yes/no binding, for allowing fractions of a package.
                cboPermitirFraccionBulto.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboPermitirFraccionBulto.DisplayMember = "nombre";

                cboPermitirFraccionBulto.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsPermitirFraccionBulto()
        {
            try
            {
                cboToolsPermitirFraccionBulto.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsPermitirFraccionBulto.DisplayMember = "nombre";
                cboToolsPermitirFraccionBulto.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPermitirFraccionUnidad()
        {
            try
            {
                // Same yes/no binding, for allowing fractions of a unit.
                cboPermitirFraccionUnidad.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboPermitirFraccionUnidad.DisplayMember = "nombre";

                cboPermitirFraccionUnidad.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsPermitirFraccionUnidad()
        {
            try
            {
                cboToolsPermitirFraccionUnidad.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsPermitirFraccionUnidad.DisplayMember = "nombre";
                cboToolsPermitirFraccionUnidad.ValueMember = "SiNoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarMarcas()
        {
            try
            {
                // Brands come from MarcasProductos.ConsultarOrdenNombre; SelectedValue returns
                // MarcaProductoId.
                cboMarcas.DataSource = Ixmezo.Negocio.Sistema.MarcasProductos.Get().ConsultarOrdenNombre();
                cboMarcas.DisplayMember = "Nombre";

                cboMarcas.ValueMember = "MarcaProductoId";
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método que accede a la capa negocio para traer todos los precios que se encuentran asociados a un producto.
        /// </summary>
        private void ConsultarPrecios()
        {
            try
            {
                // An empty cost list leaves the price grid untouched. A SelectedIndex of -1 would
                // make the indexer below throw, and that exception is shown in the message box.
                if (_CostosBodegas.Count > 0)
                {
                    // Tag is false while the grid is rebound and true once the binding is reset;
                    // an exception in between leaves it false.
                    grdPrecios.Tag = false;
                    // A price cell the grid refused (emptied) stays in edit; the list rebound
                    // replaces its rows, so that edit is dropped first.
                    grdPrecios.CancelEdit();
                    // The binding source is pointed at the selected warehouse's own
                    // PreciosProductos list, so edits made in the grid land in the objects held by
                    // _CostosBodegas.
                    _BindingSourcePrecios.DataSource = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos;
                    grdPrecios.DataSource = _BindingSourcePrecios;
                    // ResetBindings(false) makes the grid reread every item without rebuilding its
                    // columns, so a new list of the same item type shows up at once.
                    _BindingSourcePrecios.ResetBindings(false);
                    grdPrecios.Tag = true;
                }
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDescuentos()
        {
            try
            {
                if (_CostosBodegas.Count > 0)
                {
                    // A discount cell the grid refused (emptied) stays in edit; that edit is dropped
                    // first, as in ConsultarPrecios.
                    grdDescuentos.CancelEdit();
                    // Uses the current row of grdPrecios, so ConsultarPrecios must have bound the
                    // grid before this runs. If no price row is current, CurrentRow is null and
                    // the exception is shown in the message box.
                    // Back to the first discount before the price row's own list comes in: Mono's grid
                    // would keep the row it was on, past the end of a shorter list.
                    _BindingSourceDescuentos.Position = 0;
                    // The path is warehouse by combo index, then price by the price grid's current
                    // row index, so both indexes must line up with the lists bound at that moment.
                    _BindingSourceDescuentos.DataSource = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto;
                    grdDescuentos.DataSource = _BindingSourceDescuentos;
                    // Rereads the items so the new discount list is displayed even when the grid
                    // was already bound to this binding source.
                    _BindingSourceDescuentos.ResetBindings(false);
                }
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Settings para la actualización y bloqueo de campos para el llenado de descuentos
        /// </summary>
        private void SettingActualizacionDescuento()
        {
            try
            {
                // The parameter is upper-cased before the comparison, so any casing of PORCENTAJE
                // selects percentage mode and every other value selects value mode. A null
                // parameter throws at ToUpper; the catch shows it and both columns keep their
                // previous state.
                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {// Permitir editar el porcentaje y bloquear el valor
                    // The editable column gets the Info system color and the read-only one stays
                    // white, so the user sees which of the two fields to type in.
                    grcValorDescuento.ReadOnly = true;
                    grcValorDescuento.DefaultCellStyle.BackColor = Color.White;

                    grcPorcentajeDescuento.ReadOnly = false;
                    grcPorcentajeDescuento.DefaultCellStyle.BackColor = SystemColors.Info;
                }
                else
                { // Permitir editar el valor y bloquear el porcentaje
                    grcValorDescuento.ReadOnly = false;
                    grcValorDescuento.DefaultCellStyle.BackColor = SystemColors.Info;

                    grcPorcentajeDescuento.ReadOnly = true;
                    grcPorcentajeDescuento.DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método que realiza la creación de un nuevo item en la colecccion de descuentos.
        /// </summary>
        private void AgregarDescuento()
        {
            // Appends a blank discount to the list of the current price row of the selected
            // warehouse, then resets the binding so the grid shows the new row. This method has no
            // try/catch, so with no current price row or no selected warehouse the exception
            // reaches the caller.
            _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto.Add(new DescuentoPrecioProducto());
            _BindingSourceDescuentos.ResetBindings(false);
        }

        private void ConsultarImagen()
        {
            try
            {

            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CargaImagen()
        {
            try
            {

            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingImagen(int orden)
        {
            try
            {

            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingBotones(int Orden)
        {
            try
            {
                // Orden values 0 to 3 pick one of four button layouts; any other value leaves all
                // four buttons as they were.
                switch (Orden)
                {
                    //La opcion 1 establece los botones cuando esta en estado de consulta
                    case 0:
                        // All four buttons are off: the user can neither start an edit nor save or
                        // cancel one.
                        btnNuevo.Enabled = false;
                        btnModificar.Enabled = false;
                        btnGuardar.Enabled = false;
                        btnCancelar.Enabled = false;

                        break;
                    //La opcion 2 establece cuando esta en estado de Nuevo Registro o Modificacion
                    case 1:
                        // New and Modify are available while Save and Cancel are not, so an edit
                        // can be started but nothing is pending to save.
                        btnNuevo.Enabled = true;
                        btnModificar.Enabled = true;
                        btnGuardar.Enabled = false;
                        btnCancelar.Enabled = false;
                        break;
                    //La opcion 3 establece los botones cuando se ingreso al menú de Nuevo Registro o Modificacion
                    case 2:
                        // While editing, only Save and Cancel are enabled, so the user must finish
                        // or abandon the current edit before starting another.
                        btnNuevo.Enabled = false;
                        btnModificar.Enabled = false;
                        btnGuardar.Enabled = true;
                        btnCancelar.Enabled = true;
                        break;
                    //La opcion 4 establece los botones cuando el usuario acepta o cancela en un Nuevo Registro o Modificacion
                    //regresando al estado de Consultando
                    case 3:
                        // Only New stays enabled; unlike case 1, Modify is left off.
                        btnNuevo.Enabled = true;
                        btnModificar.Enabled = false;
                        btnGuardar.Enabled = false;
                        btnCancelar.Enabled = false;
                        break;
                }
            }
            catch (Exception exMensaje)
            {
                MessageBox.Show(exMensaje.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
