/*
 * Handles the detail lines of a purchase credit note. It inserts a line with all its quantities,
 * prices, taxes and totals, updates a line's package data, lists and deletes lines, and returns a
 * DataSet for ATS by period. Lines are written as Ixmezo.Entidades.DetalleNotaCreditoCompra and
 * read back as Ixmezo.Clases.DetalleNotaCreditoCompra, so each shape has to match what its
 * procedure expects or returns. Every call is independent. Each reaches the database through
 * Servicios, except ConsultarATS, which calls BaseDatos directly.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Compras
{
    /// <summary>
    /// The class has the same name as the line types in Ixmezo.Clases and Ixmezo.Entidades. Inside
    /// this class the bare name means the class itself, so every use of a line type has to be
    /// written with its full namespace.
    /// </summary>
    public class DetalleNotaCreditoCompra
    {
        #region CONSTRUCTORES

        /// <summary>
        /// Private so instances come only from Get through Singleton&lt;T&gt;.
        /// </summary>
        private DetalleNotaCreditoCompra()
        {
        }

        public static DetalleNotaCreditoCompra Get()
        {
            return Singleton<DetalleNotaCreditoCompra>.Instancia;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Returns the lines for the given id as Ixmezo.Clases objects built from the procedure's
        /// result set.
        /// </summary>
        public List<Ixmezo.Clases.DetalleNotaCreditoCompra> Consultar(int _NotaCreditoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleNotaCreditoCompra> _Servicios = new Servicios<Ixmezo.Clases.DetalleNotaCreditoCompra>();
                MySqlParameter _NotaCreditoIdParametro = new MySqlParameter("_CompraId", _NotaCreditoId);

                return _Servicios.Select("spDetalleNotaCreditoCompraConsultar", _NotaCreditoIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by credit note id rather than by a line id, so a single line cannot be removed
        /// through this method.
        /// </summary>
        public void Eliminar(int _NotaCreditoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleNotaCreditoCompra> _Servicios = new Servicios<Ixmezo.Clases.DetalleNotaCreditoCompra>();
                MySqlParameter _NotaCreditoIdParametro = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                _Servicios.Execute("spDetalleNotaCreditoCompraEliminar", _NotaCreditoIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Bypasses Servicios and calls BaseDatos.Get().ExecuteQueryDataSet. It returns an untyped
        /// DataSet whose tables and columns are whatever the procedure selects, so callers must
        /// read them by that shape. _Orden, _Ano and _Mes are sent in that order to pick the
        /// period.
        /// </summary>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _Mes)
        {
            try
            {
                MySqlParameter _QuincenaParametro = new MySqlParameter("_Orden", _Orden);
                MySqlParameter _AnoParametro = new MySqlParameter("_Ano", _Ano);
                MySqlParameter _MesParametro = new MySqlParameter("_Mes", _Mes);
                return BaseDatos.Get().ExecuteQueryDataSet("spNotasCreditoCompraConsultarATS", _QuincenaParametro, _AnoParametro, _MesParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Builds twenty parameters, one for each value of the line, and passes them to Insert
        /// together with the entity; the returned int comes straight from Insert. Subtotal, IVA,
        /// discount and Total values are taken as already computed on the entity, and nothing here
        /// derives them from Cantidad and PrecioUnitario, so the caller must fill them
        /// consistently. A null argument fails at the first property read and is wrapped in
        /// BaseDatosException.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleNotaCreditoCompra detalleNotaCreditoCompra)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleNotaCreditoCompra> _Servicios = new Servicios<Ixmezo.Entidades.DetalleNotaCreditoCompra>();
                MySqlParameter _NotaCreditoIdParametro = new MySqlParameter("_NotaCreditoCompraId", detalleNotaCreditoCompra.NotaCreditoCompraId);
                MySqlParameter _ProductoIdParametro = new MySqlParameter("_ProductoId", detalleNotaCreditoCompra.ProductoId);
                MySqlParameter _UnidadMedidaIdParametro = new MySqlParameter("_UnidadMedidaId", detalleNotaCreditoCompra.UnidadMedidaId);
                MySqlParameter _ImpuestoValorAgregadoIdParametro = new MySqlParameter("_ImpuestoValorAgregadoId", detalleNotaCreditoCompra.ImpuestoValorAgregadoId);
                MySqlParameter _CantidadParametro = new MySqlParameter("_Cantidad", detalleNotaCreditoCompra.Cantidad);
                MySqlParameter _PrecioUnitarioParametro = new MySqlParameter("_PrecioUnitario", detalleNotaCreditoCompra.PrecioUnitario);
                MySqlParameter _PorcentajeDescuentoParametro = new MySqlParameter("_PorcentajeDescuento", detalleNotaCreditoCompra.PorcentajeDescuento);
                MySqlParameter _DescuentoUnitarioParametro = new MySqlParameter("_DescuentoUnitario", detalleNotaCreditoCompra.DescuentoUnitario);
                MySqlParameter _PorcentajeIVAParametro = new MySqlParameter("_PorcentajeIVA", detalleNotaCreditoCompra.PorcentajeIVA);
                MySqlParameter _IVAUnitarioParametro = new MySqlParameter("_IVAUnitario", detalleNotaCreditoCompra.IVAUnitario);
                MySqlParameter _SubtotalParametro = new MySqlParameter("_Subtotal", detalleNotaCreditoCompra.Subtotal);
                MySqlParameter _TotalParametro = new MySqlParameter("_Total", detalleNotaCreditoCompra.Total);
                MySqlParameter _PrecioNetoParametro = new MySqlParameter("_PrecioNeto", detalleNotaCreditoCompra.PrecioNeto);
                MySqlParameter _CostoUnitarioParametro = new MySqlParameter("_CostoUnitario", detalleNotaCreditoCompra.CostoUnitario);
                MySqlParameter _SubtotalDescuentoParametro = new MySqlParameter("_SubtotalDescuento", detalleNotaCreditoCompra.SubtotalDescuento);
                MySqlParameter _SubtotalIVAParametro = new MySqlParameter("_SubtotalIVA", detalleNotaCreditoCompra.SubtotalIVA);
                MySqlParameter _SubtotalNetoParametro = new MySqlParameter("_SubtotalNeto", detalleNotaCreditoCompra.SubtotalNeto);
                MySqlParameter _GeneroParametro = new MySqlParameter("_Genero", detalleNotaCreditoCompra.Genero);
                MySqlParameter _CostoSeleccionadoParametro = new MySqlParameter("_CostoSeleccionado", detalleNotaCreditoCompra.CostoSeleccionado);
                MySqlParameter _GestionarSeriesParametro = new MySqlParameter("_GestionarSeries", detalleNotaCreditoCompra.GestionarSeries);

                // A new value has to be added to this call as well as built above; a parameter
                // that is created but left out of this list never reaches the procedure.
                return _Servicios.Insert("spDetalleNotaCreditoCompraAgregar", detalleNotaCreditoCompra, _NotaCreditoIdParametro, _ProductoIdParametro, _UnidadMedidaIdParametro, 
                    _ImpuestoValorAgregadoIdParametro, _CantidadParametro, _PrecioUnitarioParametro, _PorcentajeDescuentoParametro, _DescuentoUnitarioParametro, 
                    _PorcentajeIVAParametro, _IVAUnitarioParametro, _SubtotalParametro, _TotalParametro, _PrecioNetoParametro, _CostoUnitarioParametro, 
                    _SubtotalDescuentoParametro, _SubtotalIVAParametro, _SubtotalNetoParametro, _GeneroParametro, _CostoSeleccionadoParametro, _GestionarSeriesParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates only the package data of an existing line, which is identified by
        /// DetalleNotaCreditoCompraId. The id is sent first, then CantidadBultos, UnidadesBulto,
        /// UnidadesAdicionalesBulto and CostoBulto in that order. The other values of the line are
        /// not sent, so this method leaves them as they were.
        /// </summary>
        public void ModificarDatosBultos(Ixmezo.Entidades.DetalleNotaCreditoCompra detalleNotaCreditoCompra)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleVenta> _Servicios = new Servicios<Ixmezo.Clases.DetalleVenta>();
                MySqlParameter _DetalleOtrosEgresosIdParametro = new MySqlParameter("_DetalleOtrosEgresosId", detalleNotaCreditoCompra.DetalleNotaCreditoCompraId);
                MySqlParameter _CostoUnitarioParametro = new MySqlParameter("_CostoUnitario", detalleNotaCreditoCompra.CantidadBultos);
                MySqlParameter _TotalParametro = new MySqlParameter("_Total", detalleNotaCreditoCompra.UnidadesBulto);
                MySqlParameter _TotalParametro1 = new MySqlParameter("_Total", detalleNotaCreditoCompra.UnidadesAdicionalesBulto);
                MySqlParameter _TotalParametro2 = new MySqlParameter("_Total", detalleNotaCreditoCompra.CostoBulto);

                _Servicios.Update("spDetalleNotaCreditoCompraModificarDatosBultos", _DetalleOtrosEgresosIdParametro,
                    _CostoUnitarioParametro, _TotalParametro, _TotalParametro1, _TotalParametro2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
