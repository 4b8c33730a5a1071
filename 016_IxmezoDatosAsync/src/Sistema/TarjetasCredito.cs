/*
 * Wraps credit card data access behind stored procedures. Each public method builds MySqlParameter
 * values from its arguments or from a TarjetaCredito entity. It passes them, with a procedure
 * name, to a new Servicios<TarjetaCredito>, or to BaseDatos for the suggested code, and returns
 * what that call returns. Callers reach the class through Get, because its constructor is private.
 * Any exception raised along the way is rethrown as BaseDatosException carrying only the original
 * message, so callers catch one type for every operation.
 */
namespace Ixmezo.Datos.Async.Sistema
{
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    /// <summary>
    /// Has no fields, so the instance obtained through Get carries no state between calls; each
    /// method sets up its own Servicios object and parameters.
    /// </summary>
    public class TarjetasCredito
    {
        /// <summary>
        /// Private, so code outside the class cannot use new; instances come from
        /// Singleton&lt;TarjetasCredito&gt;.Instancia through Get.
        /// </summary>
        private TarjetasCredito()
        {
        }

        public static TarjetasCredito Get()
        {
            return Singleton<TarjetasCredito>.Instancia;
        }

        /// <summary>
        /// Lists every card without parameters; the two listing methods differ only in the
        /// procedure they name, and the ordering itself is left to that procedure.
        /// </summary>
        public List<TarjetaCredito> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<TarjetaCredito> servicio = new Servicios<TarjetaCredito>();
                return servicio.Select("spTarjetasCreditoConsultarOrdenCodigo");
            }
            catch (System.Exception e)
            {
                // Only e.Message reaches the new exception, so the caller does not get the
                // original exception type or stack trace.
                throw new BaseDatosException(e.Message);
            }
        }

        public List<TarjetaCredito> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<TarjetaCredito> servicio = new Servicios<TarjetaCredito>();
                return servicio.Select("spTarjetasCreditoConsultarOrdenNombre");
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The overload is chosen by argument type. Consultar("07") sends "07" as _Codigo to the
        /// by-code procedure, while Consultar(7) goes to the overload below and sends 7 as
        /// _TarjetaCreditoId. Both return a list even though each looks up a single key.
        /// </summary>
        public List<TarjetaCredito> Consultar(string codigo)
        {
            try
            {
                Servicios<TarjetaCredito> servicio = new Servicios<TarjetaCredito>();

                // The string given to the MySqlParameter constructor is the parameter name sent
                // with the call; renaming the local variable changes nothing, but changing the
                // string must stay in step with the procedure.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                return servicio.Select("spTarjetasCreditoConsultarPorCodigo", _Codigo);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<TarjetaCredito> Consultar(int TarjetaCreditoId)
        {
            try
            {
                Servicios<TarjetaCredito> servicio = new Servicios<TarjetaCredito>();

                MySqlParameter _TarjetaCreditoId = new MySqlParameter("_TarjetaCreditoId", TarjetaCreditoId);
                return servicio.Select("spTarjetasCreditoConsultar", _TarjetaCreditoId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reads one integer through BaseDatos directly instead of Servicios, since no entity rows
        /// are mapped here.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTarjetasCreditoConsultarCodigoSugerido");
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Unlike Modificar, sends no _TarjetaCreditoId; the entity goes to Insert with the five
        /// field parameters, and the int that Insert returns is passed back unchanged.
        /// </summary>
        public int Agregar(TarjetaCredito tarjetaCredito)
        {
            try
            {
                Servicios<TarjetaCredito> servicio = new Servicios<TarjetaCredito>();

                MySqlParameter _BancoId = new MySqlParameter("_BancoId", tarjetaCredito.BancoId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", tarjetaCredito.CuentaContableId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", tarjetaCredito.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", tarjetaCredito.Nombre);
                MySqlParameter _Notas = new MySqlParameter("_Notas", tarjetaCredito.Notas);

                return servicio.Insert("spTarjetasCreditoAgregar", tarjetaCredito, _BancoId, _CuentaContableId, _Codigo, _Nombre, _Notas);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void Modificar(TarjetaCredito tarjetaCredito)
        {
            try
            {
                Servicios<TarjetaCredito> servicio = new Servicios<TarjetaCredito>();

                // The card's own id is sent first so the call names which card to change; the
                // other five parameters match Agregar name for name.
                MySqlParameter _TarjetaCreditoId = new MySqlParameter("_TarjetaCreditoId", tarjetaCredito.TarjetaCreditoId);
                MySqlParameter _BancoId = new MySqlParameter("_BancoId", tarjetaCredito.BancoId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", tarjetaCredito.CuentaContableId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", tarjetaCredito.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", tarjetaCredito.Nombre);
                MySqlParameter _Notas = new MySqlParameter("_Notas", tarjetaCredito.Notas);
                
                servicio.Update("spTarjetasCreditoModificar", tarjetaCredito, _TarjetaCreditoId, _BancoId, _CuentaContableId, _Codigo, _Nombre, _Notas);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Removes by card id through Execute; nothing is read back or returned.
        /// </summary>
        public void Eliminar(int tarjetaCreditoId)
        {
            try
            {
                Servicios<TarjetaCredito> servicio = new Servicios<TarjetaCredito>();

                MySqlParameter _TarjetaCreditoId = new MySqlParameter("_TarjetaCreditoId", tarjetaCreditoId);
                servicio.Execute("spTarjetasCreditoEliminar", _TarjetaCreditoId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
