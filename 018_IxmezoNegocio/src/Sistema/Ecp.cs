/*
 * Reads and edits Ecp records in the business layer, each call delegating to Datos.Sistema.Ecp.
 * ModificarFormula rejects an id of zero or less before touching the database, then writes the
 * formula inside a transaction opened and confirmed through BaseDatos; the read methods have no
 * such check.
 */
using Ixmezo.Datos;
using Ixmezo.Datos.Sistema;
using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class Ecp
    {
        private Ecp()
        {

        }

        public static Ecp Get()
        {
            return Singleton<Ecp>.Instancia;
        }

        public List<Entidades.Ecp> Consultar(int ecpId)
        {
            try
            {
                return Datos.Sistema.Ecp.Get().Consultar(ecpId);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public void ModificarFormula(int ecpId, string formula)
        {
            try
            {

                // Example: ecpId 0 throws here before any transaction starts; the catch below
                // wraps it again, so callers still get the same selection message.
                if(ecpId <= 0)
                {
                    throw new NegocioException("Seleccione un registro de Ecp.");
                }
                bool miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                Datos.Sistema.Ecp.Get().ModificarFormula(ecpId, formula);

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        /// <summary>
        /// Unlike Consultar, takes no id and returns the whole list in the order the data-layer
        /// ConsultarOrdenCodigo supplies.
        /// </summary>
        public List<Entidades.Ecp> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Sistema.Ecp.Get().ConsultarOrdenCodigo();
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
