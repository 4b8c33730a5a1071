/*
 * Reads and writes cash boxes (Caja rows), with each public method calling one MySQL stored
 * procedure and returning rows, a scalar, or nothing. List queries and writes build a fresh
 * Servicios<Ixmezo.Entidades.Caja> for that call. The suggested code and balance lookups call the
 * BaseDatos.Get() scalar helpers directly. The listing methods take the establishment id as an
 * argument, but CodigoSugerido and Agregar read it from the shared Variables.Establecimiento, so
 * that must be set before either is called. Every method except Get catches any exception and
 * rethrows a BaseDatosException carrying only the original message.
 */
using Ixmezo.Entidades;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Clase utilizada para acceder a la tabla Cajas
    /// </summary>
    public class Cajas
    {
        #region Singleton
        /// <summary>
        /// Constructor Singleton
        /// </summary>
        private Cajas() { }
        /// <summary>
        /// Retorna la única instancia de esta clase
        /// </summary>
        /// <returns></returns>
        public static Cajas Get()
        {
            // Callers share the one object held by Singleton<Cajas>.Instancia, and the private
            // constructor stops other code from creating its own with new.
            return Singleton<Cajas>.Instancia;
        }
        #endregion

        /// <summary>
        /// Consultar por orden de Código
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Caja> ConsultarOrdenCodigo(int _EstablecimientoId)
        {
            try
            {
                // A new Servicios object is built on each call. The class has no fields, so the
                // shared instance carries no query state from one call to the next.
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                // The parameter name, leading underscore included, is the name handed to the
                // stored procedure, so it has to match the procedure's parameter name.
                MySqlParameter param1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return servicios.Select("spCajasConsultarOrdenCodigo", param1);
            }
            catch (Exception ex)
            {
                // Only ex.Message goes into the new exception, so the original exception object
                // and its type are not passed on from here. Every method below wraps failures the
                // same way.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por orden de Nombre
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Caja> ConsultarOrdenNombre(int _EstablecimientoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                MySqlParameter param1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return servicios.Select("spCajasConsultarOrdenNombre", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por código
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Caja> Consultar(int _EstablecimientoId, string codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                MySqlParameter param1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // Both the establishment and the code are sent, so the lookup is limited to one
                // establishment. The codigo string is sent as given, and the result is still a
                // list rather than a single Caja.
                MySqlParameter param2 = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spCajasConsultarPorCodigo", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar cajas
        /// </summary>
        /// <param name="CajaId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Caja> Consultar(int CajaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                // Looks up by row id alone, with no establishment parameter, unlike the queries
                // above.
                MySqlParameter param1 = new MySqlParameter("_CajaId", CajaId);
                return servicios.Select("spCajasConsultar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para consultar el codigo sugerido
        /// </summary>
        /// <returns></returns>
        public Int32 CodigoSugerido()
        {
            try
            {
                // The establishment comes from the shared Variables.Establecimiento rather than
                // from an argument. Because the read happens inside the try, a failure while
                // reading it is also rethrown as BaseDatosException.
                MySqlParameter param1 = new MySqlParameter("_EstablecimientoId", Variables.Establecimiento.EstablecimientoId);
                // Uses the BaseDatos scalar helper instead of Servicios and returns the single
                // Int32 the procedure yields.
                return BaseDatos.Get().ExecuteScalarInteger("spCajasConsultarCodigoSugerido", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para agregar las caja
        /// </summary>
        /// <param name="caja"></param>
        /// <returns></returns>
        public Int32 Agregar(Ixmezo.Entidades.Caja caja)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                // As in CodigoSugerido, the establishment id is read from
                // Variables.Establecimiento and not from the caja object, so the value sent is
                // always the current establishment's.
                MySqlParameter param1 = new MySqlParameter("_EstablecimientoId", Variables.Establecimiento.EstablecimientoId);
                MySqlParameter param2 = new MySqlParameter("_CuentaContableId", caja.CuentaContableId);
                MySqlParameter param3 = new MySqlParameter("_Codigo", caja.Codigo);
                MySqlParameter param4 = new MySqlParameter("_Nombre", caja.Nombre);
                MySqlParameter param5 = new MySqlParameter("_Estado", caja.Estado);
                MySqlParameter param6 = new MySqlParameter("_Notas", caja.Notas);
                // The caja object is passed to Insert along with the six parameters, and the Int32
                // that Insert returns goes back to the caller unchanged.
                return servicios.Insert("spCajasAgregar", caja, param1, param2, param3, param4, param5, param6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para modificar la cajas
        /// </summary>
        /// <param name="caja"></param>
        /// <returns></returns>
        public void Modificar(Ixmezo.Entidades.Caja caja)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                // Sends the row id from caja.CajaId plus the same five fields as Agregar. No
                // establishment id is sent on update.
                MySqlParameter param1 = new MySqlParameter("_CajaId", caja.CajaId);
                MySqlParameter param2 = new MySqlParameter("_CuentaContableId", caja.CuentaContableId);
                MySqlParameter param3 = new MySqlParameter("_Codigo", caja.Codigo);
                MySqlParameter param4 = new MySqlParameter("_Nombre", caja.Nombre);
                MySqlParameter param5 = new MySqlParameter("_Estado", caja.Estado);
                MySqlParameter param6 = new MySqlParameter("_Notas", caja.Notas);
                servicios.Update("spCajasModificar", caja, param1, param2, param3, param4, param5, param6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para modificar la cajas
        /// </summary>
        /// <param name="_CajaId"></param>
        /// <param name="_Estado"></param>
        public void Modificar(int _CajaId, string _Estado)
        {
            // The overload is chosen by the type of the second argument. Modificar(5, "A") and
            // Modificar(5, null) come here, because null converts to string but not to decimal.
            // Modificar(5, 0) goes to the decimal overload below, because an int converts
            // implicitly to decimal.
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                MySqlParameter param1 = new MySqlParameter("_CajaId", _CajaId);
                MySqlParameter param2 = new MySqlParameter("_Estado", _Estado);
                // Update gets only these two parameters and no Caja object, unlike
                // Modificar(caja).
                servicios.Update("spCajasModificarEstado", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para modificar la cajas
        /// </summary>
        /// <param name="_CajaId"></param>
        /// <param name="_Saldo"></param>
        public void Modificar(int _CajaId, decimal _Saldo)
        {
            // This overload is reached for decimal arguments and for int values such as
            // Modificar(7, 150), which convert to 150m. Only the id and the new saldo are sent.
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                MySqlParameter param1 = new MySqlParameter("_CajaId", _CajaId);
                MySqlParameter param2 = new MySqlParameter("_Saldo", _Saldo);
                servicios.Update("spCajasModificarSaldo", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Función utilizada para eliminar la caja
        /// </summary>
        /// <param name="cajaId"></param>
        public void Eliminar(int cajaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Caja> servicios = new Servicios<Ixmezo.Entidades.Caja>();
                MySqlParameter param1 = new MySqlParameter("_CajaId", cajaId);
                // Deletion goes through Execute rather than Update and passes only the row id.
                servicios.Execute("spCajasEliminar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar saldo std
        /// </summary>
        /// <param name="_CajaId"></param>
        /// <returns></returns>
        public decimal ConsultarSaldo(int _CajaId)
        {
            try
            {
                MySqlParameter param1 = new MySqlParameter("_CajaId", _CajaId);
                // The balance comes back through the decimal scalar helper of BaseDatos, the same
                // pattern as CodigoSugerido but typed decimal.
                return BaseDatos.Get().ExecuteScalarDecimal("spCajasConsultarSaldo", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
