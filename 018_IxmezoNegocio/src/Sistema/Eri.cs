/*
 * Business rules for Eri records. Reads pass straight through to Datos.Sistema.Eri. Both write
 * methods reject ids of zero or less, then run their updates between IniciarTransaccion and
 * ConfirmarTransaccion on BaseDatos, wrapping any failure, including that rejection, in
 * NegocioException with the same message.
 */
using Ixmezo.Datos;
using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class Eri
    {
        private Eri()
        {

        }

        public static Eri Get()
        {
            return Singleton<Eri>.Instancia;
        }

        public List<Entidades.Eri> Consultar(int EriId)
        {
            try
            {
                return Datos.Sistema.Eri.Get().Consultar(EriId);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

      

        public void ModificarFormula (int eriId, string formula)
        {
            try
            {

                if(eriId <= 0)
                {
                    throw new NegocioException("Seleccione un registro de Eri.");
                }
                bool miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                Datos.Sistema.Eri.Get().ModificarFormula(eriId, formula);
                // Setting a formula resets the account id to 0 in the same transaction, so the
                // formula takes the account's place.
                Datos.Sistema.Eri.Get().ModificarCuentaContable(eriId, 0);

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        /// <summary>
        /// Writes only the account id; any formula already stored stays untouched, unlike
        /// Esf.ModificarCuentaContable, which clears it.
        /// </summary>
        public void ModificarCuentaContable(int eriId, int cuentaContableId)
        {
            try
            {
                if (eriId <= 0)
                {
                    throw new NegocioException("Seleccione un registro de Eri.");
                }
                // Confirmed with this same flag once the single update succeeds.
                bool miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                    Datos.Sistema.Eri.Get().ModificarCuentaContable(eriId, cuentaContableId);
                

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
