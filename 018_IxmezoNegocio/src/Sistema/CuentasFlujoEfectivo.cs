/*
 * Business operations on cash-flow accounts: reading one record or ordered lists, and linking a
 * record either to an accounting account or to a formula. Each method forwards to
 * Datos.Sistema.CuentasFlujoEfectivo and turns any exception into NegocioException with the same
 * message. The two write methods open a transaction through BaseDatos first. They then confirm it
 * with the flag that call returned once their updates are done, so the account change and the
 * formula reset in ModidifcarCuentaContable are committed together.
 */
using Ixmezo.Clases;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasFlujoEfectivo
    {
        private CuentasFlujoEfectivo()
        {

        }

        public static CuentasFlujoEfectivo Get()
        {
            return Singleton<CuentasFlujoEfectivo>.Instancia;
        }

        public List<Entidades.CuentaFlujoEfectivo> Consultar(int cuentaFlujoEfectivoId)
        {
            try
            {
                return Datos.Sistema.CuentasFlujoEfectivo.Get().Consultar(cuentaFlujoEfectivoId);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        /// <summary>
        /// Returns Clases.CuentaFlujoEfectivo items, not the Entidades type that Consultar returns;
        /// the order comes from the data-layer ConsultarOrdenCodigo.
        /// </summary>
        public List<Ixmezo.Clases.CuentaFlujoEfectivo> ConsultarOdenCodigo()
        {
            try
            {
                return Datos.Sistema.CuentasFlujoEfectivo.Get().ConsultarOrdenCodigo();
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
        public List<Ixmezo.Clases.CuentaFlujoEfectivo> ConsultarOdenNombre()
        {
            try
            {
                return Datos.Sistema.CuentasFlujoEfectivo.Get().ConsultarOrdenNombre();
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
        public void ModidifcarCuentaContable(int cuentaFlujoEfectivoId, int cuentaContableId)
        {
            try
            {
                // The returned flag goes back to ConfirmarTransaccion, which is reached only after
                // both updates below succeed.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                Datos.Sistema.CuentasFlujoEfectivo.Get().ModificarCuentaContable(cuentaFlujoEfectivoId, cuentaContableId);

                // Clears the stored formula to an empty string in the same transaction, so the
                // newly set account replaces it.
                Datos.Sistema.CuentasFlujoEfectivo.Get().ModificarFormula(cuentaFlujoEfectivoId, "");

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch(System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public void ModidifcarFormula(int cuentaFlujoEfectivoId, string formula)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Datos.Sistema.CuentasFlujoEfectivo.Get().ModificarFormula(cuentaFlujoEfectivoId, formula);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
