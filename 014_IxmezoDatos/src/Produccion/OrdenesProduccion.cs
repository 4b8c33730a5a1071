/*
 * Data access for production orders, built on MySQL stored procedures. Each data method turns its
 * arguments into named MySqlParameter objects and hands them to one stored procedure, through
 * Servicios<T> for inserts, updates and row lists, or through BaseDatos for a single decimal.
 * Agregar writes a whole order, Modificar rewrites its editable fields, and a set of narrower
 * Modificar... methods each change one or a few columns such as state, numbering, dates, formula
 * or costs. The Consultar... methods read orders back by id, number, lot or purchase, or by
 * establishment with combinations of type, state and date-range filters. The class holds no
 * fields, so nothing carries over between calls on the C# side, and every database method rethrows
 * any failure as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    public class OrdenesProduccion
    {
        /// <summary>
        /// The constructor is private, so code outside the class cannot create instances with new
        /// and has to go through Get.
        /// </summary>
        OrdenesProduccion() { }

        public static OrdenesProduccion Get()
        {
            // Every caller that uses Get receives whatever Singleton<OrdenesProduccion>.Instancia
            // holds; because the class has no fields, sharing that object carries no per-call
            // state between callers.
            return Singleton<OrdenesProduccion>.Instancia;
        }

        /// <summary>
        /// Inserts a complete production order. It reads 25 properties of the given entity into
        /// parameters and calls spOrdenesProduccionAgregar through Servicios.Insert, also handing
        /// the entity itself to Insert; the int returned is whatever Insert yields. A null
        /// _OrdenProduccion fails on the first property read, and that NullReferenceException is
        /// caught below and rethrown as a BaseDatosException like any database error.
        /// </summary>
        public int Agregar(OrdenProduccion _OrdenProduccion)
        {
            try
            {
                // A new Servicios is created on every call, as in each method of this class, so no
                // helper object outlives the call.
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                // Each parameter takes the entity property of the same name and, as in Modificar,
                // carries no leading underscore, unlike the narrower methods further down.
                MySqlParameter _TipoOrdenProduccionId = new MySqlParameter("TipoOrdenProduccionId", _OrdenProduccion.TipoOrdenProduccionId);
                MySqlParameter _PuntoEmisionId = new MySqlParameter("PuntoEmisionId", _OrdenProduccion.PuntoEmisionId);
                MySqlParameter _EstadoDocumentoId = new MySqlParameter("EstadoDocumentoId", _OrdenProduccion.EstadoDocumentoId);
                MySqlParameter _TerceroId = new MySqlParameter("TerceroId", _OrdenProduccion.TerceroId);
                MySqlParameter _VendedorId = new MySqlParameter("VendedorId", _OrdenProduccion.VendedorId);
                MySqlParameter _ProductoId = new MySqlParameter("ProductoId", _OrdenProduccion.ProductoId);
                MySqlParameter _BodegaId = new MySqlParameter("BodegaId", _OrdenProduccion.BodegaId);
                MySqlParameter _Fecha = new MySqlParameter("Fecha", _OrdenProduccion.Fecha);
                MySqlParameter _Serie = new MySqlParameter("Serie", _OrdenProduccion.Serie);
                MySqlParameter _Numero = new MySqlParameter("Numero", _OrdenProduccion.Numero);
                MySqlParameter _ActivoBiologico = new MySqlParameter("ActivoBiologico", _OrdenProduccion.ActivoBiologico);
                MySqlParameter _FechaEmision = new MySqlParameter("FechaEmision", _OrdenProduccion.FechaEmision);
                MySqlParameter _FechaElaboracion = new MySqlParameter("FechaElaboracion", _OrdenProduccion.FechaElaboracion);
                MySqlParameter _FechaCierre = new MySqlParameter("FechaCierre", _OrdenProduccion.FechaCierre);
                // The local is called _FechaCaducidad, but the parameter is named
                // FechaCaducidadProducto after the entity property it reads.
                MySqlParameter _FechaCaducidad = new MySqlParameter("FechaCaducidadProducto", _OrdenProduccion.FechaCaducidadProducto);
                MySqlParameter _Cantidad = new MySqlParameter("Cantidad", _OrdenProduccion.Cantidad);
                MySqlParameter _CantidadFormula = new MySqlParameter("CantidadFormula", _OrdenProduccion.CantidadFormula);
                MySqlParameter _BatchesFormula = new MySqlParameter("BatchesFormula", _OrdenProduccion.BatchesFormula);
                MySqlParameter _Total = new MySqlParameter("Total", _OrdenProduccion.Total);
                MySqlParameter _RendimientoTeorico = new MySqlParameter("RendimientoTeorico", _OrdenProduccion.RendimientoTeorico);
                MySqlParameter _RendimientoReal = new MySqlParameter("RendimientoReal", _OrdenProduccion.RendimientoReal);
                MySqlParameter _LimiteRendimientoAdmisible = new MySqlParameter("LimiteRendimientoAdmisible", _OrdenProduccion.LimiteRendimientoAdmisible);
                MySqlParameter _Especificaciones = new MySqlParameter("Especificaciones", _OrdenProduccion.Especificaciones);
                MySqlParameter _Lote = new MySqlParameter("Lote", _OrdenProduccion.Lote);
                MySqlParameter _Notas = new MySqlParameter("Notas", _OrdenProduccion.Notas);
                // The array lists the 25 parameters in the order they were built. A new field has
                // to be given both a parameter above and an entry here; a parameter built but left
                // out of the array never reaches the procedure.
                return servicios.Insert("spOrdenesProduccionAgregar", _OrdenProduccion, new MySqlParameter[] 
                { _TipoOrdenProduccionId, _PuntoEmisionId, _EstadoDocumentoId, _TerceroId, _VendedorId, _ProductoId, _BodegaId, 
                    _Fecha, _Serie, _Numero, _ActivoBiologico, _FechaEmision, _FechaElaboracion, _FechaCierre, _FechaCaducidad, 
                    _Cantidad, _CantidadFormula, _BatchesFormula, _Total, _RendimientoTeorico, _RendimientoReal, 
                    _LimiteRendimientoAdmisible, _Especificaciones, _Lote, _Notas});
            }
            catch (Exception e)
            {
                // Only e.Message is passed on, so the caller gets a BaseDatosException with the
                // original text but not the original exception object, its type or its stack
                // trace.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Writes the document numbering of an existing order: emission point, series and number
        /// are sent together with the order id to spOrdenesProduccionModificarNumeracionDocumento.
        /// Modificar does not send these three values, so after Agregar this is the only method
        /// here that changes them.
        /// </summary>
        public void ModificarNumeracionDocumento(int _OrdenProduccionId, int _PuntoEmisionId, string _Serie, int _Numero)
        {
            try
            {
                // Servicios is typed on Documento here and in the next three methods, while the
                // rest use OrdenProduccion; only the Update overload taking a parameter array is
                // called, so no entity object is handed over.
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter __Serie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter __Numero = new MySqlParameter("_Numero", _Numero);
                servicios.Update("spOrdenesProduccionModificarNumeracionDocumento",
                    new MySqlParameter[] { __OrdenProduccionId, __PuntoEmisionId, __Serie, __Numero });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sets the lot of an existing order through spOrdenesProduccionModificarNumeracionLote,
        /// passing the string as given. Modificar does not send Lote, so after Agregar this is the
        /// method that changes it.
        /// </summary>
        public void ModificarNumeracionLote(int _OrdenProduccionId, string _Lote)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __Lote = new MySqlParameter("_Lote", _Lote);
                servicios.Update("spOrdenesProduccionModificarNumeracionLote",
                    new MySqlParameter[] { __OrdenProduccionId, __Lote });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the liquidation value as a string, exactly as the caller passes it, together with
        /// the order id to spOrdenesProduccionModificarLiquidar; no check of its content is made
        /// here.
        /// </summary>
        public void ModificarLiquidar(int _OrdenProduccionId, string _Liquidar)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __Lquidar = new MySqlParameter("_Liquidar", _Liquidar);
                servicios.Update("spOrdenesProduccionModificarLiquidar",
                    new MySqlParameter[] { __OrdenProduccionId, __Lquidar });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Changes only the order type. Modificar also passes TipoOrdenProduccionId, but this path
        /// avoids resending every other editable field.
        /// </summary>
        public void ModificarTipoOrdenProduccion(int _OrdenProduccionId, int _TipoOrdenProduccion)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __TipoOrdenProduccion = new MySqlParameter("_TipoOrdenProduccion", _TipoOrdenProduccion);
                servicios.Update("spOrdenesProduccionModificarTipoOrdenProduccion",
                    new MySqlParameter[] { __OrdenProduccionId, __TipoOrdenProduccion });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Rewrites the editable fields of an existing order, sending 17 parameters and the entity
        /// itself to spOrdenesProduccionModificar through Servicios.Update. Compared with Agregar
        /// it leaves out PuntoEmisionId, EstadoDocumentoId, Fecha, Serie, Numero, FechaCierre,
        /// CantidadFormula, Total and Lote. Of these, the state, numbering, closing date, formula
        /// quantity, lot and total are written through the narrower methods of this class instead.
        /// </summary>
        public void Modificar(OrdenProduccion _OrdenProduccion)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                // The id parameter comes first in the array and is the one value here that Agregar
                // does not send, because it picks out the row being changed.
                MySqlParameter _Id = new MySqlParameter("OrdenProduccionId", _OrdenProduccion.OrdenProduccionId);
                MySqlParameter _TipoOrdenProduccionId = new MySqlParameter("TipoOrdenProduccionId", _OrdenProduccion.TipoOrdenProduccionId);
                MySqlParameter _TerceroId = new MySqlParameter("TerceroId", _OrdenProduccion.TerceroId);
                MySqlParameter _VendedorId = new MySqlParameter("VendedorId", _OrdenProduccion.VendedorId);
                MySqlParameter _ProductoId = new MySqlParameter("ProductoId", _OrdenProduccion.ProductoId);
                MySqlParameter _BodegaId = new MySqlParameter("BodegaId", _OrdenProduccion.BodegaId);
                MySqlParameter _ActivoBiologico = new MySqlParameter("ActivoBiologico", _OrdenProduccion.ActivoBiologico);
                MySqlParameter _FechaEmision = new MySqlParameter("FechaEmision", _OrdenProduccion.FechaEmision);
                MySqlParameter _FechaElaboracion = new MySqlParameter("FechaElaboracion", _OrdenProduccion.FechaElaboracion);
                MySqlParameter _FechaCaducidad = new MySqlParameter("FechaCaducidadProducto", _OrdenProduccion.FechaCaducidadProducto);
                MySqlParameter _Cantidad = new MySqlParameter("Cantidad", _OrdenProduccion.Cantidad);
                MySqlParameter _BatchesFormula = new MySqlParameter("BatchesFormula", _OrdenProduccion.BatchesFormula);
                MySqlParameter _Especificaciones = new MySqlParameter("Especificaciones", _OrdenProduccion.Especificaciones);
                MySqlParameter _RendimientoTeorico = new MySqlParameter("RendimientoTeorico", _OrdenProduccion.RendimientoTeorico);
                MySqlParameter _RendimientoReal = new MySqlParameter("RendimientoReal", _OrdenProduccion.RendimientoReal);
                MySqlParameter _LimiteRendimientoAdmisible = new MySqlParameter("LimiteRendimientoAdmisible", _OrdenProduccion.LimiteRendimientoAdmisible);
                MySqlParameter _Notas = new MySqlParameter("Notas", _OrdenProduccion.Notas);
                // Unlike the single-column updates below, this call gives Update the entity as
                // well as the parameter array. As in Agregar, a new field needs both a parameter
                // above and an entry in this array.
                servicios.Update("spOrdenesProduccionModificar", _OrdenProduccion, new MySqlParameter[] 
                { _Id, _TipoOrdenProduccionId, _TerceroId, _VendedorId, _ProductoId, _BodegaId, 
                    _ActivoBiologico, _FechaEmision, _FechaElaboracion, _FechaCaducidad, _Cantidad,_BatchesFormula, _Especificaciones,
                    _RendimientoTeorico, _RendimientoReal, _LimiteRendimientoAdmisible, _Notas });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Stores a complete costing result in one call: the direct materials, direct labour and
        /// indirect cost totals, the planned and produced quantities, the unit cost and the total
        /// all go to spOrdenesProduccionModificarCostos. No arithmetic is done here, and none of
        /// the figures are checked against one another, so the caller must pass a unit cost and
        /// total already worked out.
        /// </summary>
        public void ModificarCostos(int _OrdenProduccionId, decimal _TotalMaterialesDirectos, decimal _TotalManoObraDirecta, 
            decimal _TotalCostosIndirectos, decimal _Cantidad, decimal _CantidadProducidas, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __TotalMaterialesDirectos = new MySqlParameter("_TotalMaterialesDirectos", _TotalMaterialesDirectos);
                MySqlParameter __TotalManoObraDirecta = new MySqlParameter("_TotalManoObraDirecta", _TotalManoObraDirecta);
                MySqlParameter __TotalCostosIndirectos = new MySqlParameter("_TotalCostosIndirectos", _TotalCostosIndirectos);
                MySqlParameter __Cantidad = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter __CantidadProducida = new MySqlParameter("CantidadProducidas", _CantidadProducidas);
                MySqlParameter __CostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter __Total = new MySqlParameter("_Total", _Total);
                // The second ModificarCostos overload further down calls this same procedure, also
                // with eight parameters in this order.
                servicios.Update("spOrdenesProduccionModificarCostos", 
                    new MySqlParameter[] { __OrdenProduccionId, __TotalMaterialesDirectos, __TotalManoObraDirecta, 
                        __TotalCostosIndirectos, __Cantidad, __CantidadProducida, __CostoUnitario, __Total});
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Sets the closing date of an order. Modificar leaves FechaCierre out, so after Agregar
        /// this is where it changes. The whole DateTime is sent, so any time-of-day part travels
        /// with it.
        /// </summary>
        public void ModificarFechaCierre(int _OrdenProduccionId, DateTime _FechaCierre)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __FechaCierre = new MySqlParameter("_FechaCierre", _FechaCierre);
                servicios.Update("spOrdenesProduccionModificarFechaCierre",
                    new MySqlParameter[] { __OrdenProduccionId, __FechaCierre });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Sends the order id and a liquidation date to
        /// spOrdenesProduccionModificarFechaLiquidacion. The date is a non-nullable DateTime, so
        /// this method cannot clear it.
        /// </summary>
        public void ModificarFechaLiquidacion(int _OrdenProduccionId, DateTime _FechaLiquidacion)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __FechaCierre = new MySqlParameter("_FechaCierre", _FechaLiquidacion);
                servicios.Update("spOrdenesProduccionModificarFechaLiquidacion",
                    new MySqlParameter[] { __OrdenProduccionId, __FechaCierre });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Updates the elaboration date on its own. Modificar also sends FechaElaboracion, so this
        /// is the narrower path for when nothing else on the order changes.
        /// </summary>
        public void ModificarFechaElaboracion(int _OrdenProduccionId, DateTime _FechaElaboracion)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __FechaCierre = new MySqlParameter("_FechaCierre", _FechaElaboracion);
                servicios.Update("spOrdenesProduccionModificarFechaElaboracion",
                    new MySqlParameter[] { __OrdenProduccionId, __FechaCierre });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Writes only the produced quantity, as a decimal, so fractional amounts pass through
        /// unchanged. The first ModificarCostos overload also sends a produced quantity alongside
        /// the cost totals.
        /// </summary>
        public void ModificarCantidadProducidas(int _OrdenProduccionId, decimal _CantidadProducidas)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __CantidadProducidas = new MySqlParameter("_CantidadProducidas", _CantidadProducidas);
                servicios.Update("spOrdenesProduccionModificarCantidadProducidas",
                    new MySqlParameter[] { __OrdenProduccionId, __CantidadProducidas });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Stores the quantity per batch of the order's formula and the batches the order takes.
        /// </summary>
        public void ModificarFormula(int _OrdenProduccionId, decimal _CantidadFormula, decimal _BatchesFormula)
        {
            // Both values go in one call to spOrdenesProduccionModificarFormula. Modificar sends
            // BatchesFormula but not CantidadFormula, so after Agregar this is the method that
            // changes the per-batch quantity.
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __CantidadFormula = new MySqlParameter("_CantidadFormula", _CantidadFormula);
                MySqlParameter __BatchesFormula = new MySqlParameter("_BatchesFormula", _BatchesFormula);
                servicios.Update("spOrdenesProduccionModificarFormula",
                    new MySqlParameter[] { __OrdenProduccionId, __CantidadFormula, __BatchesFormula });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Moves the order to another document state. Agregar sends the first EstadoDocumentoId and
        /// Modificar never sends one, so within this class every later state change goes through
        /// here.
        /// </summary>
        public void ModificarEstado(int _OrdenProduccionId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                servicios.Update("spOrdenesProduccionModificarEstadoDocumento",
                    new MySqlParameter[] { __OrdenProduccionId, __EstadoDocumentoId });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Sends the order id and a new warehouse id to spOrdenesProduccionModificarBodega, so the
        /// warehouse can change without resending the rest of the order as Modificar would.
        /// </summary>
        public void ModificarBodega(int _OrdenProduccionId, int _BodegaId)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __BodegaId = new MySqlParameter("_EstadoDocumentoId", _BodegaId);
                servicios.Update("spOrdenesProduccionModificarBodega",
                    new MySqlParameter[] { __OrdenProduccionId, __BodegaId });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Looks an order up by its document number, sending establishment, series and number to
        /// spOrdenesProduccionConsultarPorNumero. The key here is the establishment, while
        /// ModificarNumeracionDocumento writes numbering by emission point. The result is a list,
        /// so the caller has to handle zero or several rows.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter _Establecimiento = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _Serie_= new MySqlParameter("_Serie", _Serie);
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", _Numero);
                // The three parameters go in the order establishment, series, number.
                return servicios.Select("spOrdenesProduccionConsultarPorNumero",
                    new MySqlParameter[] { _Establecimiento, _Serie_, _Numero_ });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Looks orders up by lot within one establishment; the rows come back as OrdenProduccion
        /// objects, built by Servicios.Select like the other order reads.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorNumeroLote(int _EstablecimientoId, int _NumeroLote)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter _Establecimiento = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _NumeroLote_ = new MySqlParameter("_NumeroLote", _NumeroLote);
                return servicios.Select("spOrdenesProduccionConsultarPorNumeroLote",
                    new MySqlParameter[] { _Establecimiento, _NumeroLote_ });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the orders linked to the given purchase id, read through
        /// spOrdenesProduccionConsultarPorCompra.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter _CompraId_ = new MySqlParameter("_CompraId", _CompraId);
                return servicios.Select("spOrdenesProduccionConsultarPorCompra",_CompraId_);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        
        /// <summary>
        /// Reads one order by id but still returns a list: the caller takes the row from it and has
        /// to cope with nothing coming back for an unknown id.
        /// </summary>
        public List<OrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return servicios.Select("spOrdenesProduccionConsultar",OrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Unlike the other reads, this one returns a single decimal through
        /// BaseDatos.Get().ExecuteScalarDecimal instead of a list of rows. What it returns when the
        /// procedure yields no value is decided inside ExecuteScalarDecimal.
        /// </summary>
        public decimal ConsultarProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return BaseDatos.Get().ExecuteScalarDecimal("spOrdenesProduccionConsultarProduccion", OrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        
        /// <summary>
        /// Filters by product rather than by order, and maps the rows to
        /// DetalleRemisionPorOrdenProduccion, the type Servicios is created with, so the
        /// procedure's columns must fit that type.
        /// </summary>
        public List<DetalleRemisionPorOrdenProduccion> ConsultarProductosDisponibleDespacho(int _ProductoId)
        {
            try
            {
                Servicios<DetalleRemisionPorOrdenProduccion> servicios = new Servicios<DetalleRemisionPorOrdenProduccion>();
                MySqlParameter __ProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                return servicios.Select("spOrdenesProduccionConsultarProductosDisponibleDespacho", __ProductoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// The report queries start here. Each combination of filters has its own method and
        /// procedure rather than optional arguments. For example, establishment 1, type 2, state 3
        /// and a date range go to ConsultarComprobantesPorTipoPorEstadoPorFecha, and dropping the
        /// type means calling ConsultarComprobantesPorEstadoPorFecha instead. This one is the
        /// ActivosBiologicos variant filtered by establishment and the range from _FechaDesde to
        /// _FechaHasta.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesActivosBiologicosPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                // Parameters go in the order establishment, from date, to date.
                return servicios.Select("spOrdenesProduccionConsultarActivosBiologicosPorFecha", __EstablecimientoId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Adds a document state filter to the ActivosBiologicos date query; the four parameters go
        /// in the order establishment, state, from date, to date.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesActivosBiologicosPorEstadoPorFecha(int _EstablecimientoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __EstablecimientoIdntoId = new MySqlParameter("_Establecimie_EstadoDocumentoIdntoId", _EstadoDocumentoId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select("spOrdenesProduccionConsultarActivosBiologicosPorEstadoPorFecha", __EstablecimientoId, __EstablecimientoIdntoId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Takes no dates, so the only limits sent to spOrdenesProduccionConsultarPorEstado are the
        /// establishment and the state; ConsultarComprobantesPorEstadoPorFecha is the dated
        /// version.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorEstado(int _EstablecimientoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return servicios.Select("spOrdenesProduccionConsultarPorEstado", __EstablecimientoId, __EstadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// The procedure name uses the shortened form ActivosBio, unlike its sibling procedures, so
        /// a text search for ActivosBiologicos will not find this call. It filters by
        /// establishment, type, state and date range.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesActivosBiologicosPorTipoPorEstadoPorFecha(int _EstablecimientoId, int _TipoOrdenProduccionId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __TipoOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);
                MySqlParameter __EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select(
                    "spOrdenesProduccionConsultarActivosBioPorTipoPorEstadoPorFecha", __EstablecimientoId, __TipoOrdenProduccionId, __EstadoDocumentoId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// ActivosBiologicos query by type and date range without a state filter; parameters go in
        /// the order establishment, type, from date, to date.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesActivosBiologicosPorTipoPorFecha(int _EstablecimientoId, int _TipoOrdenProduccionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __TipoOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select(
                    "spOrdenesProduccionConsultarActivosBiologicosPorTipoPorFecha",
                    __EstablecimientoId, __TipoOrdenProduccionId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// The broadest dated query: only the establishment and the date range, with no type or
        /// state filter and no ActivosBiologicos in its procedure name.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select("spOrdenesProduccionConsultarComprobantesPorFecha", __EstablecimientoId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Same filters as ConsultarComprobantesActivosBiologicosPorTipoPorFecha, but through the
        /// procedure without ActivosBiologicos in its name.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorTipoPorFecha(int _EstablecimientoId, int _TipoOrdenProduccionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __TipoOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select(
                    "spOrdenesProduccionConsultarComprobantesPorTipoPorFecha",
                    __EstablecimientoId, __TipoOrdenProduccionId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Dated query by state alone; pairs with ConsultarComprobantesPorEstado, which has no
        /// dates.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorEstadoPorFecha(int _EstablecimientoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select(
                    "spOrdenesProduccionConsultarComprobantesPorEstadoPorFecha",
                    __EstablecimientoId, __EstadoDocumentoId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// The fullest filter set, establishment, type, state and date range, on the procedure
        /// without ActivosBiologicos in its name.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorTipoPorEstadoPorFecha(int _EstablecimientoId, int _TipoOrdenProduccionId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> servicios = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter __EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter __TipoOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);
                MySqlParameter __EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter __FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter __FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select(
                    "spOrdenesProduccionConsultarComprobantesPorTipoPorEstadoPorFecha",
                    __EstablecimientoId, __TipoOrdenProduccionId, __EstadoDocumentoId, __FechaDesde, __FechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Overload of ModificarCostos without a produced-quantity argument. It calls the same
        /// spOrdenesProduccionModificarCostos with eight parameters in the same order, but the
        /// _CantidadProducidas parameter is built with only a type, MySqlDbType.Decimal, and no
        /// value.
        /// </summary>
        public void ModificarCostos(int _OrdenProduccionId, decimal _TotalMaterialesDirectos, decimal _TotalManoObraDirecta,
            decimal _TotalCostosIndirectos, decimal _Cantidad, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __TotalMaterialesDirectos = new MySqlParameter("_TotalMaterialesDirectos", _TotalMaterialesDirectos);
                MySqlParameter __TotalManoObraDirecta = new MySqlParameter("_TotalManoObraDirecta", _TotalManoObraDirecta);
                MySqlParameter __TotalCostosIndirectos = new MySqlParameter("_TotalCostosIndirectos", _TotalCostosIndirectos);
                MySqlParameter __Cantidad = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter __CantidadProducidas = new MySqlParameter("_CantidadProducidas", MySqlDbType.Decimal);
                MySqlParameter __CostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter __Total = new MySqlParameter("_Total", _Total);
                // The array keeps the order of the first overload so both calls line up position
                // by position.
                servicios.Update("spOrdenesProduccionModificarCostos",
                    new MySqlParameter[] { __OrdenProduccionId, __TotalMaterialesDirectos, __TotalManoObraDirecta,
                        __TotalCostosIndirectos, __Cantidad, __CantidadProducidas, __CostoUnitario, __Total});
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Stores the purchase unit cost on its own procedure, separate from the unit cost and
        /// totals that ModificarCostos writes.
        /// </summary>
        public void ModificarCostoUnitarioCompra(int _OrdenProduccionId, decimal _CostoUnitarioCompra)
        {
            try
            {
                Servicios<OrdenProduccion> servicios = new Servicios<OrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __CostoUnitarioCompra = new MySqlParameter("_CostoUnitarioCompra", _CostoUnitarioCompra);
                servicios.Update("spOrdenesProduccionModificarCostoUnitarioCompra",
                    new MySqlParameter[] { __OrdenProduccionId, __CostoUnitarioCompra });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
