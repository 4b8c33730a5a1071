/*
 * Wraps the inventory stored procedures behind one shared Inventarios instance obtained through
 * Get. Every method follows the same path: it builds named MySqlParameter values, passes them with
 * a procedure name to a Servicios<T> or to BaseDatos, and rethrows any failure as
 * BaseDatosException holding only the message. Reads cover a header by id, an integer index for an
 * emission date, a product's rows around an index, and month-end valued stock for a year. Writes
 * add, modify, delete and re-index headers. A group of Corregir, Eliminar and Verificar methods
 * runs server-side batches keyed by year, period, product or date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Async.Inventario
{
    public class Inventarios
    {
        Inventarios() { }

        public static Inventarios Get()
        {
            return Singleton<Inventarios>.Instancia;
        }

        /// <summary>
        /// Reads a single integer from spInventariosConsultarIndice through
        /// BaseDatos.ExecuteScalarInteger for the given emission date; no rows are mapped.
        /// </summary>
        public int ConsultarIndice(DateTime _FechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.ClaseProducto> _servicios = new Servicios<Ixmezo.Entidades.ClaseProducto>();

                MySqlParameter _FechaEmisions = new MySqlParameter("_FechaEmision", _FechaEmision);

                return BaseDatos.Get().ExecuteScalarInteger("spInventariosConsultarIndice", _FechaEmisions);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sends product, date and index together to spInventariosConsultarIndiceSiguiente. The
        /// procedure alone decides which Inventario rows come back.
        /// </summary>
        public List<Ixmezo.Entidades.Inventario> ConsultarIndiceSiguiente(int _ProductoId, DateTime _FechaEmision, int _Indice)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _ProductoIds = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter _FechaEmisions = new MySqlParameter("_FechaEmision", _FechaEmision);
                MySqlParameter _Indices = new MySqlParameter("_Indice", _Indice);

                return _servicios.Select("spInventariosConsultarIndiceSiguiente", _ProductoIds, _FechaEmisions, _Indices);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Counterpart of ConsultarIndiceSiguiente with the same three parameters, calling
        /// spInventariosConsultarIndiceAnterior instead; keep both signatures in step if either
        /// procedure changes.
        /// </summary>
        public List<Ixmezo.Entidades.Inventario> ConsultarIndiceAnterior(int _ProductoId, DateTime _FechaEmision, int _Indice)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _ProductoIds = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter _FechaEmisions = new MySqlParameter("_FechaEmision", _FechaEmision);
                MySqlParameter _Indices = new MySqlParameter("_Indice", _Indice);

                return _servicios.Select("spInventariosConsultarIndiceAnterior", _ProductoIds, _FechaEmisions, _Indices);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Runs through Execute and returns nothing. The procedure name InventarioCorregir has no
        /// sp prefix, unlike the others here, and must match the database object exactly.
        /// </summary>
        public void Corregir(int _Ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleInventario> _servicios = new Servicios<Ixmezo.Entidades.DetalleInventario>();

                MySqlParameter _Ejercicios = new MySqlParameter("_Ejercicio", _Ejercicio);

                // The Servicios type argument DetalleInventario only selects how the instance is
                // built; no DetalleInventario is passed or returned.
                _servicios.Execute("InventarioCorregir", _Ejercicios);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Looks up one InventarioId but returns the List produced by Servicios.Select, not a
        /// single entity.
        /// </summary>
        public List<Ixmezo.Entidades.Inventario> Consultar(int _InventarioId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _InventarioIds = new MySqlParameter("_InventarioId", _InventarioId);

                return _servicios.Select("spInventariosConsultar", _InventarioIds);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Parameter names and their order must match spInventariosAgregar's signature. Indice is
        /// supplied by the caller, usually from ConsultarIndice for the same FechaEmision.
        /// </summary>
        /// <summary>
        /// Each product's valued stock at the end of every month of a year, in one warehouse or,
        /// with 0, in all of them.
        /// </summary>
        public List<Ixmezo.Clases.ExistenciasValoradasProductos> ConsultarExistenciasValoradasAcumulado(int _BodegaId, int _Ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Clases.ExistenciasValoradasProductos> _servicios = new Servicios<Ixmezo.Clases.ExistenciasValoradasProductos>();
                // Both values go straight to the procedure with no range check here, so any year
                // or warehouse id reaches the database unchanged.
                return _servicios.Select("spInventarioConsultarExistenciasValoradasAcumulado", new MySqlParameter("_BodegaId", _BodegaId), new MySqlParameter("_Ejercicio", _Ejercicio));
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Turns twelve header fields into parameters and also passes the entity. The int result is
        /// whatever Servicios.Insert returns for spInventariosAgregar.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Inventario inventario)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", inventario.PuntoEmisionId);
                MySqlParameter _DocumentoId = new MySqlParameter("_DocumentoId", inventario.DocumentoId);
                MySqlParameter _ComprobanteId = new MySqlParameter("_ComprobanteId", inventario.ComprobanteId);
                MySqlParameter _BodegaId = new MySqlParameter("_BodegaId", inventario.BodegaId);
                MySqlParameter _Numero = new MySqlParameter("_Numero", inventario.Numero);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", inventario.FechaEmision);
                MySqlParameter _Total = new MySqlParameter("_Total", inventario.Total);
                MySqlParameter _Notas = new MySqlParameter("_Notas", inventario.Notas);
                MySqlParameter _Referencia = new MySqlParameter("_Referencia", inventario.Referencia);
                MySqlParameter _Concepto = new MySqlParameter("_Concepto", inventario.Concepto);
                MySqlParameter _TipoMovimiento = new MySqlParameter("_TipoMovimiento", inventario.TipoMovimiento);
                MySqlParameter _Indice = new MySqlParameter("_Indice", inventario.Indice);

                return _servicios.Insert("spInventariosAgregar", inventario, _PuntoEmisionId, _DocumentoId, _ComprobanteId, _BodegaId, _Numero, _FechaEmision, _Total, _Notas, _Referencia, _Concepto, _TipoMovimiento, _Indice);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sends seven parameters to spInventariosModificar. DocumentoId, ComprobanteId, Numero,
        /// TipoMovimiento and Indice are not among them; to change the index, use ModificarIndice
        /// or the three-argument ModificarFechaEmision.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.Inventario inventario)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", inventario.InventarioId);
                MySqlParameter _BodegaId = new MySqlParameter("_BodegaId", inventario.BodegaId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", inventario.FechaEmision);
                MySqlParameter _Total = new MySqlParameter("_Total", inventario.Total);
                MySqlParameter _Notas = new MySqlParameter("_Notas", inventario.Notas);
                MySqlParameter _Referencia = new MySqlParameter("_Referencia", inventario.Referencia);
                MySqlParameter _Concepto = new MySqlParameter("_Concepto", inventario.Concepto);

                _servicios.Update("spInventariosModificar", inventario, _PuntoEmisionId, _BodegaId, _FechaEmision, _Total, _Notas, _Referencia, _Concepto);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sends only the id and the total; unlike Modificar, no entity is passed to Update.
        /// </summary>
        public void ModificarTotal(int _InventarioId, decimal _Total)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _InventarioIds = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter _Totals = new MySqlParameter("_Total", _Total);

                _servicios.Update("spInventariosModificarTotal", _InventarioIds, _Totals);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Changes only the state id of one header through spInventariosModificarEstadoDocumento;
        /// the value is not checked here.
        /// </summary>
        public void ModificarEstadoDocumento(int _InventarioId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _InventarioIds = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter _EstadoDocumentoIds = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                _servicios.Update("spInventariosModificarEstadoDocumento", _InventarioIds, _EstadoDocumentoIds);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// This two-argument overload sends only the date. The three-argument overload below calls
        /// a different procedure.
        /// </summary>
        public void ModificarFechaEmision(int _InventarioId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _InventarioIds = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter _FechaEmisions = new MySqlParameter("_FechaEmision", _FechaEmision);

                _servicios.Update("spInventariosModificarFechaEmision", _InventarioIds, _FechaEmisions);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Calls spInventariosModificarIndiceFechaEmision, so the date and the index reach the
        /// database in one call. A caller moving a header to another date can get that date's index
        /// from ConsultarIndice first.
        /// </summary>
        public void ModificarFechaEmision(int _InventarioId, DateTime _FechaEmision, int _Indice)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _InventarioIds = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter _FechaEmisions = new MySqlParameter("_FechaEmision", _FechaEmision);
                MySqlParameter _Indices = new MySqlParameter("_Indice", _Indice);

                _servicios.Update("spInventariosModificarIndiceFechaEmision", _InventarioIds, _FechaEmisions,_Indices);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Writes the index alone, leaving the date parameter out entirely.
        /// </summary>
        public void ModificarIndice(int _InventarioId, int _Indice)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _InventarioIds = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter _Indices = new MySqlParameter("_Indice", _Indice);

                _servicios.Update("spInventariosModificarIndice", _InventarioIds, _Indices);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Goes through Execute rather than Update, as Corregir does.
        /// </summary>
        public void Eliminar(int _InventarioId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> _servicios = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter _InventarioIds = new MySqlParameter("_InventarioId", _InventarioId);

                _servicios.Execute("spInventariosEliminar",_InventarioIds);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }
    

        /// <summary>
        /// Takes a sale id, warehouse and product codes (strings, not ids) and a quantity. The call
        /// goes through Update even though the procedure name says Agregar. The Documento type
        /// argument plays no part, since no entity is passed.
        /// </summary>
        public void AgregarInventario(int ventaId, string codigoBodega, string codigoProducto, int cantidad)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosAgregarInventario",
                    new MySqlParameter("_VentaId", ventaId),
                    new MySqlParameter("_CodigoBodega", codigoBodega),
                    new MySqlParameter("_CodigoProducto", codigoProducto),
                    new MySqlParameter("_Cantidad", cantidad));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Passes one period number to spInventariosCorregirCostoVenta; its encoding is defined by
        /// the procedure and not checked here.
        /// </summary>
        public void CorregirCostoVenta(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosCorregirCostoVenta",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The two bounds go to the procedure as given; nothing here enforces that fechaDesde comes
        /// before fechaHasta.
        /// </summary>
        public void CorregirIngresosEgresosCostoCero(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosCorregirIngresosEgresosCostoCero",
                    new MySqlParameter("_FechaDesde", fechaDesde),
                    new MySqlParameter("_FechaHasta", fechaHasta));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs a correction for a whole year. CorregirPorPeriodo takes a period instead, and
        /// Corregir calls a different procedure with the same _Ejercicio parameter name.
        /// </summary>
        public void CorregirPorEjercicio(int ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosCorregirPorEjercicio",
                    new MySqlParameter("_Ejercicio", ejercicio));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This single-period overload calls spInventariosCorregirPorPeriodo. The range overload
        /// below calls the plural spInventariosCorregirPorPeriodos, a separate database object.
        /// </summary>
        public void CorregirPorPeriodo(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosCorregirPorPeriodo",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Shares its name with the single-period version but sends _PeriodoDesde and _PeriodoHasta
        /// to a different procedure.
        /// </summary>
        public void CorregirPorPeriodo(int periodoDesde, int periodoHasta)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosCorregirPorPeriodos",
                    new MySqlParameter("_PeriodoDesde", periodoDesde),
                    new MySqlParameter("_PeriodoHasta", periodoHasta));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other product-level routines, this one identifies the product by code and
        /// limits it to one other-inflow document id.
        /// </summary>
        public void CorregirProductosOtroIngreso(string codigoProducto, int otrosIngresosId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosCorregirProductosOtroIngreso",
                    new MySqlParameter("_CodigoProducto", codigoProducto),
                    new MySqlParameter("_OtrosIngresosId", otrosIngresosId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Identifies the product by numeric id within one year; compare
        /// CorregirProductosOtroIngreso, which uses a product code.
        /// </summary>
        public void CorregirProductosPorEjercicio(int ejercicio, int productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosCorregirProductosPorEjercicio",
                    new MySqlParameter("_Ejercicio", ejercicio),
                    new MySqlParameter("_ProductoId", productoId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same year and product id as CorregirProductosPorEjercicio but calls
        /// spInventariosEliminarProductosPorEjercicio, so mixing up the two calls swaps a
        /// correction for a deletion.
        /// </summary>
        public void EliminarProductosPorEjercicio(int ejercicio, int productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosEliminarProductosPorEjercicio",
                    new MySqlParameter("_Ejercicio", ejercicio),
                    new MySqlParameter("_ProductoId", productoId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends a date range to spInventariosEliminarDetalleEgresos through Update. As in
        /// CorregirIngresosEgresosCostoCero, the bounds are not validated here.
        /// </summary>
        public void EliminarDetalleEgresos(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosEliminarDetalleEgresos",
                    new MySqlParameter("_FechaDesde", fechaDesde),
                    new MySqlParameter("_FechaHasta", fechaHasta));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only invokes spInventariosVerificarPorEjercicio. No result set or value is read back, so
        /// a failure shows only as a BaseDatosException.
        /// </summary>
        public void VerificarPorEjercicio(int ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spInventariosVerificarPorEjercicio",
                    new MySqlParameter("_Ejercicio", ejercicio));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
