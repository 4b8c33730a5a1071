/*
 * Maintains and reports per-supplier quotas for a production-order type within an accounting year.
 * RepararRegistros inserts zero-valued quota records for group members that have a supplier record
 * but no quota yet. ConsultarLotesPorEjercicio takes the supplier table from the data layer and
 * fills one CupoClasificado<orderId> column per production order in the year with each supplier's
 * optimal quantity. It then derives per-row classified and available totals, writes them back to
 * storage, and turns the last row into column totals. The remaining members are thin data-layer
 * wrappers plus a transactional update of changed maximum quotas. Every failure surfaces as a
 * NegocioException carrying only the message.
 */
using Ixmezo.Datos.Compras;
using Ixmezo.Datos.Produccion;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using System;
using System.Collections.Generic;
using System.Data;

namespace Ixmezo.Negocio.Sistema
{
    public class CuposPorTipoOrdenProduccionPorTerceroProveedor
    {
        #region Constructores y destructores

        /// <summary>
        /// Private, so outside code goes through Get.
        /// </summary>
        private CuposPorTipoOrdenProduccionPorTerceroProveedor() { }

        public static CuposPorTipoOrdenProduccionPorTerceroProveedor Get() { return Singleton<CuposPorTipoOrdenProduccionPorTerceroProveedor>.Instancia; }

        #endregion



        #region Metodos

        #region Agregar

