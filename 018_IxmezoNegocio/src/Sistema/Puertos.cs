/*
 * Business-layer facade for ports: it looks ports up by id and lists destination and shipping
 * ports ordered by name. Each query forwards to the data layer's Sistema.Puertos object. Any
 * failure becomes a NegocioException that keeps only the original message, so callers see neither
 * the original exception type nor its stack trace.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Puertos
    {
        private Puertos()
        {
        }

        /// <summary>
        /// Returns whatever Singleton&lt;Puertos&gt;.Instancia holds; the private constructor stops
        /// other code from creating one with new.
        /// </summary>
        public static Puertos Get()
        {
            return Singleton<Puertos>.Instancia;
        }

        public List<Ixmezo.Entidades.Puerto> Consultar(int _PuertoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Puertos.Get().Consultar(_PuertoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Puerto> ConsultarDestinoOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Puertos.Get().ConsultarDestinoOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Puerto> ConsultarEmbarqueOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Puertos.Get().ConsultarEmbarqueOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
