/*
 * Loads production orders for a date range, optionally filtered by type, and spreads a journal
 * voucher's amount over the selected orders as direct labour (MOD) or indirect cost (CIF), in
 * proportion to formula quantity times batches. It then saves the result, or deletes, liquidates,
 * closes and prints orders, through the production business layer. _OrdenesProduccion is the
 * shared state: ConsultarDetalle refills it and rebinds grdDetalle, and every action on "the
 * current order" indexes it with grdDetalle.CurrentRow.Index. Each selection change loads that
 * order's CIF and MOD details into their own lists and grids, which the delete and voucher menus
 * index the same way. Buscar sets LibroDiarioId, Distribuir writes Costo and _Total into the order
 * list, and Guardar refuses to save until a voucher has been found.
 */
#region Directivas

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Ixmezo;
using Ixmezo.Negocio;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Produccion;

#endregion

namespace Ixmezo.Winforms.Produccion
{
    public partial class frmAsignacionCostosOrdenesProduccion : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Rows shown in grdDetalle, bound through _BindingSource. Code throughout uses the grid's
        /// current row index as an index into this list, so grid rows must stay in list order.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> _OrdenesProduccion = new List<ComprobantesOrdenesProduccion>();
        private List<Ixmezo.Entidades.CostoIndirecto> _CostoIndirectoProduccion = new List<Ixmezo.Entidades.CostoIndirecto>();
        /// <summary>
        /// Number of orders loaded by the last ConsultarDetalle; it decides that method's true or
        /// false result.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// Replaced by a new instance on each query. ResetBindings(false) is called after items are
        /// changed in place so the grid repaints the new values.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Id of the voucher found by Buscar. Zero means no voucher is chosen, and Guardar stops on
        /// that.
        /// </summary>
        private int LibroDiarioId = 0;
        /// <summary>
        /// Indirect-cost detail of the current order. grdCIF row indexes map straight into this
        /// list for deleting and opening vouchers.
        /// </summary>
        private List<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> _DetalleCostoIndirectoOrdenProduccion = new List<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();
        /// <summary>
        /// Direct-labour detail of the current order, indexed by grdMOD row the same way as the CIF
        /// list.
        /// </summary>
        private List<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> _DetalleManoObraDirectaOrdenProduccion = new List<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion>();

