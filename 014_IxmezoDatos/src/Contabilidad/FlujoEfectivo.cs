namespace Ixmezo.Datos.Contabilidad
{
    #region Espacio de nombres

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;

    #endregion

    /// <summary>
    /// Representa los(as) datos FlujoEfectivo de Contabilidad
    /// </summary>
    public class FlujoEfectivo
    {
        #region Constructor

        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get through
        /// Singleton.
        /// </summary>
        private FlujoEfectivo() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) FlujoEfectivo
        /// </summary>
        /// <returns>Instancia de los(as) datos de FlujoEfectivo</returns>
        public static FlujoEfectivo Get()
        {
            // Every caller shares this instance, and no state is kept between calls.
            return Singleton<FlujoEfectivo>.Instancia;
        }

        /// <summary>
        /// Permite agregar Cuenta al FlujoEfectivo.
        /// </summary>
        /// <param name="_EjercicioContableId">EjercicioContableId</param>
        /// <param name="_CuentaFlujoEfectivoId">CuentaFlujoEfectivoId</param>
        /// <returns>El codigo del registro agregado.</returns>
        public int Agregar(int _EjercicioContableId, int _CuentaFlujoEfectivoId)
        {
            // Any failure is rethrown as a BaseDatosException that carries only the original
            // message.
            try
            {
                string consulta = "spFlujoEfectivoAgregar";
                // The generic type argument only selects a Servicios instance; Insert here
                // receives no entity, only the two parameters.
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                MySqlParameter parametroCuentaFlujoEfectivoId = new MySqlParameter("_CuentaFlujoEfectivoId", _CuentaFlujoEfectivoId);

                // One cash-flow row is created per fiscal year and cash-flow account pair, and the
                // integer returned by Insert is passed back to the caller.
                return servicios.Insert(consulta, parametroEjercicioContableId, parametroCuentaFlujoEfectivoId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite modificar el FlujoEfectivo.
        /// </summary>
        /// <param name="_FlujoEfectivo">Datos a modificar</param>
        public void Modificar(Ixmezo.Clases.FlujoEfectivo _FlujoEfectivo)
        {
            try
            {
                // This procedure receives every balance and flow figure of one row in a single
                // call, so all of them are sent together.
                string consulta = "spFlujoEfectivoModificar";
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter parametroFlujoEfectivoId = new MySqlParameter("_EjercicioContableId", _FlujoEfectivo.FlujoEfectivoId);
                MySqlParameter parametroCuentaContableId = new MySqlParameter("_CuentaContableId", _FlujoEfectivo.SaldoAnterior);
                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _FlujoEfectivo.SaldoActual);
                MySqlParameter parametroCuentaFlujoEfectivoId = new MySqlParameter("_CuentaFlujoEfectivoId", _FlujoEfectivo.Variacion);
                MySqlParameter parametroCuentaContableId1 = new MySqlParameter("_CuentaContableId", _FlujoEfectivo.AjustesDebe);
                MySqlParameter parametroEjercicioContableId1 = new MySqlParameter("_EjercicioContableId", _FlujoEfectivo.AjustesHaber);
                MySqlParameter parametroCuentaFlujoEfectivoId1 = new MySqlParameter("_CuentaFlujoEfectivoId", _FlujoEfectivo.VariacionAjustada);
                MySqlParameter parametroCuentaContableId2 = new MySqlParameter("_CuentaContableId", _FlujoEfectivo.Fuentes);
                MySqlParameter parametroEjercicioContableId2 = new MySqlParameter("_EjercicioContableId", _FlujoEfectivo.Usos);
                MySqlParameter parametroCuentaFlujoEfectivoId2 = new MySqlParameter("_CuentaFlujoEfectivoId", _FlujoEfectivo.Flujo);
                MySqlParameter parametroCuentaContableId3 = new MySqlParameter("_CuentaContableId", _FlujoEfectivo.Recibido);
                MySqlParameter parametroEjercicioContableId3 = new MySqlParameter("_EjercicioContableId", _FlujoEfectivo.Pagado);
                MySqlParameter parametroCuentaFlujoEfectivoId3 = new MySqlParameter("_CuentaFlujoEfectivoId", _FlujoEfectivo.InteresesImpuestos);
                MySqlParameter parametroCuentaContableId4 = new MySqlParameter("_CuentaContableId", _FlujoEfectivo.Inversion);
                MySqlParameter parametroEjercicioContableId4 = new MySqlParameter("_EjercicioContableId", _FlujoEfectivo.Financiamiento);
                MySqlParameter parametroCuentaFlujoEfectivoId4 = new MySqlParameter("_CuentaFlujoEfectivoId", _FlujoEfectivo.VariacionBancos);
                MySqlParameter parametroCuentaContableId5 = new MySqlParameter("_CuentaContableId", _FlujoEfectivo.ConciliacionUtilidad);
                // The parameters are passed in this exact sequence, so keep the sequence in step
                // with the procedure if it changes.
                servicios.Update(consulta, parametroFlujoEfectivoId, parametroCuentaContableId, parametroEjercicioContableId, parametroCuentaFlujoEfectivoId, parametroCuentaContableId1, parametroEjercicioContableId1, parametroCuentaFlujoEfectivoId1, parametroCuentaContableId2, parametroEjercicioContableId2, parametroCuentaFlujoEfectivoId2, parametroCuentaContableId3, parametroEjercicioContableId3, parametroCuentaFlujoEfectivoId3, parametroCuentaContableId4, parametroEjercicioContableId4, parametroCuentaFlujoEfectivoId4, parametroCuentaContableId5);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite modificar la relacion de la cuenta de flujo de efectivo con la cuenta contable de un determinado ejercicio.
        /// </summary>
        /// <param name="_FlujoEfectivoId">Id del FlujoEfectivo en que se desea relacionar.</param>
        /// <param name="_CuentaContableId">Cuenta contable a relacionar.</param>
        public void ModificarCuentaContable(int _FlujoEfectivoId, int _CuentaContableId)
        {
            try
            {
                // This call changes only the account link of an existing row; the balances are not
                // sent.
                string consulta = "spFlujoEfectivoModificarCuentaContable";
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _FlujoEfectivoId);
                MySqlParameter parametroCuentaFlujoEfectivoId = new MySqlParameter("_CuentaFlujoEfectivoId", _CuentaContableId);

                servicios.Update(consulta, parametroEjercicioContableId, parametroCuentaFlujoEfectivoId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite consultar un FlujoEfectivo por periodo contable.
        /// </summary>
        /// <param name="_EjercicioContableId">Id del ejercicio contable a consultar.</param>
        /// <returns>Lista de FlujoEfectivo encontradas por periodo contable</returns>
        public List<Ixmezo.Clases.FlujoEfectivo> ConsultarPorEjercicioContable(int _EjercicioContableId)
        {
            try
            {
                // The result holds every cash-flow row of the given fiscal year, mapped to the
                // Clases type.
                string consulta = "spFlujoEfectivoConsultarPorEjercicioContable";

                Servicios<Ixmezo.Clases.FlujoEfectivo> servicios = new Servicios<Ixmezo.Clases.FlujoEfectivo>();

                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

                return servicios.Select(consulta, parametroEjercicioContableId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite consultar un FlujoEfectivo por periodo contable mediante un código padre de cuenta contable.
        /// </summary>
        /// <param name="_EjercicioContableId">Id del ejercicio contable a consultar.</param>
        /// <param name="_Codigo">Código de la cuenta contable padre.</param>
        /// <returns>Lista de FlujoEfectivo encontradas por periodo contable mediante un código padre de cuenta contable</returns>
        public List<Ixmezo.Clases.FlujoEfectivo> ConsultarPorCodigoPadreCuentaContable(int _EjercicioContableId, string _Codigo)
        {
            try
            {
                // The procedure name refers to a cash-flow account code, while the method name
                // refers to an accounting account code; the procedure name is what runs.
                string consulta = "spFlujoEfectivoConsultarPorCodigoPadreCuentaFlujoEfectivo";

                Servicios<Ixmezo.Clases.FlujoEfectivo> servicios = new Servicios<Ixmezo.Clases.FlujoEfectivo>();

                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                // The code is passed as a string, so leading zeros and separators in account codes
                // reach the procedure unchanged.
                MySqlParameter parametroEjercicioContableId1 = new MySqlParameter("_EjercicioContableId", _Codigo);

                return servicios.Select(consulta, parametroEjercicioContableId, parametroEjercicioContableId1);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite consultar un FlujoEfectivo por periodo contable mediante un código de cuenta contable.
        /// </summary>
        /// <param name="_EjercicioContableId">Id del ejercicio contable a consultar.</param>
        /// <param name="_Codigo">Código de la cuenta contable.</param>
        /// <returns>Lista de FlujoEfectivo encontradas por periodo contable mediante un código de cuenta contable</returns>
        public List<Ixmezo.Clases.FlujoEfectivo> ConsultarPorCodigoCuentaContable(int _EjercicioContableId, string _Codigo)
        {
            try
            {
                // This differs from the parent-code query only in the procedure it calls; the
                // parameters are built the same way.
                string consulta = "spFlujoEfectivoConsultarPorCodigoCuentaFlujoEfectivo";

                Servicios<Ixmezo.Clases.FlujoEfectivo> servicios = new Servicios<Ixmezo.Clases.FlujoEfectivo>();

                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                MySqlParameter parametroEjercicioContableId1 = new MySqlParameter("_EjercicioContableId", _Codigo);

                return servicios.Select(consulta, parametroEjercicioContableId, parametroEjercicioContableId1);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite modificar los saldos del flujo de efectivo.
        /// </summary>
        /// <param name="_FlujoEfectivoId">Id del FlujoEfectivo a modificar.</param>
        /// <param name="_SaldoAnterior">Saldo anterior.</param>
        /// <param name="_SaldoActual">Saldo actual.</param>
        public void ModificarSaldos(int _FlujoEfectivoId, decimal _SaldoAnterior, decimal _SaldoActual)
        {
            try
            {
                // Only the previous and current balances are sent here, leaving the other figures
                // of the row to Modificar.
                string consulta = "spFlujoEfectivoModificarSaldos";
                // The generic type argument only selects a Servicios instance; no entity is passed
                // to Update.
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter parametroFlujoEfectivoId = new MySqlParameter("_FlujoEfectivoId", _FlujoEfectivoId);
                MySqlParameter parametroCuentaContableId = new MySqlParameter("_CuentaContableId", _SaldoAnterior);
                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _SaldoActual);

                servicios.Update(consulta, parametroFlujoEfectivoId, parametroCuentaContableId, parametroEjercicioContableId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite eliminar un FlujoEfectivo según el ejercicio contable.
        /// </summary>
        /// <param name="_EjercicioContableId">Id del ejercicio contable a eliminar</param>
        public void EliminarPorEjercicioContable(int _EjercicioContableId)
        {
            try
            {
                // Removal is keyed only by the fiscal year, so a single call acts on every
                // cash-flow row of that year.
                string consulta = "spFlujoEfectivoEliminarPorEjercicioContable";
                Servicios<Ixmezo.Clases.FlujoEfectivo> servicios = new Servicios<Ixmezo.Clases.FlujoEfectivo>();

                MySqlParameter parametroEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

                // Execute returns nothing, so callers cannot tell from this method whether any row
                // was removed.
                servicios.Execute(consulta, parametroEjercicioContableId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        #endregion
    }
}
