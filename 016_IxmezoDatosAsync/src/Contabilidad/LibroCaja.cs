using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    /// <summary>
    /// Data access for the cash book. Every method sends its arguments to one stored procedure and
    /// returns the rows or the scalar it gives back. The class keeps no state of its own between
    /// calls.
    /// </summary>
    public class LibroCaja
    {
        #region constructor

        /// <summary>
        /// Patrón de diseño: Singleton
        /// </summary>
        private LibroCaja() { }

        /// <summary>
        /// Returns the single shared instance. The constructor is private, so this is the only way
        /// to get one.
        /// </summary>
        public static LibroCaja Get()
        {
            return Singleton<LibroCaja>.Instancia;
        }

        #endregion

        #region metodos

        
        /// <summary>
        /// Consulta el monto total registrado en el libro de caja de un tercero para una compra y un metodo de pago determinado.
        /// </summary>
        /// <param name="_CompraId"></param>
        /// <param name="_MetodoId"></param>
        /// <returns></returns>
        public decimal ConsultarMontoMetodoPagoPorTerceroPorCompra(int _CompraId, int _MetodoId)
        {
            // Returns the decimal scalar from the procedure. What comes back when the purchase has
            // no matching entries is decided by ExecuteScalarDecimal and the procedure.
            try
            {
                // asignar nuevos parámetros
                MySqlParameter _CompraId_ = new MySqlParameter("_CompraId", _CompraId);
                // With stored procedures, Connector/NET matches these parameters by name, so each
                // name must equal the one the procedure declares. Their order in the call does not
                // bind them to a position.
                MySqlParameter _MetodoId_ = new MySqlParameter("_MetodoId", _MetodoId);

                // devolver datos
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultarMontoMetodoPagoPorTerceroPorCompra", _CompraId_, _MetodoId_);
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is carried into BaseDatosException.
                // Its type and stack trace are dropped, so callers can only catch
                // BaseDatosException. Every method in this class follows the same rule.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el monto total registrado en el libro de caja de un tercero para un metodo de pago en un rango de fecha determinado
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_MetodoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public decimal ConsultarMontoMetodoPagoPorTerceroPorFecha(int _TerceroId, int _MetodoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // asignar nuevos parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _MetodoId_ = new MySqlParameter("_MetodoId", _MetodoId);
                // Both dates are sent with their time part. Whether an entry stamped later on the
                // last day falls inside the range is up to the procedure. For example, a
                // _FechaHasta of midnight on a given day may exclude that day's later entries.
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultarMontoMetodoPagoPorTerceroPorFecha", _TerceroId_, 
                    _MetodoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta resumen cuentas por cobrar de un usuario y perfil específicos en un intervalo de tiempo.
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenCuentasPorCobrarMetodosPago(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // One of the end-of-day summary queries. All the CierreCaja methods take the same four
            // filters: profile, user and a date range. To get matching totals, call them with
            // identical values.
            try
            {
                // asignar nuevos parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // return data
                return new Servicios<CierreCajaResumenMetodosPago>().Select("spLibroCajaCierreCajaConsultarResumenCuentasPorCobrarMetodosPago", _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta detalle del cierre del día
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenVentas> CierreCajaConsultarResumenVentas(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Returns one row per summary line, and an empty list when nothing falls in the range.
            try 
	        {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenVentas>().Select("spLibroCajaCierreCajaConsultarResumenVentas",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el total de ventas por métodos de pago en un tiempo determinado
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenVentasMetodosPago(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenMetodosPago>().Select("spLibroCajaCierreCajaConsultarResumenVentasMetodosPago",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el total de ventas de contado por métodos de pago en un tiempo determinado
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenVentasContado(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenMetodosPago>().Select("spLibroCajaCierreCajaConsultarResumenVentasContado",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lita el total de comprobantes de ingreso en un tiempo determinado.
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenComprobantesIngreso> CierreCajaConsultarResumenComprobantesIngreso(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenComprobantesIngreso>().Select("spLibroCajaCierreCajaConsultarResumenComprobantesIngreso",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lita el total de comprobantes de Egreso en un tiempo determinado.
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenComprobantesEgreso> CierreCajaConsultarResumenComprobantesEgreso(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenComprobantesEgreso>().Select("spLibroCajaCierreCajaConsultarResumenComprobantesEgreso",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lita el total de las notas de crédito en un tiempo determinado
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenNotasCredito> CierreCajaConsultarResumenNotasCredito(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenNotasCredito>().Select("spLibroCajaCierreCajaConsultarResumenNotasCredito",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lita el total de las ventas al credito en un tiempo determinado
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenVentasCredito(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenMetodosPago>().Select("spLibroCajaCierreCajaConsultarResumenVentasCredito",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lista el Monto total en depósitos registrados por ixmezo en un tiempo determinado.
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public decimal CierreCajaConsultarDepositos(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Unlike the other summary methods, this one returns a single total rather than a
            // list.
            try 
	        {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaCierreCajaConsultarDepositos",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lita el total de gastos(egresos registrados en Libro Caja por cobros en efectivos de comprobantes de egreso) en un tiempo determinado.
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<CierreCajaResumenGastos> CierreCajaConsultarResumenGastos(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try 
	        {
                // asignar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // devolver datos
                return new Servicios<CierreCajaResumenGastos>().Select("spLibroCajaCierreCajaConsultarResumenGastos",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta todos los movimientos de libro caja correspondientes al terceroId
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <returns></returns>
        public List<global::Ixmezo.Entidades.LibroCaja> ConsultarPorRecaudador(int _TerceroId)
        {
            // Lists every cash-book movement for the given third party, with no date limit.
            try
            {
                // create parameters
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Entidades.LibroCaja>().Select("spLibroCajaConsultarPorRecaudador", _TerceroId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar un registro en Libro caja en específico por su llave primaria.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        /// <returns></returns>
        public List<global::Ixmezo.Entidades.LibroCaja> Consultar(int _LibroCajaId)
        {
            // Returns a list even though the lookup is by primary key. Callers should expect zero
            // or one element.
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Entidades.LibroCaja>().Select("spLibroCajaConsultar",
                    _LibroCajaId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Ingresar un nuevo registro en libro caja excepto arqueo.
        /// </summary>
        /// <param name="libroCaja"></param>
        /// <returns></returns>
        public int Agregar(Entidades.LibroCaja libroCaja)
        {
            // Each property of the entity is sent as its own named parameter. The entity itself is
            // also passed to Insert, and the returned int comes from Insert.
            try
            {
                // preparar parámetros
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", libroCaja.UsuarioId);
                MySqlParameter _ProcesoId_ = new MySqlParameter("_ProcesoId", libroCaja.ProcesoId);
                // The procedure declares this parameter as _PuntoEmisionId, although the local
                // variable is named differently.
                MySqlParameter _PuntoEmision = new MySqlParameter("_PuntoEmisionId", libroCaja.PuntoEmisionId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", libroCaja.DocumentoId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", libroCaja.EstadoDocumentoId);
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", libroCaja.TerceroId);
                MySqlParameter _Serie_ = new MySqlParameter("_Serie", libroCaja.Serie);
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", libroCaja.Numero);
                MySqlParameter _FechaEmision_ = new MySqlParameter("_FechaEmision", libroCaja.FechaEmision);
                MySqlParameter _Concepto_ = new MySqlParameter("_Concepto", libroCaja.Concepto);
                MySqlParameter _Referencia_ = new MySqlParameter("_Referencia", libroCaja.Referencia);
                MySqlParameter _Monto_ = new MySqlParameter("_Monto", libroCaja.Monto);
                MySqlParameter _Notas_ = new MySqlParameter("_Notas", libroCaja.Notas);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Entidades.LibroCaja>().Insert("spLibroCajaAgregar", libroCaja,
                    _UsuarioId_, _ProcesoId_, _PuntoEmision, _DocumentoId_, _EstadoDocumentoId_, _TerceroId_, _Serie_, _Numero_, _FechaEmision_, _Concepto_, _Referencia_, _Monto_,
                    _Notas_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modificar el número de comprobante de un comprobante de libro caja. Si el número de comprobante no se ha usado existe la opción de colocarlo en lugar 
        /// del número original.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        /// <param name="_Autorizacion"></param>
        /// <param name="_Numero"></param>
        public void ModificarNumeroDocumento(int _LibroCajaId, string _Autorizacion, int _Numero)
        {
            // Changes the number using an authorization value, where ModificarNumeracionDocumento
            // uses a point of issue and a series instead.
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                MySqlParameter _Autorizacion_ = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", _Numero);

                // ejecutar SP
                new Servicios<Documento>().Update("spLibroCajaModificarNumeroDocumento", _LibroCajaId_, _Autorizacion_, _Numero_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modificar el número de un comprobante de libro caja.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_Serie"></param>
        /// <param name="_Numero"></param>
        public void ModificarNumeracionDocumento(int _LibroCajaId, int _PuntoEmisionId, string _Serie, int _Numero)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Serie_ = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", _Numero);

                // ejecutar SP
                new Servicios<Documento>().Update("spLibroCajaModificarNumeracionDocumento", _LibroCajaId_, _PuntoEmisionId_, _Serie_, _Numero_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modificar un registro en Libro caja excepto arqueo. no se puede modificar PuntoEmision ni Tipo.
        /// </summary>
        /// <param name="libroCaja"></param>
        public void Modificar(Entidades.LibroCaja libroCaja)
        {
            // Only these fields are sent. Point of issue, document type, user, process, series,
            // number and notes stay as they were stored.
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", libroCaja.LibroCajaId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", libroCaja.EstadoDocumentoId);
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", libroCaja.TerceroId);
                MySqlParameter _FechaEmision_ = new MySqlParameter("_FechaEmision", libroCaja.FechaEmision);
                MySqlParameter _Concepto_ = new MySqlParameter("_Concepto", libroCaja.Concepto);
                MySqlParameter _Referencia_ = new MySqlParameter("_Referencia", libroCaja.Referencia);
                MySqlParameter _Monto_ = new MySqlParameter("_Monto", libroCaja.Monto);

                // ejecutar SP
                new Servicios<global::Ixmezo.Entidades.LibroCaja>().Update("spLibroCajaModificar",
                    libroCaja, _LibroCajaId_, _EstadoDocumentoId_, _TerceroId_, _FechaEmision_, _Concepto_, _Referencia_, _Monto_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los registros de libro de caja que están relacionados con una compra determinada.
        /// Este procedimiento se utiliza para obtener el saldo de cuentas por pagar de una Compra.
        /// Es decir se utiliza dentro de la interfaz LibroCaja para consultar los métodos de pago que estan asociados a una compra.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        /// <returns></returns>
        public List<global::Ixmezo.Entidades.LibroCaja> ConsultarLibroCajaPorCompra(int _LibroCajaId)
        {
            // The argument is passed to the accounts-payable-by-purchase procedure under the name
            // _LibroCajaId.
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Entidades.LibroCaja>().Select("spCuentasPorPagarPorCompraConsultar",
                    _LibroCajaId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modificar el estado del documento de libro caja.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        public void ModificarEstado(int _LibroCajaId, int _EstadoDocumentoId)
        {
            // Only the document state changes; the rest of the entry is left as it is.
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // ejecutar SP
                new Servicios<global::Ixmezo.Entidades.Compra>().Update("spLibroCajaModificarEstadoDocumento", _LibroCajaId_, _EstadoDocumentoId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modificar la referencia del documento de libro caja.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        public void ModificarReferencia(int _LibroCajaId, string _Referencia)
        {
            // Only the reference changes; the rest of the entry is left as it is.
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                MySqlParameter _Referencia_ = new MySqlParameter("_Referencia", _Referencia);

                // ejecutar SP
                new Servicios<global::Ixmezo.Entidades.Compra>().Update("spLibroCajaModificarReferencia", _LibroCajaId_, _Referencia_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta un compobante de libro caja por su código dentro del establecimiento.
        /// </summary>
        /// <param name="_EstablecimientoId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_Serie"></param>
        /// <param name="_Numero"></param>
        /// <returns></returns>
        public List<global::Ixmezo.Entidades.LibroCaja> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _EstablecimientoId_ = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // This overload sends _EjercicioContable with a type but no value. The overload
                // below sends an explicit accounting year to a different procedure.
                MySqlParameter _EjercicioContable_ = new MySqlParameter("_EjercicioContable", MySqlDbType.Decimal);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _Serie_ = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", _Numero);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Entidades.LibroCaja>().Select("spLibroCajaConsultarPorNumero",
                    _EstablecimientoId_, _EjercicioContable_, _DocumentoId_, _Serie_, _Numero_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta un compobante de libro caja por su código dentro del establecimiento.
        /// </summary>
        /// <param name="_EstablecimientoId"></param>
        /// <param name="_EjercicioContable"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_Serie"></param>
        /// <param name="_Numero"></param>
        /// <returns></returns>
        public List<global::Ixmezo.Entidades.LibroCaja> ConsultarPorNumero(int _EstablecimientoId, int _EjercicioContable, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _EstablecimientoId_ = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _EjercicioContable_ = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _Serie_ = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", _Numero);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Entidades.LibroCaja>().Select("spLibroCajaConsultarPorEjercicioContablePorNumero",
                    _EstablecimientoId_, _EjercicioContable_, _DocumentoId_, _Serie_, _Numero_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta totales de todos los métodos de pago en un rango de fechas determinados.
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <param name="_Tipo"></param>
        /// <returns></returns>
        public List<DetalleMetodoPagoArqueoCaja> ConsultarMovimientosPorMetodosPago(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            // _Tipo is sent as a parameter value, so the procedure decides how it is interpreted.
            try
            {
                // preparar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                // ejecutar SP
                return new Servicios<DetalleMetodoPagoArqueoCaja>().Select("spLibroCajaConsultarMovimientosPorMetodoPago",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_, _Tipo_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta totales de todos los métodos de pago en un turno de venta determinado.
        /// </summary>
        /// <param name="_TurnoVentaId"></param>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_Tipo"></param>
        /// <returns></returns>
        public List<DetalleMetodoPagoArqueoCaja> ConsultarMovimientosPorMetodosPagoPorTurno(int _TurnoVentaId, int _PerfilId, int _UsuarioId, string _Tipo)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TurnoVentaId_ = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                // ejecutar SP
                return new Servicios<DetalleMetodoPagoArqueoCaja>().Select("spLibroCajaConsultarMovimientosPorMetodoPagoPorTurno",
                    _TurnoVentaId_, _PerfilId_, _UsuarioId_, _Tipo_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para cargar el Saldo Actual de toda la Caja hasta la fecha.
        /// </summary>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public decimal ConsultarSaldo(DateTime _FechaHasta)
        {
            // Balance of the whole cash book up to _FechaHasta. The overload without a date calls
            // a separate procedure for the current balance.
            try
            {
                // preparar parámetros
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorFecha", _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para cargar el Saldo Actual de toda la Caja.
        /// </summary>
        /// <returns></returns>
        public decimal ConsultarSaldo()
        {
            try
            {
                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el total de ingresos(registros positivos) y el total de egresos(registros negativos) registrados en Libro Caja
        /// en un tiempo determinado y sin filtros de Métodos de Pago.
        /// </summary>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<IngresosEgresosLibroCaja> ConsultarIngresosEgresos(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<IngresosEgresosLibroCaja>().Select("spLibroCajaConsultarIngresosEgresos",
                    _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el total de ingresos(registros positivos) y el total de egresos(registros negativos) registrados en Libro Caja
        /// en un turno de venta determinado y sin filtros de Métodos de Pago.
        /// </summary>
        /// <param name="_TurnoVentaId"></param>
        /// <param name="_PerfilId"></param>
        /// <param name="_UsuarioId"></param>
        /// <returns></returns>
        public List<IngresosEgresosLibroCaja> ConsultarIngresosEgresosPorTurno(int _TurnoVentaId, int _PerfilId, int _UsuarioId)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TurnoVentaId_ = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);

                // ejecutar SP
                return new Servicios<IngresosEgresosLibroCaja>().Select("spLibroCajaConsultarIngresosEgresosPorTurno", _TurnoVentaId_, _PerfilId_, _UsuarioId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

       /// <summary>
       /// Consulta el Saldo hoy de una caja específica.
       /// </summary>
       /// <param name="_CajaId"></param>
       /// <returns></returns>
        public decimal ConsultarSaldoPorCaja(int _CajaId)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _CajaId_ = new MySqlParameter("_CajaId", _CajaId);

                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCaja", _CajaId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para cargar el Saldo Actual de una caja hasta la fecha.
        /// </summary>
        /// <param name="_CajaId"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public decimal ConsultarSaldoPorCaja(int _CajaId, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCajaPorFecha", _CajaId_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para cargar el Saldo Actual de una caja hasta la fecha.
        /// </summary>
        /// <param name="_CajaId"></param>
        /// <param name="_FechaHasta"></param>
        /// <param name="_Indice"></param>
        /// <param name="_OperadorIndice"></param>
        /// <returns></returns>
        public decimal ConsultarSaldoPorCaja(int _CajaId, DateTime _FechaHasta, int _Indice, string _OperadorIndice)
        {
            // _Indice and _OperadorIndice travel as parameter values, not as SQL text. The
            // procedure decides how the operator string is applied.
            try
            {
                // preparar parámetros
                MySqlParameter _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Indice_ = new MySqlParameter("_Indice", _Indice);
                MySqlParameter _OperadorIndice_ = new MySqlParameter("_OperadorIndice", _OperadorIndice);

                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCajaPorFechaPorIndice", _CajaId_, _FechaHasta_, _Indice_, _OperadorIndice_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para cargar el Saldo Actual de una cuenta corriente.
        /// </summary>
        /// <param name="_CuentaCorrienteId"></param>
        /// <returns></returns>
        public decimal ConsultarSaldoPorCuentaCorriente(int _CuentaCorrienteId)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);

                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCuentaCorriente", _CuentaCorrienteId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para cargar el Saldo Actual de una cuenta corriente hasta la fecha.
        /// </summary>
        /// <param name="_CuentaCorrienteId"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public decimal ConsultarSaldoPorCuentaCorriente(int _CuentaCorrienteId, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCuentaCorrientePorFecha", _CuentaCorrienteId_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para cargar el Saldo Actual de una cuenta corriente hasta la fecha por metodopago y/o programaBancoId
        /// </summary>
        /// <param name="_CuentaCorrienteId"></param>
        /// <param name="_FechaHasta"></param>
        /// <param name="_Indice"></param>
        /// <param name="_OperadorIndice"></param>
        /// <returns></returns>
        public decimal ConsultarSaldoPorCuentaCorriente(int _CuentaCorrienteId, DateTime _FechaHasta, int _Indice, string _OperadorIndice)
        {
            // _Indice and _OperadorIndice travel as parameter values, not as SQL text. The
            // procedure decides how the operator string is applied.
            try
            {
                // preparar parámetros
                MySqlParameter _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Indice_ = new MySqlParameter("_Indice", _Indice);
                MySqlParameter _OperadorIndice_ = new MySqlParameter("_OperadorIndice", _OperadorIndice);

                // ejecutar SP
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCuentaCorrientePorFechaPorIndice", _CuentaCorrienteId_, _FechaHasta_, _Indice_, _OperadorIndice_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos o comprobantes de egresos en un tiempo determinado, por un motivo movimiento en caja determinado
        /// </summary>
        /// <param name="_MotivoMovimientoCajaId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorMotivoMovimientoCajaPorFecha(int _MotivoMovimientoCajaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _MotivoMovimientoCajaId_ = new MySqlParameter("_MotivoMovimientoCajaId", _MotivoMovimientoCajaId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorMotivoMovimientoCajaPorFecha",
                    _MotivoMovimientoCajaId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos o comprobantes de egresos en un tiempo determinado, por un Método de Pago determinado
        /// </summary>
        /// <param name="_MetodoPagoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorMetodoPagoPorFecha(int _MetodoPagoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _MetodoPagoId_ = new MySqlParameter("_MetodoPagoId", _MetodoPagoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorMetodoPagoPorFecha",
                    _MetodoPagoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el detalle de un cheque recibido registrado en la tabla Libro Caja.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidos(int _LibroCajaId)
        {
            // Returns a list for a single entry id. It is empty when that entry holds no received
            // cheque.
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidos",
                    _LibroCajaId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el detalle de los cheques que fueron recibidos en caja en un intervalo de tiempo determinado.
        /// </summary>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosPorFecha",
                    _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el detalle de los cheques que fueron recibidos en caja en un intervalo de tiempo determinado.
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosPorTerceroPorFecha",
                    _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el detalle de un cheque recibido registrado en la tabla Libro Caja.
        /// </summary>
        /// <param name="_Numero"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorNumero(string _Numero)
        {
            // The cheque number is sent as a string, so leading zeros or letters reach the
            // procedure unchanged.
            try
            {
                // preparar parámetros
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", _Numero);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosPorNumero",
                    _Numero_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el detalle de un cheque recibido registrado en la tabla Libro Caja.
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_Numero"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorNumero(int _TerceroId, string _Numero)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _Numero_ = new MySqlParameter("_Numero", _Numero);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosPorTerceroPorNumero",
                    _TerceroId_, _Numero_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques recibidos que no han sido depositados en una institución financiera en fecha determinada
        /// </summary>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesNoDepositadosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesNoDepositadosPorFecha",
                    _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques recibidos que no han sido depositados en una institución financiera en fecha determinada
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesNoDepositadosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesNoDepositadosPorTerceroPorFecha",
                    _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques recibidos que fueron cobrados, es decir aquellos que tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa.
        /// </summary>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosCobradosPorFecha"
                    , _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques recibidos que fueron cobrados, es decir aquellos que tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa.
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosCobradosPorTerceroPorFecha"
                    , _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques recibidos que NO fueron cobrados, es decir aquellos que NO tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa
        /// </summary>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosNoCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosNoCobradosPorFecha"
                    , _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques recibidos que NO fueron cobrados, es decir aquellos que NO tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosNoCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosNoCobradosPorTerceroPorFecha"
                    , _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques no cobrados de un determinado tercero.
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosNoCobradosPorTercero(int _TerceroId)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesRecibidosNoCobradosPorTercero"
                    , _TerceroId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los depósitos recibidos en caja en una fecha determinada (se muestra específicamente en la tarjeta arqueo de caja)
        /// </summary>
        /// <param name="_CajaId"></param>
        /// <param name="_CuentaCorrienteId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <param name="_Tipo"></param>
        /// <returns></returns>
        public List<DetalleDepositoLibroCaja> ConsultarDepositosRecibidosPorFecha(int _CajaId, int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            // _CajaId and _CuentaCorrienteId are both sent. How each one restricts the rows is
            // decided by the procedure.
            try
            {
                // preparar parámetros
                MySqlParameter _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                MySqlParameter _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleDepositoLibroCaja>().Select(
                    "spLibroCajaConsultarDepositosRecibidosPorFecha", _CajaId_, _CuentaCorrienteId_, _FechaDesde_, _FechaHasta_, _Tipo_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los pagos con tarjeta de crédito recibidos en caja en una fecha determinada (se muestra específicamente en la tarjeta arqueo de caja)
        /// </summary>
        /// <param name="_CajaId"></param>
        /// <param name="_CuentaCorrienteId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <param name="_Tipo"></param>
        /// <returns></returns>
        public List<DetalleTarjetaCreditoLibroCaja> ConsultarTarjetasCreditoRecibidasPorFecha(int _CajaId, int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                MySqlParameter _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleTarjetaCreditoLibroCaja>().Select(
                    "spLibroCajaConsultarTarjetasCreditoRecibidasPorFecha", _CajaId_, _CuentaCorrienteId_, _FechaDesde_, _FechaHasta_, _Tipo_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques emitidos en una cuenta corriente en un rango de fechas
        /// </summary>
        /// <param name="_CuentaCorrienteId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <param name="_Tipo"></param>
        /// <returns></returns>
        public List<DetalleChequeEmitidoLibroCaja> ConsultarChequesEmitidosPorFecha(int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequeEmitidoLibroCaja>().Select(
                    "spLibroCajaConsultarChequesEmitidosPorFecha", _CuentaCorrienteId_, _FechaDesde_, _FechaHasta_, _Tipo_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el detalle de un cheque emitido registrado en la tabla Libro Caja.
        /// </summary>
        /// <param name="_LibroCajaId"></param>
        /// <returns></returns>
        public List<DetalleChequeEmitidoLibroCaja> ConsultarChequesEmitidos(int _LibroCajaId)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequeEmitidoLibroCaja>().Select("spLibroCajaConsultarChequesEmitidos",
                    _LibroCajaId_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos o comprobantes de egresos en un tiempo determinado
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorFecha",
                    _PuntoEmisionId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos o comprobantes de egresos en un tiempo determinado
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorDocumentoPorFecha",
                    _PuntoEmisionId_, _DocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos o comprobantes de egresos en un tiempo determinado
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_PerfilId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorFecha(int _PuntoEmisionId, int _PerfilId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorPerfilPorFecha",
                    _PuntoEmisionId_, _PerfilId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos o comprobantes de egresos en un tiempo determinado
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_PerfilId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorDocumentoPorFecha(int _PuntoEmisionId, int _PerfilId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorPerfilPorDocumentoPorFecha",
                    _PuntoEmisionId_, _PerfilId_, _DocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingreos y egresos en un tiempo determinado, por un usuario
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorFecha(int _PuntoEmisionId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorUsuarioPorFecha",
                    _PuntoEmisionId_, _UsuarioId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos y de egresos en un tiempo determinado, por el terceroId.
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorTerceroPorFecha",
                    _PuntoEmisionId_, _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingreos y egresos en un tiempo determinado, por un usuario y un documento
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorDocumentoPorFecha(int _PuntoEmisionId, int _UsuarioId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorUsuarioPorDocumentoPorFecha",
                    _PuntoEmisionId_, _UsuarioId_, _DocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingreos y egresos en un tiempo determinado, por un tercero y un documento
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorFecha",
                    _PuntoEmisionId_, _TerceroId_, _DocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos y los comprobantes de egresos en un periodo de tiempo indicado. 
        /// El critero es el estado del documento.
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEstadoPorFecha(int _PuntoEmisionId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorEstadoPorFecha",
                    _PuntoEmisionId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos y los comprobantes de egresos en un periodo de tiempo indicado. 
        /// El critero es el estado del documento.
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorEstadoPorFecha(int _PuntoEmisionId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorDocumentoPorEstadoPorFecha",
                    _PuntoEmisionId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos y los comprobantes de egresos en un periodo de tiempo indicado. 
        /// El critero es el estado del documento.
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_PerfilId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorEstadoPorFecha(int _PuntoEmisionId, int _PerfilId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorPerfilPorEstadoPorFecha",
                    _PuntoEmisionId_, _PerfilId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos y los comprobantes de egresos en un periodo de tiempo indicado.
        /// El critero es el estado del documento.
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_PerfilId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorDocumentoPorEstadoPorFecha(int _PuntoEmisionId, int _PerfilId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                // This method calls spLibroCajaConsultarPorPerfilPorDocumentoPorEstadoPorFecha,
                // whose name has no "Comprobantes" segment, unlike most neighbouring procedures.
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarPorPerfilPorDocumentoPorEstadoPorFecha",
                    _PuntoEmisionId_, _PerfilId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos y los comprobantes de egresos en un periodo de tiempo indicado por un Usuario deteminado.
        /// El critero es el estado del documento.
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorEstadoPorFecha(int _PuntoEmisionId, int _UsuarioId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorUsuarioPorEstadoPorFecha",
                    _PuntoEmisionId_, _UsuarioId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de ingresos y los comprobantes de egresos en un periodo de tiempo indicado por un Usuario deteminado.
        /// El critero es el estado del documento.
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_UsuarioId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorDocumentoPorEstadoPorFecha(
            int _PuntoEmisionId, int _UsuarioId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                // This method calls spLibroCajaConsultarPorUsuarioPorDocumentoPorEstadoPorFecha,
                // whose name has no "Comprobantes" segment.
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarPorUsuarioPorDocumentoPorEstadoPorFecha",
                    _PuntoEmisionId_, _UsuarioId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lista los comprobantes de libro Caja que tienen un metodo de pago Cheque en una fecha determinada
        /// </summary>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesDepositadosPorFecha",
                    _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lista los comprobantes de libro Caja que tienen un metodo de pago Cheque en una fecha determinada
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesDepositadosPorTerceroPorFecha",
                    _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques depositados que fueron cobrados, es decir aquellos que tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa
        /// </summary>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesDepositadosCobradosPorFecha",
                    _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques depositados que fueron cobrados, es decir aquellos que tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesDepositadosCobradosPorTerceroPorFecha",
                    _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques depositados que NO fueron cobrados, es decir aquellos que NO tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa
        /// </summary>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosNoCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select("spLibroCajaConsultarChequesDepositadosNoCobradosPorFecha",
                    _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los cheques depositados que NO fueron cobrados, es decir aquellos que NO tienen una referencia Con Banco = SI.
        /// La referencia Con Banco=SI se coloca automáticamente cuando un cheque aparece en el extracto de la cuenta bancaria de empresa
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosNoCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // ejecutar SP
                return new Servicios<global::Ixmezo.Clases.DetalleChequesRecibidos>().Select(
                    "spLibroCajaConsultarChequesDepositadosNoCobradosPorTerceroFecha",
                    _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filtra los comprobantes de libro caja por numeracion
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                // The number range goes to the procedure under the names _FechaDesde and
                // _FechaHasta. These names must stay as the procedure declares them, even though
                // the values are ints.
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorNumero",
                    _PuntoEmisionId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Filtra los comprobantes de libro caja por estado y por numeracion
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEstadoPorNumero(int _PuntoEmisionId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                // The number range goes to the procedure under the names _FechaDesde and
                // _FechaHasta, as in ConsultarComprobantesPorNumero.
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorEstadoPorNumero",
                    _PuntoEmisionId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filtra los comprobantes de libro caja por documento y por numeracion
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                // The number range goes to the procedure under the names _FechaDesde and
                // _FechaHasta, as in ConsultarComprobantesPorNumero.
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorDocumentoPorNumero",
                    _PuntoEmisionId_, _DocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filtra los comprobantes de libro caja por documento, estado y por numeracion
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorEstadoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _EstadoDocumentoId,
            int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                // The number range goes to the procedure under the names _FechaDesde and
                // _FechaHasta, as in ConsultarComprobantesPorNumero.
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorDocumentoPorEstadoPorNumero",
                    _PuntoEmisionId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filtra los comprobantes de libro caja por tercero y numeracion
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                // The number range goes to the procedure under the names _FechaDesde and
                // _FechaHasta, as in ConsultarComprobantesPorNumero.
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorTerceroPorNumero",
                    _PuntoEmisionId_, _TerceroId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filtra los comprobantes de libro caja por tercero y documento y numeración
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId,
            int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // preparar parámetros
                MySqlParameter _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                // The number range goes to the procedure under the names _FechaDesde and
                // _FechaHasta, as in ConsultarComprobantesPorNumero.
                MySqlParameter _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                MySqlParameter _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                // ejecutar SP
                return new Servicios<ComprobantesLibroCaja>().Select("spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero",
                    _PuntoEmisionId_, _TerceroId_, _DocumentoId_, _FechaDesde_, _FechaHasta_);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    

        public void ContabilizarEgresos(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaContabilizarEgresos",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void ContabilizarIngresos(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaContabilizarIngresos",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void CorregirDetalleLibroDiarioCruce(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaCorregirDetalleLibroDiarioCruce",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void CorregirGirosLibroBancoIngreso(int numero, string serie, int cuentaCorrienteId, string numeroDocumento)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaCorregirGirosLibroBancoIngreso",
                    new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_CuentaCorrienteId", cuentaCorrienteId),
                    new MySqlParameter("_NumeroDocumento", numeroDocumento));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void CorregirReferencia(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaCorregirReferencia",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void CorregirSeries(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaCorregirSeries",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void CorregirTerceroIngresos(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaCorregirTerceroIngresos",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void GenerarComprobantesEgresosSyvevan(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroCajaGenerarComprobantesEgresos",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
