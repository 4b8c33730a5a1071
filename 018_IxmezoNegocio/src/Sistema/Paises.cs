/*
 * Business-layer lookup of the country list, ordered either by code or by name, forwarded to
 * Ixmezo.Datos.Async.Sistema.Paises. Get returns the Singleton<Paises>.Instancia object, and each
 * failure is rethrown as a NegocioException built from the message alone.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Paises
    {
        private Paises()
        {
        }

        public static Paises Get()
        {
            return Singleton<Paises>.Instancia;
        }

        public List<Ixmezo.Entidades.Pais> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Paises.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Pais> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Paises.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