        /// <summary>
        /// InitializeComponent must run first because every later step writes to its controls. The
        /// liquidation date defaults to the system date service's date, and the query range comes
        /// from the shared Variables. ConfigurarColumnas(2) matches the CIF radio button, which the
        /// designer checks. An exception only shows a message, so the form still opens.
        /// </summary>
        public frmAsignacionCostosOrdenesProduccion()
        {
            try
            {
                InitializeComponent();
                ConsultarTiposOrdenProduccion();
                this.txtFechaLiquidacion.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                this.txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                ConfigurarColumnas(2);
                ConsultarTiposComprobanteDiario();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void ConsultarTiposComprobanteDiario()
        {
            try
            {
                // Tag is false while the data source is replaced and becomes true only after
                // DataSource, DisplayMember and ValueMember are all set. If a step throws, it
                // stays false.
                this.cboTipoComprobante.Tag = false;
                List<Ixmezo.Entidades.TipoComprobanteDiario> _Lista = new List<Ixmezo.Entidades.TipoComprobanteDiario>();
                List<Ixmezo.Entidades.TipoComprobanteDiario> _ListaTipos = Negocio.Sistema.TiposComprobanteDiario.Get().ConsultarOrdenNombre();
                foreach (Ixmezo.Entidades.TipoComprobanteDiario t in _ListaTipos)
                {
                    // Types whose Tipo is INGRESO or EGRESO in any letter case are left out. The
                    // rest keep the name order returned by ConsultarOrdenNombre.
                    if (!t.Tipo.ToUpper().Equals("INGRESO") && !t.Tipo.ToUpper().Equals("EGRESO"))
                        _Lista.Add(t);
                }
                // ValueMember makes SelectedValue the TipoComprobanteDiarioId, which both search
                // handlers convert to int before calling Buscar.
                this.cboTipoComprobante.DataSource = _Lista;
                this.cboTipoComprobante.DisplayMember = "Nombre";
                this.cboTipoComprobante.ValueMember = "TipoComprobanteDiarioId";
                this.cboTipoComprobante.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Ejecuta la busqueda de un comprobante.
        /// </summary>
        private void Buscar(int tipoComprobanteDiarioId, String serie, int numero)
        {
            try
            {
                // LibroDiarioId takes the found voucher's id. On a failed lookup, whether Buscar
                // returns false or throws, it stays cleared.
                LibroDiarioId = 0;
                Negocio.Contabilidad.ComprobanteDiario _ComprobanteDiario = new Negocio.Contabilidad.ComprobanteDiario();
                // The fiscal year comes from txtEjercicio, which ConsultarDetalleCostos sets to
                // the emission year of the selected order. The voucher search therefore follows
                // the order picked in the grid.
                if (_ComprobanteDiario.Buscar(Convert.ToInt32(this.txtEjercicio.Text), tipoComprobanteDiarioId, serie, numero))
                {
                    LibroDiarioId = _ComprobanteDiario.LibroDiarioId;
                    // The voucher amount fills read-only txtMonto and is copied into txtCosto as
                    // the amount to distribute. The user may still edit txtCosto before pressing
                    // Distribuir.
                    this.txtMonto.Text = _ComprobanteDiario.Monto.ToString();
                    this.txtCosto.Text = _ComprobanteDiario.Monto.ToString();

                    // The found voucher opens modally so it can be checked before its amount is
                    // distributed.
                    Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario ImprimirComprobante =
                        new Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario(LibroDiarioId);
                    ImprimirComprobante.ShowDialog();
                }
                else
                {
                    MessageBox.Show("No existe el comprobante de diario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the MOD assignment under grdMOD's current row after a confirmation that defaults
        /// to No. It then reloads the order's detail and reruns the main query so the order totals
        /// show the removal.
        /// </summary>
        public void EliminarMOD()
        {
            try
            {
                String _respuesta = MessageBox.Show("Al eliminar este registro también se eliminaran las asignaciones realizadas a las otras órdenes de producción. ¿Desea continuar?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                // DialogResult.No.ToString() is "No", so this string test stops the deletion when
                // the user declines.
                if (_respuesta == "No")
                    return;

                // With no MOD rows nothing is deleted, but the success message and the requery
                // below still run.
                if (_DetalleManoObraDirectaOrdenProduccion.Count > 0)
                {
                    Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().EliminarManoObraDirecta(_DetalleManoObraDirectaOrdenProduccion[grdMOD.CurrentRow.Index].DetalleManoObraDirectaOrdenProduccionId);

                    this.ConsultarDetalleCostos();
                }

                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reruns the main query. The handler does not read its EventArgs, so passing null
                // is accepted.
                btnGenerar_Click(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as EliminarMOD for the CIF assignment under grdCIF's current row.
        /// </summary>
        public void EliminarCIF()
        {
            try
            {
                String _respuesta = MessageBox.Show("Al eliminar este registro también se eliminaran las asignaciones realizadas a las otras órdenes de producción. ¿Desea continuar?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (_respuesta == "No")
                    return;

                if (_DetalleCostoIndirectoOrdenProduccion.Count > 0)
                {
                    Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().EliminarCostoIndirecto(_DetalleCostoIndirectoOrdenProduccion[grdCIF.CurrentRow.Index].DetalleCostoIndirectoOrdenProduccionId);

                    this.ConsultarDetalleCostos();
                }

                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnGenerar_Click(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Asks two confirmations, each defaulting to No. It then closes the order under
        /// grdDetalle's current row on the date in txtFechaLiquidacion and prints the order and its
        /// other-income voucher.
        /// </summary>
        private void CerrarOrden()
        {
            try
            {
                String _respuesta = MessageBox.Show("¿Desea cerrar esta orden de producción?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (_respuesta == "No")
                    return;

                _respuesta = MessageBox.Show("La fecha de cierre de la orden de producción es la correcta...?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();

                if (_respuesta == "No")
                    return;

                // The order is rebuilt from its id, so the business object reads its own data
                // rather than the grid row. A date text that fails Convert.ToDateTime lands in the
                // catch.
                Negocio.Produccion.OrdenProduccion _OrdenProduccion = new Negocio.Produccion.OrdenProduccion(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                _OrdenProduccion.Cerrar(Convert.ToDateTime(this.txtFechaLiquidacion.Text));

                ImprimirOrden();
                ImprimirOtrosIngresos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Liquidates the current order with the date and produced quantity typed below the grids,
        /// then prints it and reloads the list.
        /// </summary>
        private void LiquidarOrden()
        {
            try
            {
                String _respuesta = MessageBox.Show("¿Desea liquidar esta orden de producción?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (_respuesta == "No")
                    return;

                _respuesta = MessageBox.Show("La fecha de liquidación de la orden de producción es la correcta?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();

                if (_respuesta == "No")
                    return;

                Negocio.Produccion.OrdenProduccion _OrdenProduccion = new Negocio.Produccion.OrdenProduccion(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);

                // The extra question appears only for an order already in LIQUIDADO state.
                // Otherwise _respuesta still holds "Yes" from the previous dialog, so the check
                // below passes.
                if (_OrdenProduccion.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.LIQUIDADO)
                {
                    _respuesta = MessageBox.Show("¿La actual orden de producción se encuentra liquidada desea continuar?",
                    Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();
                }

                if (_respuesta == "No")
                    return;

                // The produced quantity comes from txtCantidadProducidas, which
                // ConsultarDetalleCostos filled from the selected order and the user may have
                // changed.
                _OrdenProduccion.LiquidarOrden(Convert.ToDateTime(this.txtFechaLiquidacion.Text), Convert.ToDecimal(this.txtCantidadProducidas.Text));

                ImprimirOrden();
                ImprimirOtrosIngresos();

                // Requerying rebinds the grid, so the new state shows and CellFormatting paints
                // the row green.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Runs on every grdDetalle selection change and on both radio buttons. It loads the CIF
        /// and MOD detail of the current order and overwrites the liquidation date, produced
        /// quantity and fiscal year fields. Typed values in those fields are lost when another row
        /// is selected.
        /// </summary>
        private void ConsultarDetalleCostos()
        {
            try
            {
                // Returns with no current row, or with an index past the list, before any indexing
                // into _OrdenesProduccion.
                if (grdDetalle.CurrentRow == null || grdDetalle.CurrentRow.Index >= _OrdenesProduccion.Count)
                    return;

                _DetalleCostoIndirectoOrdenProduccion = Ixmezo.Negocio.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().ConsultarPorOrden(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                grdCIF.DataSource = _DetalleCostoIndirectoOrdenProduccion;

                _DetalleManoObraDirectaOrdenProduccion = Ixmezo.Negocio.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().ConsultarPorOrden(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                grdMOD.DataSource = _DetalleManoObraDirectaOrdenProduccion;

                this.txtFechaLiquidacion.Text = Convert.ToDateTime(_OrdenesProduccion[grdDetalle.CurrentRow.Index].FechaLiquidacion).ToShortDateString();
                this.txtCantidadProducidas.Text = _OrdenesProduccion[grdDetalle.CurrentRow.Index].CantidadProducidas.ToString();

                // The fiscal year used by Buscar is the year of the order's emission date.
                this.txtEjercicio.Text = Convert.ToDateTime(_OrdenesProduccion[grdDetalle.CurrentRow.Index].FechaEmision).Year.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>Marca todos como seleccionados o deselecciona todos.</summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                // Flags are set directly on the list items. The binding reset below pushes the
                // change to the check-box column.
                foreach (ComprobantesOrdenesProduccion _ProductoFormula in _OrdenesProduccion)
                    _ProductoFormula.Seleccionado = seleccionado;

                _BindingSource.ResetBindings(false);
                this.grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// 1 labels the assigned-cost columns for MOD and 2 for CIF. Any other value leaves the
        /// headers unchanged.
        /// </summary>
        private void ConfigurarColumnas(int orden)
        {
            if (orden == 1)
            {
                this.grcCosto.HeaderText = "MOD Asignado";
                this.grc_Total.HeaderText = "Total + MOD Asig.";
            }
            if (orden == 2)
            {
                this.grcCosto.HeaderText = "CIF Asignado";
                this.grc_Total.HeaderText = "Total + CIF Asig.";
            }
        }

        /// <summary>
        /// Splits txtCosto over the selected orders by weight CantidadFormula × BatchesFormula.
        /// Example: a cost of 1000 over order A (60 × 2 = 120) and order B (40 × 2 = 80) gives a
        /// total of 200. A gets 60 %, so Costo 600, and B gets 40 %, so Costo 400.
        /// </summary>
        private void Distribuir()
        {

            decimal _Costo = Convert.ToDecimal(this.txtCosto.Text);
            decimal _TotalCantidadFormula;
            decimal _PorcentajeCantidadFormula;

            _TotalCantidadFormula = 0;
            _PorcentajeCantidadFormula = 0;

            foreach (ComprobantesOrdenesProduccion ComprobantesOrdenesProduccion in _OrdenesProduccion)
            {
                // Clears any earlier distribution first, so unselected orders finish with Costo
                // and _Total at zero.
                ComprobantesOrdenesProduccion.Costo = 0.00M;
                ComprobantesOrdenesProduccion._Total = 0.00M;
            }
            // Obtengo el total de los seleccionados
            foreach (ComprobantesOrdenesProduccion _ComprobantesOrdenesProduccion in _OrdenesProduccion)
            {
                if (_ComprobantesOrdenesProduccion.Seleccionado && _ComprobantesOrdenesProduccion.Cantidad > 0)
                {
                    _TotalCantidadFormula += _ComprobantesOrdenesProduccion.CantidadFormula * _ComprobantesOrdenesProduccion.BatchesFormula;
                }
            }
            // This is the weighted total, quantity times batches, unlike the plain sum
            // SumarCantidad writes to the same box.
            this.txtCantidad.Text = _TotalCantidadFormula.ToString(); // guardo el valor total para usarlo al guardar.

            //distribuyo el valor de costo indirecto o mano de obra.
            foreach (ComprobantesOrdenesProduccion _ComprobantesOrdenesProduccion in _OrdenesProduccion)
            {
                if (_ComprobantesOrdenesProduccion.Seleccionado)
                {

                    // Only selected orders with Cantidad above zero receive a share, and the total
                    // above counts only those same orders, so the assigned costs add up to
                    // txtCosto.
                    if (_ComprobantesOrdenesProduccion.Cantidad > 0)
                    {
                        _PorcentajeCantidadFormula = ((_ComprobantesOrdenesProduccion.CantidadFormula * _ComprobantesOrdenesProduccion.BatchesFormula) / _TotalCantidadFormula) * 100;
                        // The share is computed as a percentage and then divided by 100 again.
                        // Costo itself is not rounded.
                        _ComprobantesOrdenesProduccion.Costo = _Costo * _PorcentajeCantidadFormula / 100;
                        // _Total is materials + MOD + CIF + the new share, rounded to 2 decimals
                        // with halves away from zero. For example, 100.005 becomes 100.01.
                        _ComprobantesOrdenesProduccion._Total = Math.Round(_ComprobantesOrdenesProduccion.TotalMaterialesDirectos + _ComprobantesOrdenesProduccion.TotalManoObraDirecta + _ComprobantesOrdenesProduccion.TotalCostosIndirectos + (_ComprobantesOrdenesProduccion.Costo), 2, MidpointRounding.AwayFromZero);
                    }
                }
            }

            _BindingSource.ResetBindings(false);
            this.grdDetalle.Refresh();
        }

        /// <summary>
        /// Called after each check-box click in grdDetalle. It sums CantidadFormula of the selected
        /// orders without multiplying by batches and without the Cantidad &gt; 0 filter used by
        /// Distribuir.
        /// </summary>
        private void SumarCantidad()
        {
            decimal _TotalCantidadFormula = 0;
            // Obtengo el total de los seleccionados
            foreach (ComprobantesOrdenesProduccion _ComprobantesOrdenesProduccion in _OrdenesProduccion)
            {
                if (_ComprobantesOrdenesProduccion.Seleccionado)
                {
                    _TotalCantidadFormula += _ComprobantesOrdenesProduccion.CantidadFormula;
                }
            }

            this.txtCantidad.Text = _TotalCantidadFormula.ToString(); // guardo el valor total para usarlo al guardar.
        }

        /// <summary>
        /// Returns true only when at least one order was loaded. It returns false for a missing
        /// date, an empty result or an exception, and btnGenerar_Click then also shows its
        /// no-results message.
        /// </summary>
        private Boolean ConsultarDetalle()
        {
            try
            {
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }

                if (chkTodosTipos.Checked)
                    _OrdenesProduccion = Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), false);
                else
                    _OrdenesProduccion = Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorTipoPorFecha(Convert.ToInt32(cboTiposOrdenesProduccion.SelectedValue), Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), false);

                // The batch total covers every loaded order, not only the selected ones, and is
                // built by adding through the text box. For example, batches 2.5 and 1.5 give
                // 4.00.
                this.txtTotalBaches.Text = "0.00";

                foreach (ComprobantesOrdenesProduccion ordenes in _OrdenesProduccion)
                {
                    // Clears any distribution left from a previous load before the list is bound.
                    ordenes._Total = 0.00M;
                    this.txtTotalBaches.Text = (Convert.ToDecimal(this.txtTotalBaches.Text) + ordenes.BatchesFormula).ToString();
                }

                // A new BindingSource per query binds the grid to the freshly returned list
                // instance.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _OrdenesProduccion;
                iRegCount = _OrdenesProduccion.Count;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);

                if (iRegCount > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Saves the distribution against the voucher found by Buscar. The radio buttons pick MOD
        /// or CIF, and the whole order list, carrying the Costo values Distribuir left on it, is
        /// handed to the business layer.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Without a voucher from Buscar nothing is saved.
                if (!(LibroDiarioId > 0))
                {
                    MessageBox.Show("Seleccione un comprobante de diario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bool existe = false;
                if (this.rbtManoObraDirecta.Checked)
                {
                    Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().AgregarManoObraDirecta(this._OrdenesProduccion, LibroDiarioId, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(),existe );
                }
                else
                {
                    Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().AgregarCostoIndirecto(_OrdenesProduccion, LibroDiarioId, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(),existe );
                }

                // Reloading resets Costo and _Total from the database. Clearing LibroDiarioId and
                // the amount fields means the next save needs a new voucher search.
                ConsultarDetalle();

                LibroDiarioId = 0;
                this.txtNumero.Text = "0";
                this.txtMonto.Text = "0.00";
                this.txtCosto.Text = "0.00";

                MessageBox.Show("Operación realiada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void ConsultarTiposOrdenProduccion()
        {
            try
            {
                cboTiposOrdenesProduccion.DataSource = Ixmezo.Negocio.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenNombreProductos();
                cboTiposOrdenesProduccion.DisplayMember = "Nombre";
                cboTiposOrdenesProduccion.ValueMember = "TipoOrdenProduccionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #region  Metodos

        #endregion
        #region Eventos

        /// <summary>
        /// Also called with null arguments by EliminarMOD and EliminarCIF to requery after a
        /// deletion. On success the grid takes focus.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ConsultarDetalle())
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || _OrdenesProduccion.Count == 0)
                    return;

                frmConsultaOrdenProduccion f = new frmConsultaOrdenProduccion(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGenerar_Click(this, null);
        }

        /// <summary>
        /// On right-click, the clicked row becomes current, through its third column. That triggers
        /// SelectionChanged, so the cost detail and fields follow that row.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[2];
            this.grdDetalle.Select();
        }

        /// <summary>
        /// Each selection change reloads the CIF and MOD detail from the business layer for the new
        /// current order.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            ConsultarDetalleCostos();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void bntDistribuir_Click(object sender, EventArgs e)
        {
            Distribuir();
            MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Moving focus and ending the edit commits the clicked check-box value before
        /// SumarCantidad totals the selected orders. Focus then returns to the grid.
        /// </summary>
        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.txtCantidad.Focus();

            this.grdDetalle.EndEdit();
            SumarCantidad();
            this.grdDetalle.Focus();
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {



        }
        private void grdDetalle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void btnBuscarCuentaContable_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void btnConsultarBalance_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires on every change of this button's checked state, in either direction. It reloads
        /// the detail and sets the column headers to MOD wording.
        /// </summary>
        private void rbtManoObraDirecta_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalleCostos();
            ConfigurarColumnas(1);
        }

        /// <summary>
        /// Same as the MOD handler, with CIF wording for the assigned-cost columns.
        /// </summary>
        private void rbtCostosIndirectos_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalleCostos();
            ConfigurarColumnas(2);
        }

        private void frmAsignacionCostosIndirectosOrdenesProduccion_Load(object sender, EventArgs e)
        {

        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }

        private void chkTodosTipos_CheckedChanged(object sender, EventArgs e)
        {
            // The type filter can be chosen only when not querying all types.
            cboTiposOrdenesProduccion.Enabled = !chkTodosTipos.Checked;

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void txtBalance_NumericValueChanged(object sender, EventArgs e)
        {

        }

        private void btnImprimirOrden_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure, including having no current row, ends in the same generic
                // print-error message.
                Ixmezo.Reportes.frmImpresionComprobante _ImprimirOrdenProduccion = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.PRODUCCION_ORDEN, _OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                _ImprimirOrdenProduccion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void ImprimirOrden()
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante _ImprimirOrdenProduccion = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.PRODUCCION_ORDEN, _OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                _ImprimirOrdenProduccion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints only the first other-income voucher linked to the current order. When none is
        /// linked, nothing is shown.
        /// </summary>
        private void ImprimirOtrosIngresos()
        {
            try
            {
                List<Entidades.OtrosIngresos> _Comprobantes = Negocio.Inventario.OtrosIngresosPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                if (_Comprobantes.Count > 0)
                {
                    Ixmezo.Reportes.frmImpresionComprobante _ImprimirComprobante = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, _Comprobantes[0].OtrosIngresosId);
                    _ImprimirComprobante.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            CerrarOrden();
        }

        private void btnLiquidar_Click(object sender, EventArgs e)
        {
            LiquidarOrden();
        }

        private void btnBuscarComprobanteDiario_Click(object sender, EventArgs e)
        {
            Buscar(Convert.ToInt32(this.cboTipoComprobante.SelectedValue), this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equals Return only when Enter is pressed without Shift, Ctrl or Alt. It
            // starts the same search as the magnifier button.
            if (e.KeyData == Keys.Return)
                Buscar(Convert.ToInt32(this.cboTipoComprobante.SelectedValue.ToString()), this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
        }

        private void mnuEliminarCIF_Click(object sender, EventArgs e)
        {
            EliminarCIF();
        }

        private void mnuEliminarMOD_Click(object sender, EventArgs e)
        {
            EliminarMOD();
        }

        /// <summary>
        /// On right-click the clicked CIF row becomes current, so Eliminar and Comprobante de
        /// Diario act on it.
        /// </summary>
        private void grdCIF_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            this.grdCIF.CurrentCell = this.grdCIF.Rows[e.RowIndex].Cells[1];
            this.grdCIF.Select();
        }

        /// <summary>
        /// Same as the CIF grid, so the MOD menu items act on the right-clicked row.
        /// </summary>
        private void grdMOD_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            this.grdMOD.CurrentCell = this.grdMOD.Rows[e.RowIndex].Cells[1];
            this.grdMOD.Select();
        }

        /// <summary>
        /// Opens the journal voucher behind the current CIF detail row, using its LibroDiarioId.
        /// </summary>
        private void mnuComprobanteDiarioCIF_Click(object sender, EventArgs e)
        {
            if (_DetalleCostoIndirectoOrdenProduccion.Count > 0)
            {
                Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario _Comprobante = new Contabilidad.frmConsultaComprobanteDiario(_DetalleCostoIndirectoOrdenProduccion[grdCIF.CurrentRow.Index].LibroDiarioId);
                _Comprobante.ShowDialog();
            }
        }

        private void mnuComprobanteDiarioMOD_Click(object sender, EventArgs e)
        {
            if (_DetalleManoObraDirectaOrdenProduccion.Count > 0)
            {
                Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario _Comprobante = new Contabilidad.frmConsultaComprobanteDiario(_DetalleManoObraDirectaOrdenProduccion[grdMOD.CurrentRow.Index].LibroDiarioId);
                _Comprobante.ShowDialog();
            }
        }

        /// <summary>
        /// Clicking the content of any CIF cell opens that row's journal voucher, like the
        /// context-menu item.
        /// </summary>
        private void grdCIF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_DetalleCostoIndirectoOrdenProduccion.Count > 0)
            {
                Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario _Comprobante = new Contabilidad.frmConsultaComprobanteDiario(_DetalleCostoIndirectoOrdenProduccion[grdCIF.CurrentRow.Index].LibroDiarioId);
                _Comprobante.ShowDialog();
            }
        }

        /// <summary>
        /// Header double-clicks (RowIndex &lt; 0) are ignored. Otherwise it opens the voucher of
        /// the current MOD row.
        /// </summary>
        private void grdMOD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && _DetalleManoObraDirectaOrdenProduccion.Count > 0)
            {
                Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario _Comprobante = new Contabilidad.frmConsultaComprobanteDiario(_DetalleManoObraDirectaOrdenProduccion[grdMOD.CurrentRow.Index].LibroDiarioId);
                _Comprobante.ShowDialog();
            }
        }

        /// <summary>
        /// Paints every cell of a LIQUIDADO order light green, the same colour as the Costo
        /// column's default style. The bounds check keeps formatting from indexing past the list.
        /// </summary>
        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < _OrdenesProduccion.Count)
            {
                if (_OrdenesProduccion[e.RowIndex].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.LIQUIDADO)
                    e.CellStyle.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Sends the whole order list, including CantidadProducidas values edited in the grid's
        /// editable "Cantidad Producidas" column, to be stored.
        /// </summary>
        private void btnGuardarCantidadesProducidas_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ModificarCantidadesProducidas(_OrdenesProduccion);
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
