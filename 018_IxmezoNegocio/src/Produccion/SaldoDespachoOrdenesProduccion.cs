/*
 * Reads and updates the dispatch balances of production orders. The two queries pass both dates
 * straight to the data layer; one returns typed objects for editing and the other returns a
 * DataSet. Modificar saves each selected row whose dispatched quantity fits within the quantity
 * produced, shows a message box warning for each row that does not, and runs everything in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Clases;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class SaldoDespachoOrdenesProduccion
    { 
        private SaldoDespachoOrdenesProduccion() { }

        public static SaldoDespachoOrdenesProduccion Get()
        {
            return Singleton<SaldoDespachoOrdenesProduccion>.Instancia;
        }

        public List<SaldoDespachoOrdenProduccion> ConsultarSaldoDespachoOrdenProduccion(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Datos.Produccion.SaldoDespachoOrdenesProduccion.Get().ConsultarSaldoDespachoOrdenProduccion(fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same date range as the list query, but the data layer returns the result as a
        /// DataSet.
        /// </summary>
        public DataSet  ReporteSaldoDespachoOrdenProduccion(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Datos.Produccion.SaldoDespachoOrdenesProduccion.Get().ReporteSaldoDespachoOrdenProduccion(fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(List<SaldoDespachoOrdenProduccion> saldoDespachoOrdenProduccion)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();

                 // Rows that are not selected are skipped; a null list makes the foreach throw,
                 // and the catch rewraps that error.
                 foreach (SaldoDespachoOrdenProduccion saldoDespacho in saldoDespachoOrdenProduccion)
                 {
                     if (saldoDespacho.Seleccionado == true)
                     {
                         // For example, Cantidad 40 with CantidadProducidas 40 is saved, while
                         // Cantidad 50 against 40 is not; only the id, Cantidad and Ingresos are
                         // sent to the data layer.
                         if (saldoDespacho.Cantidad <= saldoDespacho.CantidadProducidas)
                         {
                             Datos.Produccion.SaldoDespachoOrdenesProduccion.Get().Modificar(saldoDespacho.SaldoDespachoOrdenProduccionId, saldoDespacho.Cantidad, saldoDespacho.Ingresos);
                         }
                         else
                         {
                             // The warning blocks until the user closes it, and then the loop
                             // moves on to the next row instead of stopping.
                             System.Windows.Forms.MessageBox.Show("["+ saldoDespacho.SerieNumero +"] La [Cantidad Despachada (" + saldoDespacho.Cantidad + ")] de debe ser menor o igual a las [Cantidades Producidas (" + saldoDespacho.CantidadProducidas +")].",
                          Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                         }
                     }
                 }
                 // Confirmation runs after the loop even when some rows were rejected, so the rows
                 // that passed stay saved.
                 BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }// Fin Negocio SaldoDespachoOrdenesProduccion
}//Fin Namespace Negocio.Produccion
