/*
 * Business operations for Esf records, delegating to Datos.Sistema.Esf. The two write methods keep
 * each record on one source of value: choosing an account empties the formula, and choosing a
 * formula sets the account id to 0. Both happen inside one transaction opened and confirmed
 * through BaseDatos. Ids of zero or less are rejected before the transaction starts, and every
 * failure, that rejection included, reaches callers as NegocioException with its message.
 */
using Ixmezo.Datos;
using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class Esf
    {
        private Esf()
        {

        }

        public static Esf Get()
        {
            return Singleton<Esf>.Instancia;
        }

        public List<Entidades.Esf> Consultar(int esfId)
        {
            try
            {
                return Datos.Sistema.Esf.Get().Consultar(esfId);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public void ModificarCuentaContable(int esfId, int cuentaContableId)
        {
            try
            {
                if (esfId <= 0)
                {
                    throw new NegocioException("Seleccione un registro de Esf.");
                }
                bool miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                    Datos.Sistema.Esf.Get().ModificarCuentaContable(esfId, cuentaContableId);
                    // Example: with esfId 3 and cuentaContableId 15, record 3 gets account 15 and
                    // an empty formula in the same transaction.
                    Datos.Sistema.Esf.Get().ModificarFormula(esfId, "");

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public void ModificarFormula(int esfId, string formula)
        {
            try
            {

                if (esfId <= 0)
                {
                    throw new NegocioException("Seleccione un registro de Esf.");
                }
                bool miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                Datos.Sistema.Esf.Get().ModificarFormula(esfId, formula);
                // Runs after the formula write, so a record given a formula ends with account id
                // 0.
                Datos.Sistema.Esf.Get().ModificarCuentaContable(esfId, 0);

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public List<Entidades.Esf> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Sistema.Esf.Get().ConsultarOrdenCodigo();
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
