/*
 * Reads and writes payment-method records in MySQL through stored procedures. Each public method
 * creates a new Servicios<MetodoPago> and puts its arguments, or the entity's properties, into
 * MySqlParameter objects. It then names one procedure and hands both over. The suggested code is
 * the exception: it goes through BaseDatos instead. Reads return List<MetodoPago>, Agregar returns
 * the int from Servicios.Insert, and Modificar and Eliminar return nothing. The class has no
 * fields, so calls share no state here and may come in any order, and any exception is rethrown as
 * BaseDatosException.
 */
namespace Ixmezo.Datos.Async.Sistema
{
    #region Clases

    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;

    #endregion

    public class MetodosPago
    {
        #region Constructores

        /// <summary>
        /// Private, so code outside the class cannot create instances with new; callers use Get,
        /// which returns whatever Singleton&lt;MetodosPago&gt;.Instancia holds.
        /// </summary>
        private MetodosPago()
        {}

        public static MetodosPago Get()
        { return Singleton<MetodosPago>.Instancia; }

        #endregion

        #region Metodos Públicos

        /// <summary>
        /// Consultar MetodosPago ordenadas por codigo
        /// </summary>
        public List<Ixmezo.Entidades.MetodoPago> ConsultarOrdenCodigo()
        {
            // Every public method has the same shape: build the helper, build the parameters, run
            // one procedure, and convert any exception.
            try {
                // A new Servicios is made on each call rather than kept in a field, so nothing
                // carries over between calls.
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();

                // No parameters are sent; the ordering by code comes from the procedure, not from
                // C# code.
                return servicios.Select("spMetodosPagoConsultarOrdenCodigo");
            } catch (Exception e) {
                // Only e.Message is passed on, so the original exception object, its type and its
                // stack trace are not attached to the BaseDatosException.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar MetodosPago ordenadas por nombre
        /// </summary>
        public List<Ixmezo.Entidades.MetodoPago> ConsultarOrdenNombre()
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();

                // Same as ConsultarOrdenCodigo except for the procedure name; the ordering by name
                // is also decided in the database.
                return servicios.Select("spMetodosPagoConsultarOrdenNombre");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar MetodosPago ordenadas por nombre
        /// </summary>
        public List<Ixmezo.Entidades.MetodoPago> ConsultarOrdenNombre(string _Venta, string _CuentaPorCobrar, string _CuentaPorPagar, string _ComprobanteIngreso, string _ComprobanteEgreso)
        {
            try {
                // The five strings are forwarded unchanged as _Venta, _CuentaPorCobrar,
                // _CuentaPorPagar, _ComprobanteIngreso and _ComprobanteEgreso. No null or empty
                // check is made, so how such values filter rows is up to the procedure.
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();
                MySqlParameter parametroVenta = new MySqlParameter("_Venta", _Venta);
                MySqlParameter parametroCuentaPorCobrar = new MySqlParameter("_CuentaPorCobrar", _CuentaPorCobrar);
                MySqlParameter parametroCuentaPorPagar = new MySqlParameter("_CuentaPorPagar", _CuentaPorPagar);
                MySqlParameter parametroComprobanteIngreso = new MySqlParameter("_ComprobanteIngreso", _ComprobanteIngreso);
                MySqlParameter parametroComprobanteEgreso = new MySqlParameter("_ComprobanteEgreso", _ComprobanteEgreso);

                // The parameters are passed in the same order as the method's own arguments.
                return servicios.Select("spMetodosPagoConsultarOrdenNombrePorModulo", parametroVenta, parametroCuentaPorCobrar, parametroCuentaPorPagar,
                                        parametroComprobanteIngreso, parametroComprobanteEgreso);

            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar MetodosPago ordenadas por codigo
        /// </summary>
        public List<Ixmezo.Entidades.MetodoPago> ConsultarOrdenCodigo(string _Venta, string _CuentaPorCobrar, string _CuentaPorPagar, string _ComprobanteIngreso, string _ComprobanteEgreso)
        {
            try {
                // Takes the same five filters as the name-ordered overload and differs only in the
                // procedure, so a change to the filter list has to be made in both overloads.
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();
                MySqlParameter parametroVenta = new MySqlParameter("_Venta", _Venta);
                MySqlParameter parametroCuentaPorCobrar = new MySqlParameter("_CuentaPorCobrar", _CuentaPorCobrar);
                MySqlParameter parametroCuentaPorPagar = new MySqlParameter("_CuentaPorPagar", _CuentaPorPagar);
                MySqlParameter parametroComprobanteIngreso = new MySqlParameter("_ComprobanteIngreso", _ComprobanteIngreso);
                MySqlParameter parametroComprobanteEgreso = new MySqlParameter("_ComprobanteEgreso", _ComprobanteEgreso);

                return servicios.Select("spMetodosPagoConsultarOrdenCodigoPorModulo", parametroVenta, parametroCuentaPorCobrar, parametroCuentaPorPagar,
                                        parametroComprobanteIngreso, parametroComprobanteEgreso);

            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar MetodosPago por el codigo
        /// </summary>
        public List<Ixmezo.Entidades.MetodoPago> Consultar(string codigo)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();
                // The code is a string bound to _Codigo. Overload choice decides the query:
                // Consultar("5") lands here and runs spMetodosPagoConsultarPorCodigo, while
                // Consultar(5) takes the int overload and queries by _MetodoPagoId.
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", codigo);

                // A list is returned even for a lookup by code, so callers pick the element
                // themselves and must check its count.
                return servicios.Select("spMetodosPagoConsultarPorCodigo", parametroCodigo);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar MetodosPago por su tipo
        /// </summary>
        public List<Ixmezo.Entidades.MetodoPago> ConsultarPorTipo(string _Tipo)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();
                // _Tipo is passed as the string given, with no conversion or check.
                MySqlParameter parametroTipo = new MySqlParameter("_Tipo", _Tipo);

                return servicios.Select("spMetodosPagoConsultarPorTipo", parametroTipo);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar MetodosPago por el id
        /// </summary>
        public List<Ixmezo.Entidades.MetodoPago> Consultar(int MetodoPagoId)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();
                // The int id is bound to _MetodoPagoId; see the string overload above for how the
                // two Consultar methods are told apart.
                MySqlParameter parametroMetodoPagoId = new MySqlParameter("_MetodoPagoId", MetodoPagoId);

                return servicios.Select("spMetodosPagoConsultar", parametroMetodoPagoId);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar el codigo sugerido para los nuevos MetodosPago
        /// </summary>
        public int CodigoSugerido()
        {
            try {
                // Uses BaseDatos.ExecuteScalarInteger rather than Servicios, reading one integer
                // from the procedure instead of mapping rows to entities.
                return BaseDatos.Get().ExecuteScalarInteger("spMetodosPagoConsultarCodigoSugerido");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Agregar un nuevo MetodosPago
        /// </summary>
        public int Agregar(Ixmezo.Entidades.MetodoPago metodoPago)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();

                // Seven properties are sent and _MetodoPagoId is not among them. Unlike Modificar,
                // no _CodigoATS, _ComprobanteIngreso, _ComprobanteEgreso or _Venta value is
                // passed.
                MySqlParameter parametroCuentaContableId = new MySqlParameter("_CuentaContableId", metodoPago.CuentaContableId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", metodoPago.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", metodoPago.Nombre);
                MySqlParameter parametroTipo = new MySqlParameter("_Tipo", metodoPago.Tipo);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", metodoPago.Indice);
                MySqlParameter parametroSistemaFinanciero = new MySqlParameter("_SistemaFinanciero", metodoPago.SistemaFinanciero);
                MySqlParameter parametroNotas = new MySqlParameter("_Notas", metodoPago.Notas);

                // Both the entity and the parameters go to Insert, and the int it returns is
                // handed back unchanged.
                return servicios.Insert("spMetodosPagoAgregar", metodoPago, parametroCuentaContableId, parametroCodigo, parametroNombre, parametroTipo,
                                        parametroIndice, parametroSistemaFinanciero, parametroNotas);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Modificar un MetodosPago existente
        /// </summary>
        public void Modificar(Ixmezo.Entidades.MetodoPago metodoPago)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();

                // Twelve values are sent, starting with _MetodoPagoId. Each is read from
                // metodoPago, so a property left unset on the entity is sent in its unset state
                // too.
                MySqlParameter parametroMetodoPagoId = new MySqlParameter("_MetodoPagoId", metodoPago.MetodoPagoId);
                MySqlParameter parametroCuentaContableId = new MySqlParameter("_CuentaContableId", metodoPago.CuentaContableId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", metodoPago.Codigo);
                MySqlParameter parametroCodigoATS = new MySqlParameter("_CodigoATS", metodoPago.CodigoATS);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", metodoPago.Nombre);
                MySqlParameter parametroTipo = new MySqlParameter("_Tipo", metodoPago.Tipo);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", metodoPago.Indice);
                MySqlParameter parametroComprobanteIngreso = new MySqlParameter("_ComprobanteIngreso", metodoPago.ComprobanteIngreso);
                MySqlParameter parametroComprobanteEgreso = new MySqlParameter("_ComprobanteEgreso", metodoPago.ComprobanteEgreso);
                MySqlParameter parametroVenta = new MySqlParameter("_Venta", metodoPago.Venta);
                MySqlParameter parametroSistemaFinanciero = new MySqlParameter("_SistemaFinanciero", metodoPago.SistemaFinanciero);
                MySqlParameter parametroNotas = new MySqlParameter("_Notas", metodoPago.Notas);

                // Nothing is returned to the caller, so a failure shows up only as a
                // BaseDatosException.
                servicios.Update("spMetodosPagoModificar", metodoPago, parametroMetodoPagoId, parametroCuentaContableId, parametroCodigo, parametroCodigoATS, parametroNombre,
                                 parametroTipo, parametroIndice, parametroComprobanteIngreso, parametroComprobanteEgreso, parametroVenta, parametroSistemaFinanciero, parametroNotas);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Eliminar un MetodosPago existente
        /// </summary>
        public void Eliminar(int metodoPagoId)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MetodoPago>();

                // Only the id is sent; any effect on related rows is left to
                // spMetodosPagoEliminar.
                MySqlParameter parametroId = new MySqlParameter("_MetodoPagoId", metodoPagoId);
                // Uses Execute with parameters only; no entity is passed, unlike Insert and
                // Update.
                servicios.Execute("spMetodosPagoEliminar", parametroId);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
