/*
 * Business access to Efe records: Consultar and ConsultarOrdenCodigo read through
 * Datos.Sistema.Efe, and ModificarFormula changes a record's formula. Every method wraps failures
 * in NegocioException carrying the original message.
 */
using Ixmezo.Datos;
using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class Efe
    {
        private Efe()
        {

        }

        public static Efe Get()
        {
            return Singleton<Efe>.Instancia;
        }

        public List<Entidades.Efe> Consultar(int EfeId)
        {
            try
            {
                return Datos.Sistema.Efe.Get().Consultar(EfeId);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

      

        public void ModificarFormula (int efeId, string formula)
        {
            try
            {

                // Ids of zero or below stop here with a selection message before
                // IniciarTransaccion is called; that NegocioException is caught by the handler
                // below and rethrown with the same text.
                if(efeId <= 0)
                {
                    throw new NegocioException("Seleccione un registro de Efe.");
                }
                bool miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Only the formula is written; the record's accounting account is left as is,
                // unlike the Eri and Esf versions of this method.
                Datos.Sistema.Efe.Get().ModificarFormula(efeId, formula);

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public List<Entidades.Efe> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Sistema.Efe.Get().ConsultarOrdenCodigo();
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