        /// <summary>
        /// For each third party in the group that has at least one supplier record, checks whether
        /// a quota already exists for this year, supplier and order type. If none exists, it adds
        /// one with maximum, classified and available all set to zero.
        /// </summary>
        public void RepararRegistros(int ejercicioContableId, int tipoOrdenProduccionId, int grupoTerceroId)
        {
            try
            {
                // Existing quotas are read once before the loop. Records inserted during this call
                // are not in the list, so a supplier that repeats within the group could be
                // inserted again.
                List<Ixmezo.Clases.CupoMaximoClasificadoProveedor> cupoMaximoClasificadoProveedores = Ixmezo.Datos.Sistema.CupoPorTipoOrdenProduccionPorTerceroProveedor.Get().ConsultarPorEjercicio(ejercicioContableId, tipoOrdenProduccionId, grupoTerceroId);
                List<Ixmezo.Clases.TerceroPorGrupoTercero> terceroPorGrupoTercero = Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTercero(grupoTerceroId);

                foreach (var item in terceroPorGrupoTercero)
                {
                    // Only the first supplier record of each third party, index 0, is used; third
                    // parties with none are skipped.
                    List<Ixmezo.Entidades.TerceroProveedor> terceroProveedor = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(item.TerceroId);

                    if (terceroProveedor.Count > 0)
                    {
                        bool existe = false;

                        foreach (var itemCupoMaximo in cupoMaximoClasificadoProveedores)
                        {
                            // A record matches only when exercise, supplier id and order type all
                            // agree.
                            if ((itemCupoMaximo.EjercicioContableId == ejercicioContableId) && (itemCupoMaximo.TerceroProveedorId == terceroProveedor[0].TerceroProveedorId) && (itemCupoMaximo.TipoOrdenProduccionId == tipoOrdenProduccionId))
                            {
                                existe = true;
                            }
                        }

                        if (!existe)
                        {
                            // Each insert gets its own IniciarTransaccion/ConfirmarTransaccion
                            // pair, and the returned flag is handed back to ConfirmarTransaccion.
                            bool transaccionLocal = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                            Ixmezo.Entidades.Cupo_TipoOrdenProduccion_TerceroProveedor cupo_TipoOrdenProduccion_TerceroProveedor = new Ixmezo.Entidades.Cupo_TipoOrdenProduccion_TerceroProveedor();
                            cupo_TipoOrdenProduccion_TerceroProveedor.EjercicioContableId = ejercicioContableId;
                            cupo_TipoOrdenProduccion_TerceroProveedor.TerceroProveedorId = terceroProveedor[0].TerceroProveedorId;
                            cupo_TipoOrdenProduccion_TerceroProveedor.TipoOrdenProduccionId = tipoOrdenProduccionId;
                            cupo_TipoOrdenProduccion_TerceroProveedor.CupoMaximoClasificado = 0.00m;
                            cupo_TipoOrdenProduccion_TerceroProveedor.CupoClasificado = 0.00m;
                            cupo_TipoOrdenProduccion_TerceroProveedor.CupoDisponible = 0.00m;
                            Ixmezo.Datos.Sistema.CupoPorTipoOrdenProduccionPorTerceroProveedor.Get().Agregar(cupo_TipoOrdenProduccion_TerceroProveedor);
                            Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionLocal);
                        }
                    }
                }
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion


        #region Consultar

        /// <summary>
        /// Returns the data layer's supplier table after filling order columns, per-row totals and
        /// a totals row. As a side effect it stores each row's classified and available amounts.
        /// </summary>
        public DataSet ConsultarLotesPorEjercicio(int ejercicio, int grupoTerceroId, int tipoOrdenProduccionId)
        {
            try
            {
                DataSet tablaTerceroProveedor = Ixmezo.Datos.Sistema.CupoPorTipoOrdenProduccionPorTerceroProveedor.Get().ConsultarLotesPorEjercicio(ejercicio, grupoTerceroId, tipoOrdenProduccionId);
                // The year is converted to the full calendar range, 1 January to 31 December, for
                // the order query. It is limited to the current Variables.Establecimiento.
                System.DateTime fechaInicio = new System.DateTime(ejercicio, 1, 1);
                System.DateTime fechaFin = new System.DateTime(ejercicio, 12, 31);
                List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ordenesProduccions = Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorTipoPorFecha(Variables.Establecimiento.EstablecimientoId, tipoOrdenProduccionId, fechaInicio, fechaFin);

                foreach (var itemComprobantes in ordenesProduccions)
                {
                    // Optimal quantities for one production order, with one row per third party.
                    DataSet tablaOrdenesProduccionDetalles = Ixmezo.Datos.Compras.Compras.Get().ConsultarCantidadOptimaPorOrdenProduccion(ejercicio, itemComprobantes.OrdenProduccionId);

                    for (int j = 0; j < tablaTerceroProveedor.Tables[0].Rows.Count; j++)
                    {
                        // Nested match on TerceroId copies an order's optimal quantity into the
                        // supplier row's column for that order. If a third party appears on
                        // several rows, the last match wins.
                        int terceroId = Convert.ToInt32(tablaTerceroProveedor.Tables[0].Rows[j]["TerceroId"].ToString());

                        for (int i = 0; i < tablaOrdenesProduccionDetalles.Tables[0].Rows.Count; i++)
                        {
                            if (Convert.ToInt32(tablaOrdenesProduccionDetalles.Tables[0].Rows[i]["TerceroId"].ToString()) == terceroId)
                            {
                                string _cantidad = tablaOrdenesProduccionDetalles.Tables[0].Rows[i]["CantidadOptima"].ToString();
                                decimal cantidad = Convert.ToDecimal(_cantidad);
                                Ixmezo.Utilitarios.Log.Escribir("_cantidad " + _cantidad + " cantidad" + cantidad.ToString());
                                // The assignment throws unless the table from the data layer
                                // already has a CupoClasificado<orderId> column for this order.
                                tablaTerceroProveedor.Tables[0].Rows[j]["CupoClasificado" + itemComprobantes.OrdenProduccionId.ToString()] = cantidad;
                                Ixmezo.Utilitarios.Log.Escribir("CupoClasificado " + tablaTerceroProveedor.Tables[0].Rows[j]["CupoClasificado" + itemComprobantes.OrdenProduccionId.ToString()].ToString());
                            }
                        }
                    }
                }

                decimal totalCupoMaximoTotal = 0.00m;
                decimal totalCupoClasificadoTotal = 0.00m;
                decimal totalCupoDisponibleTotal = 0.00m;

                // Per-row pass. It sums the row's CupoClasificado<orderId> cells and sets
                // available as maximum minus classified. For example, maximum 1000 with orders of
                // 300 and 250 gives classified 550 and available 450.
                for (int row = 0; row < tablaTerceroProveedor.Tables[0].Rows.Count; row++)
                {
                    decimal totalCupoClasificado = new decimal(0.00);

                    foreach (Ixmezo.Clases.ComprobantesOrdenesProduccion itemComprobante in ordenesProduccions)
                    {
                        for (int column = 0; column < tablaTerceroProveedor.Tables[0].Columns.Count; column++)
                        {
                            string nombreColumna = "CupoClasificado" + itemComprobante.OrdenProduccionId.ToString();

                            // Column names are compared case-insensitively. This inner scan only
                            // confirms that the column exists before reading it.
                            if (tablaTerceroProveedor.Tables[0].Columns[column].ColumnName.ToLower().Equals(nombreColumna.ToLower()))
                            {
                                // Each cell is read through ToString and then Convert.ToDecimal,
                                // so the cell must hold a number. An empty cell's text does not
                                // convert and throws.
                                decimal totalCupoClasificadoLinea = Convert.ToDecimal(tablaTerceroProveedor.Tables[0].Rows[row][nombreColumna].ToString());
                                totalCupoClasificado = totalCupoClasificado + totalCupoClasificadoLinea;
                            }
                        }
                    }

                    decimal totalCupoMaximo = Convert.ToDecimal(tablaTerceroProveedor.Tables[0].Rows[row]["CupoMaximoClasificado"].ToString());
                    decimal totalCupoDisponible = totalCupoMaximo - totalCupoClasificado;
                    tablaTerceroProveedor.Tables[0].Rows[row]["CupoClasificado"] = totalCupoClasificado;
                    tablaTerceroProveedor.Tables[0].Rows[row]["CupoDisponible"] = totalCupoDisponible;

                    totalCupoMaximoTotal = totalCupoMaximoTotal + totalCupoMaximo;
                    totalCupoClasificadoTotal = totalCupoClasificadoTotal + totalCupoClasificado;
                    totalCupoDisponibleTotal = totalCupoDisponibleTotal + totalCupoDisponible;

                    int cupo_TipoOrdenProduccion_TerceroProveedorId = Convert.ToInt32(tablaTerceroProveedor.Tables[0].Rows[row]["Cupo_TipoOrdenProduccion_TerceroProveedorId"].ToString());
                    // The computed classified and available amounts are stored for each row as it
                    // is processed. No transaction is opened here.
                    Ixmezo.Datos.Sistema.CupoPorTipoOrdenProduccionPorTerceroProveedor.Get().ModificarCupoDisponible(cupo_TipoOrdenProduccion_TerceroProveedorId, totalCupoClasificado, totalCupoDisponible);
                }

                // Sums each order column over every row, the last row included, and writes the sum
                // into that last row's cell.
                foreach (Ixmezo.Clases.ComprobantesOrdenesProduccion itemComprobante in ordenesProduccions)
                {
                    decimal total = 0.00m;
                    string nombreColumna = "CupoClasificado" + itemComprobante.OrdenProduccionId.ToString();

                    for (int row = 0; row < tablaTerceroProveedor.Tables[0].Rows.Count; row++)
                    {
                        total = total + Convert.ToDecimal(tablaTerceroProveedor.Tables[0].Rows[row][nombreColumna].ToString());
                    }

                    tablaTerceroProveedor.Tables[0].Rows[tablaTerceroProveedor.Tables[0].Rows.Count - 1][nombreColumna] = total;
                }

                // The last row becomes the totals row. Its name is blanked and it receives the
                // grand totals accumulated in the per-row pass, which also counted that row's own
                // values.
                tablaTerceroProveedor.Tables[0].Rows[tablaTerceroProveedor.Tables[0].Rows.Count - 1]["NombreTercero"] = "";
                tablaTerceroProveedor.Tables[0].Rows[tablaTerceroProveedor.Tables[0].Rows.Count - 1]["CupoMaximoClasificado"] = totalCupoMaximoTotal;
                tablaTerceroProveedor.Tables[0].Rows[tablaTerceroProveedor.Tables[0].Rows.Count - 1]["CupoClasificado"] = totalCupoClasificadoTotal;
                tablaTerceroProveedor.Tables[0].Rows[tablaTerceroProveedor.Tables[0].Rows.Count - 1]["CupoDisponible"] = totalCupoDisponibleTotal;

                return tablaTerceroProveedor;
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Returns the stored quota records for the year, order type and third-party group
        /// unchanged.
        /// </summary>
        public List<Ixmezo.Clases.CupoMaximoClasificadoProveedor> ConsultarPorEjercicio(int ejercicioContableId, int tipoOrdenProduccionId, int grupoTerceroId)
        {
            try { return Ixmezo.Datos.Sistema.CupoPorTipoOrdenProduccionPorTerceroProveedor.Get().ConsultarPorEjercicio(ejercicioContableId, tipoOrdenProduccionId, grupoTerceroId); }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Returns the stored quotas of one supplier for the year and order type.
        /// </summary>
        public List<Cupo_TipoOrdenProduccion_TerceroProveedor> ConsultarPorTerceroProveedor(int ejercicio, int terceroProveedorId, int tipoOrdenProduccionId)
        {
            try { return Ixmezo.Datos.Sistema.CupoPorTipoOrdenProduccionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(ejercicio, terceroProveedorId, tipoOrdenProduccionId); }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion


        #region Modificar

        /// <summary>
        /// Opens a transaction tagged with the quota-modify transaction and permission constants.
        /// It writes only the items whose CupoMaximoClasificado differs from
        /// _CupoMaximoClasificado, then confirms once for the whole list.
        /// </summary>
        public void ModificarCupoMaximoClasificado(List<Ixmezo.Clases.CupoMaximoClasificadoProveedor> cupoMaximoClasificadoProveedor)
        {
            try
            {
                bool transaccionLocal = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.CupoPorTipoOrdenProduccionPorTerceroProveedorModificar, Constantes.PERMISOS.CupoPorTipoOrdenProduccionPorTerceroProveedorModificar);

                foreach (var item in cupoMaximoClasificadoProveedor)
                {
                    if (item.CupoMaximoClasificado != item._CupoMaximoClasificado)
                    {
                        Ixmezo.Datos.Sistema.CupoPorTipoOrdenProduccionPorTerceroProveedor.Get().ModificarCupoMaximo(item.Cupo_TipoOrdenProduccion_TerceroProveedorId, Convert.ToDecimal(item.CupoMaximoClasificado));
                    }
                }

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionLocal);
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion


        #endregion
    }
}
