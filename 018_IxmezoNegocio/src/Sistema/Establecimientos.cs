/*
 * Business-layer access to establishments: every public method forwards to a data-layer singleton.
 * Any exception is rethrown as a NegocioException that carries only the original message, so the
 * caller does not get the inner exception or its stack trace. All calls go through
 * Ixmezo.Datos.Async.Sistema.Establecimientos except the ConsultarOrdenCodigo overload that takes
 * a database name, which uses Ixmezo.Datos.Sistema.Establecimientos. No state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Establecimientos
    {
        /// <summary>
        /// Private, so the only instance is the one that Get hands out through
        /// Singleton&lt;Establecimientos&gt;.Instancia.
        /// </summary>
        private Establecimientos()
        {
        }

        public static Establecimientos Get()
        {
            return Singleton<Establecimientos>.Instancia;
        }

        public List<Ixmezo.Entidades.Establecimiento> ConsultarOrdenCodigo(int _EmpresaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(_EmpresaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the same listing as the overload above, but reads it through
        /// Ixmezo.Datos.Sistema with the database named by db instead of through the async data
        /// class.
        /// </summary>
        public List<Ixmezo.Entidades.Establecimiento> ConsultarOrdenCodigo(string db, int _EmpresaId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(db, _EmpresaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Establecimiento> Consultar(int establecimientoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Establecimientos.Get().Consultar(establecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Código que sigue al último de la empresa, de tres dígitos.
        /// </summary>
        public string CodigoSugerido(int empresaId)
        {
            try
            {
                // The data layer's value is turned into text and padded on the left with zeros to
                // three characters, so 7 becomes "007" and 42 becomes "042". A value of 1000 stays
                // "1000", because PadLeft never shortens.
                return Ixmezo.Datos.Async.Sistema.Establecimientos.Get().CodigoSugerido(empresaId).ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.Establecimiento establecimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Establecimientos.Get().Agregar(establecimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.Establecimiento establecimiento)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Establecimientos.Get().Modificar(establecimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int establecimientoId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Establecimientos.Get().Eliminar(establecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
