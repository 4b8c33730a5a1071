/*
 * Shows one "otros ingresos" inventory document read-only and offers follow-up actions on it.
 * MostrarDatos drives every load: Cabecera fetches the header, supplier, warehouses, reason,
 * state, linked production order and kardex date, and fills the text boxes, title and back colour;
 * ConsultarDetalle then binds the detail lines to grdDetalle. _OtrosIngresos and _Detalle hold the
 * loaded document, and the menu handlers read its id from them. When opened from
 * frmConsultaComprobantesInventario, Up and Down move that form's grid selection and reload this
 * form from its list. Voiding or restoring sets OkReturn and reloads the document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Negocio.Inventario.Winforms;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Produccion;
using DetalleSerieProductoOtrosIngresos = Ixmezo.Negocio.Inventario.DetalleSerieProductoOtrosIngresos;
using OrdenProduccion = Ixmezo.Entidades.OrdenProduccion;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;

namespace Ixmezo.Winforms.Inventario
{
    //-----------------------------------------------------------------------------------
    /// <summary>
    /// Formulario de consulta de otros ingresos
    /// </summary>
    //------------------------------------------------------------------------------------
    public partial class frmConsultaOtrosIngresos : Ixmezo.Winforms.Formularios.Modal
    {
        #region Contructores
        /// <summary>
        /// Contructor principal. Este se utiliza para la consulta de un comprobante sin que 
        /// se asigne el frmComprobante, se utiliza en el caso de regresar el 
        /// frmConsultaComprobante tomando el OtrosIngresosId de la busqueda
        /// rápida
        /// </summary>
        /// <param name="idOtrosIngresos"></param>
        public frmConsultaOtrosIngresos(Int32 idOtrosIngresos)
        {
            // InitializeComponent must run first because it creates grcCostoUnitario; _Parametros
            // is already set by its field initializer before the constructor body runs.
            InitializeComponent();
            // Replaces the designer's "C4" currency format with a plain number format whose
            // decimals come from the system parameters; with Numero_Decimales_Costos = 3 the
            // format is "N3" and a cost of 12.5 shows as 12.500.
            grcCostoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();                      
            //llenado de la informacion del otro ingreso
            MostrarDatos(idOtrosIngresos);

            // The posting menu item is shown only for these two logins, compared
            // case-insensitively, and hidden for everyone else.
            if (Variables.Login.ToLower().Equals("root") || Variables.Login.ToLower().Equals("admin"))
            {                
                this.mnuContabilizar.Visible = true;
            }
            else
            {
                this.mnuContabilizar.Visible = false;
            }
        }

        /// <summary>
        /// Contructor que incluye del formulario de consulta de
        /// Comprobantes. Esto para poder recorrer los otros ingresos
        /// a traves de los controles del formulario
        /// </summary>
        /// <param name="idOtrosIngresos"></param>
        /// <param name="frmComprobantes"></param>      
        public frmConsultaOtrosIngresos(Int32 idOtrosIngresos, frmConsultaComprobantesInventario frmComprobantes)
        {
            // The parent form is stored before anything else because ValidarBotones and the Up and
            // Down handlers read its grid and list. Unlike the single-argument constructor, this
            // one keeps the designer's "C4" cost format.
            _frmComprobantes = frmComprobantes;
            // ValidarBotones needs the parent grid to have a current row; if CurrentRow is null
            // this line throws before any data is loaded.
            InitializeComponent();
            //Este metodo es para activar o desactivar los botones de -Up- y -Down-
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            //llenado de la información del otros ingresos
            MostrarDatos(idOtrosIngresos);

            // Same rule as the other constructor: only the root and admin logins, in any letter
            // case, see the posting item.
            if (Variables.Login.ToLower().Equals("root") || Variables.Login.ToLower().Equals("admin"))
            {                
                this.mnuContabilizar.Visible = true;
            }
            else
            {
                this.mnuContabilizar.Visible = false;
            }
        }
        #endregion
        #region Metodos

        /// <summary>
        ///  configure el mnuOpciones
        /// </summary>
        private void ConfigurarAnulacionRestauracion(Int32 estadoDocumentoId)
        {
            // Exactly one of mnuAnular and mnuRestaurar is visible afterwards: Restaurar for a
            // voided document, Anular for any other state. The else-if test is always true when
            // the first test fails.
            try
            {
                #region Anular - Restaurar
                if (estadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    mnuAnular.Visible = true;
                    mnuRestaurar.Visible = false;
                }
                else if (estadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    mnuAnular.Visible = false;
                    mnuRestaurar.Visible = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mostrar los datos del comprobante seleccionado.
        /// </summary>
        /// <param name="idOtrosIngresos"></param>
        private void MostrarDatos(Int32 idOtrosIngresos)
        {
            // Header goes before detail, and each catches its own exceptions, so the grid still
            // loads if the header fails and the header stays filled if the detail fails.
            Cabecera(idOtrosIngresos);
            ConsultarDetalle(idOtrosIngresos);
        }

        /// <summary>
        /// Contabilizar
        /// </summary>
        private void Contabilizar()
        {
            try
            {
                // Posts the currently loaded document by its id; the success message appears only
                // if the business call returns without an exception.
                Ixmezo.Negocio.Inventario.OtrosIngresos.Get().Contabilizar(_OtrosIngresos.OtrosIngresosId);
                MessageBox.Show("Operación realizada satisfactoriamente...", Variables.TituloAplicacion,
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Muestra las series ingresadas para el producto actual.
        /// </summary>
        private void MostarSeries()
        {
            try
            {
                // Reports "Seleccione un producto." only when the grid has no rows; a non-empty
                // grid with an empty _Detalle does nothing.
                if (grdDetalle.RowCount > 0)
                {
                    if (_Detalle.Count > 0)
                    {
                        // The grid row index is used directly as an index into _Detalle. This
                        // holds because the grid is bound to that same list and every column is
                        // NotSortable, so row order always matches list order.
                        Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto frmConsultaSeries = new Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto(
                            DetalleSerieProductoOtrosIngresos.Get().Consultar(
                            _Detalle[grdDetalle.CurrentRow.Index].DetalleOtrosIngresosId));
                        frmConsultaSeries.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un producto.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Muestra los datos de la cabecera del comprobante consultado
        /// </summary>
        private void Cabecera(Int32 idOtrosIngresos)
        {
            try
            {
                List<Bodega> listBodega;
                List<Bodega> listBodegaOrigen;
                List<EstadoDocumento> listEstadoDocumento;
                Tercero tercero;
                List<MotivoMovimientoInventario> listMotivo;

                // Each lookup takes element [0]; if a query returns an empty list the indexing
                // throws, the catch shows the message, and the controls not yet filled keep the
                // previous document's values.
                _OtrosIngresos = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().Consultar(idOtrosIngresos)[0];
                listBodega = Bodegas.Get().Consultar(_OtrosIngresos.BodegaId);
                listBodegaOrigen = Bodegas.Get().Consultar(_OtrosIngresos.BodegaOrigenId);
                tercero = Terceros.Get().Consultar(_OtrosIngresos.TerceroId)[0];                
                listMotivo = MotivosMovimientoInventario.Get().Consultar(_OtrosIngresos.MotivoMovimientoInventarioId);
                listEstadoDocumento = EstadosDocumento.Get().Consultar(_OtrosIngresos.EstadoDocumentoId);

                //Título
                this.Text = "Consulta de Otros Ingresos Nº.: " + _OtrosIngresos.Serie + "-" + _OtrosIngresos.Numero;
                // With Serie "001", Numero 45, state name "Anulado" and id 120 the title becomes
                // "Consulta de Otros Ingresos Nº.: 001-45 [ANULADO] [120]".
                this.Text = this.Text + " [" + listEstadoDocumento[0].Nombre.ToUpper() + "]" + " [" + _OtrosIngresos.OtrosIngresosId + "]";

                // A voided document paints the whole form light coral; every other state restores
                // the normal control colour, which matters when Up and Down move from a voided
                // document to another.
                if (listEstadoDocumento[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    this.BackColor = System.Drawing.Color.LightCoral;
                }
                else
                {
                    this.BackColor = System.Drawing.SystemColors.Control;
                }
               
                //Datos
                txtSerie.Text = _OtrosIngresos.Serie;
                txtNumero.Text = _OtrosIngresos.Numero.ToString();
                txtIdentificacion.Text = tercero.Identificacion;
                txtNombre.Text = tercero.Nombre;
                txtBodega.Text = listBodega[0].Nombre;
                // The origin warehouse name is looked up and filled even when the two controls
                // stay hidden below, so an empty origin lookup still ends the load in the catch.
                txtBodegaOrigen.Text = listBodegaOrigen[0].Nombre;
                txtFecha.Text = _OtrosIngresos.FechaEmision.ToShortDateString();
                txtMotivoMovimientoInventario.Text = listMotivo[0].Nombre;
                txtConcepto.Text = _OtrosIngresos.Concepto;
                txtTotal.Text = _OtrosIngresos.Total.ToString();
                txtNotas.Text = _OtrosIngresos.Notas;
                //Bodega de origen
                if (_OtrosIngresos.BodegaId != _OtrosIngresos.BodegaOrigenId)
                {
                    lblBodegaOrigen.Visible = true;
                    txtBodegaOrigen.Visible = true;
                }
                else
                {
                    lblBodegaOrigen.Visible = false;
                    txtBodegaOrigen.Visible = false;
                }
                //Impresión de numero de OP
                List<OrdenProduccion> listaOrden = OtrosIngresosPorOrdenProduccion.Get().ConsultarPorOtrosIngresos(_OtrosIngresos.OtrosIngresosId);

                // Both controls are hidden first because MostrarDatos runs again on Up, Down, void
                // and restore; without this reset a previous document's order number would stay on
                // screen.
                lblOP.Visible = false;
                txtNumeroOrdenProduccion.Visible = false;

                if (listaOrden.Count > 0)
                {
                    lblOP.Visible = true;
                    txtNumeroOrdenProduccion.Visible = true;
                    // Only the first linked production order is shown, as "Serie-Numero".
                    txtNumeroOrdenProduccion.Text = listaOrden[0].Serie + "-" + listaOrden[0].Numero;
                }

                //Fecha de anulación
                if (_OtrosIngresos.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    // For a voided document a label line is appended to the notes, with a line
                    // break only if notes already exist: "Ajuste" becomes "Ajuste", newline,
                    // "[Fecha de Anulación]: ", and empty notes become just the label.
                    if (!string.IsNullOrEmpty(txtNotas.Text))
                    {
                        txtNotas.Text = txtNotas.Text + Environment.NewLine;
                    }
                    txtNotas.Text = txtNotas.Text + "[Fecha de Anulación]: ";
                }
                //Fecha de Kardex
                List<Ixmezo.Entidades.Inventario> listaInventario = InventariosPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(_OtrosIngresos.OtrosIngresosId);
                // The kardex date comes from the first inventory record linked to this document;
                // with none, "00/00/0000" fills the "00/00/0000" mask of the date box.
                if (listaInventario.Count > 0)
                {
                    txtFechaKardex.Text = listaInventario[0].FechaEmision.ToShortDateString();
                }
                else
                {
                    txtFechaKardex.Text = "00/00/0000";
                }
                #region Configuracion de la anulacion y restauracion
                // Runs last inside the try, so if an earlier step throws, the void and restore
                // items keep the state left by the previous load.
                ConfigurarAnulacionRestauracion(_OtrosIngresos.EstadoDocumentoId);
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta y muestra los datos de detalle del comprobante.
        /// </summary>
        /// <param name="idOtrosIngresos"></param>
        private void ConsultarDetalle(Int32 idOtrosIngresos)
        {
            try
            {
                // Replaces the list the other handlers read and binds it to the grid, whose
                // columns pick fields by DataPropertyName; three lines show "3 registro(s)
                // consultados".
                _Detalle = Ixmezo.Negocio.Inventario.DetalleOtrosIngresos.Get().Consultar(idOtrosIngresos);
                grdDetalle.DataSource = _Detalle;
                txtInfo.Text = _Detalle.Count + " registro(s) consultados";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Activa o desactiva los botones del formulario dependiendo de 
        /// su condición
        /// </summary>
        /// <param name="CurrentIndex"></param>
        /// <param name="Count"></param>
        private void ValidarBotones(int CurrentIndex, int Count)
        {
            // With Count = 5: index 0 disables Up and enables Down, index 4 enables Up and
            // disables Down, index 2 enables both. With Count = 1 and index 0 both end disabled,
            // since both equality tests match.
            if (CurrentIndex > 0)
            {
                btnUp.Enabled = true;
            }

            if (CurrentIndex == 0)
            {
                btnUp.Enabled = false;
            }

            if (CurrentIndex < Count - 1)
            {
                btnDown.Enabled = true;
            }

            if (CurrentIndex == Count - 1)
            {
                btnDown.Enabled = false;
            }
        }

        private void Imprimir()
        {
            try
            {
                // The document type constant and the id select what frmImpresionComprobante
                // prints; any exception is replaced by one generic error message, so its details
                // are not shown.
                frmImpresionComprobante frm = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, _OtrosIngresos.OtrosIngresosId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OrdeProduccion()
        {
            try
            {
                // Only the first linked production order is used; with no linked order the method
                // ends without any message.
                List<OrdenProduccion> ListaOrden = OtrosIngresosPorOrdenProduccion.Get().ConsultarPorOtrosIngresos(_OtrosIngresos.OtrosIngresosId);

                if (ListaOrden.Count > 0)
                {
                    List<ActivoBiologico> listaActivos = ActivoBiologicoPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(ListaOrden[0].OrdenProduccionId);

                    // An order with no linked biological assets opens the plain production order
                    // viewer; otherwise the biological-assets viewer opens for the same order id.
                    if (listaActivos.Count <= 0)
                    {
                        Produccion.frmConsultaOrdenProduccion frmOrden = new Produccion.frmConsultaOrdenProduccion(ListaOrden[0].OrdenProduccionId);
                        frmOrden.ShowDialog();
                    }
                    else
                    {
                        Produccion.frmConsultaOrdenProduccionActivosBiologicos frmOrden = new Produccion.frmConsultaOrdenProduccionActivosBiologicos(ListaOrden[0].OrdenProduccionId);
                        frmOrden.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Auditoria()
        {
            // Has no try/catch, so an exception from the audit form reaches the menu click handler
            // unhandled. The first argument 2 is the same value passed to the series, journal,
            // kardex, void and restore calls in this form.
            Sistema.frmConsultaAuditoriaDocumento frmConsulta = new Sistema.frmConsultaAuditoriaDocumento(2, _OtrosIngresos.OtrosIngresosId);
            frmConsulta.ShowDialog();
        }
        #endregion
        #region Eventos

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdDetalleCellContextMenuStrip_Needed(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative RowIndex means the right-click was on a header, so the selection is left
            // unchanged.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Moving the current cell to the clicked row makes MostarSeries, which reads
            // CurrentRow, act on the row where the context menu opened rather than on the
            // previously selected one.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[0];
            grdDetalle.Select();
        }

        /// <summary>
        /// Evento que muestra las series del producto seleccionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiMostrarSeriesDeProducto_Click(object sender, EventArgs e)
        {
            MostarSeries();
        }

        /// <summary>
        /// Evento para mostrar los datos del comprobante superior 
        /// seleccionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves the parent grid's selection up one row, on column 1. The button is
                // disabled at index 0 by ValidarBotones, so Index - 1 is not negative in normal
                // use.
                _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index - 1].Cells[1];

                //Mostrar Datos
                MostrarDatos(_frmComprobantes._OtrosIngresos[_frmComprobantes.grdDetalle.CurrentRow.Index].OtrosIngresosId);
                //Activar y Desactivar los botones de UP y Down
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento para mostrar los datos del comprobante inferior 
        /// seleccionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of btnUp_Click: moves the parent selection down one row, and
                // ValidarBotones disables this button on the last row so Index + 1 stays in range.
                _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
                //Mostrar Datos
                MostrarDatos(_frmComprobantes._OtrosIngresos[_frmComprobantes.grdDetalle.CurrentRow.Index].OtrosIngresosId);
                //Activar y Desactivar los botones de UP y Down
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOpciones_Click(object sender, EventArgs e)
        {
            // The cursor position is converted to the button's client coordinates so the menu
            // opens where the user clicked.
            mnuOpciones.Show(btnOpciones,this.btnOpciones.PointToClient(System.Windows.Forms.Cursor.Position));
        }
        #endregion

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty detail list ends the handler; otherwise it uses the grid's current row, not
            // the clicked cell's row index.
            if (_Detalle.Count <= 0)
            {
                return;
            }

            // The series viewer opens only when GestionarSeries is "S" in any letter case; other
            // lines ignore the double-click.
            if (_Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.ToUpper().Equals("S"))
            {
                Ixmezo.Negocio.Inventario.Winforms.frmConsultaSeriesProducto frmConsultaSeries = new Ixmezo.Negocio.Inventario.Winforms.frmConsultaSeriesProducto(2,
                    _Detalle[grdDetalle.CurrentRow.Index].DetalleOtrosIngresosId);
                frmConsultaSeries.ShowDialog();
            }
        }

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {
            // Opens the journal voucher generated for this document, identified by the same 2 and
            // the document id.
            Contabilidad.MostrarComprobanteDiario.Mostrar(2, _OtrosIngresos.OtrosIngresosId);
        }

        private void mnuOrdenProduccion_Click(object sender, EventArgs e)
        {
            OrdeProduccion();
        }

        private void btnContabilizar_Click(object sender, EventArgs e)
        {
            
        }

        private void mnuContabilizar_Click(object sender, EventArgs e)
        {
            Contabilizar();
        }

        private void mnuDocumentoKardex_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the kardex view for this document; failures are shown as an error message.
                Comprobantes.Kardex(2, _OtrosIngresos.OtrosIngresosId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuCambiarBodega_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker opens with the document's current warehouse id, and only an accepted
                // selection (OkReturn) continues.
                Ixmezo.Winforms.Inventario.frmConsultaBodegas frmBodegas = new frmConsultaBodegas(_OtrosIngresos.BodegaId);
                frmBodegas.ShowDialog();

                if (frmBodegas.OkReturn)
                {
                    // A selected id of zero or less is rejected before any change is saved.
                    if ((Int32)frmBodegas.ValReturn <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion,
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // After the warehouse is changed only txtBodega is refreshed, not the whole
                    // document; if the new warehouse lookup comes back empty the box keeps the old
                    // name while the success message still shows.
                    Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ModificarBodega(_OtrosIngresos.OtrosIngresosId, (Int32)frmBodegas.ValReturn);
                    List<Bodega> lstBodega = Bodegas.Get().Consultar((Int32)frmBodegas.ValReturn);
                    if (lstBodega.Count > 0)
                    {
                        txtBodega.Text = lstBodega[0].Nombre;
                    }


                    MessageBox.Show("Bodega modificada satisfactoriamente...!", Variables.TituloAplicacion,
                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAnular_Click(object sender, EventArgs e)
        {
            try
            {
                // The void dialog does the work; this form only reacts when it reports success.
                frmAnulacionInventario frm = new frmAnulacionInventario(2, _OtrosIngresos.OtrosIngresosId);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    // Setting this form's OkReturn lets the caller know the document changed; the
                    // reload then shows the new state in the title, the coral colour, the notes
                    // label and the swapped menu items.
                    OkReturn = true;
                    MostrarDatos(_OtrosIngresos.OtrosIngresosId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuRrestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of voiding: when the restore dialog reports success, OkReturn is set and
                // the document is reloaded so the colour and menu items return to the non-voided
                // layout.
                frmRestauracionInventario frm = new frmRestauracionInventario(2, _OtrosIngresos.OtrosIngresosId);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    OkReturn = true;
                    MostrarDatos(_OtrosIngresos.OtrosIngresosId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
