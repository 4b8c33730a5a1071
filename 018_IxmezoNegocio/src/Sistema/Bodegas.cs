/*
 * Serves warehouse lookups to the rest of the program through the one shared instance that Get
 * returns. Each query goes straight to the matching data-layer object. Any failure is rethrown as
 * a NegocioException that keeps only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Bodegas
    {
        private Bodegas()
        {
        }

        public static Bodegas Get()
        {
            return Singleton<Bodegas>.Instancia;
        }

        public List<Ixmezo.Entidades.Bodega> Consultar(int BodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Bodegas.Get().Consultar(BodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The warehouses of the establishment of the session.
        /// </summary>
        public List<Ixmezo.Entidades.Bodega> ConsultarOrdenCodigo()
        {
            // Reads the establishment id from the session variables at call time, so the result
            // follows whichever establishment is current when the call is made.
            return ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
        }

        public List<Ixmezo.Entidades.Bodega> ConsultarOrdenCodigo(int _EstablecimientoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Bodegas.Get().ConsultarOrdenCodigo(_EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
