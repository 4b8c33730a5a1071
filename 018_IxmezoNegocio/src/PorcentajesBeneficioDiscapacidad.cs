/*
 * Business-layer facade for disability benefit percentage bands, each pairing a disability grade
 * range (desde to hasta) with a benefit percentage. Reads go straight to the data-layer class of
 * the same name. Agregar, Modificar and Eliminar each place their single data call between
 * BaseDatos.IniciarTransaccion and ConfirmarTransaccion. Every method turns any exception into a
 * NegocioException built from the message alone, so callers get neither the original exception
 * type nor its stack trace.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio
{
    public class PorcentajesBeneficioDiscapacidad
    {
        #region Constructor
        private PorcentajesBeneficioDiscapacidad()
        {
        }
        #endregion

        #region Metodos Publicos
        /// <summary>
        /// The constructor is private, so callers can only reach the instance that Singleton holds.
        /// </summary>
        public static PorcentajesBeneficioDiscapacidad Get()
        {
            return Singleton<PorcentajesBeneficioDiscapacidad>.Instancia;
        }

        /// <summary>
        /// The sort order comes from the data-layer method of the same name; nothing is reordered
        /// here.
        /// </summary>
        public List<PorcentajeBeneficioDiscapacidad> ConsultarOrdenGradoDiscapacidad()
        {
            try
            {
                Ixmezo.Datos.PorcentajesBeneficioDiscapacidad porcentajesBeneDis = Ixmezo.Datos.PorcentajesBeneficioDiscapacidad.Get();
                return porcentajesBeneDis.ConsultarOrdenGradoDiscapacidad();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<PorcentajeBeneficioDiscapacidad> ConsultarOrdenPorcentajeBeneficio()
        {
            try
            {
                Ixmezo.Datos.PorcentajesBeneficioDiscapacidad porcentajesBeneDis = Ixmezo.Datos.PorcentajesBeneficioDiscapacidad.Get();
                return porcentajesBeneDis.ConsultarOrdenPorcentajeBeneficio();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes one id but returns a list, so a caller that expects a single band must check the
        /// count itself.
        /// </summary>
        public List<PorcentajeBeneficioDiscapacidad> Consultar(int porcentajeBeneficioDiscapacidadId)
        {
            try
            {
                Ixmezo.Datos.PorcentajesBeneficioDiscapacidad porcentajesBeneDis = Ixmezo.Datos.PorcentajesBeneficioDiscapacidad.Get();
                return porcentajesBeneDis.Consultar(porcentajeBeneficioDiscapacidadId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The flag from IniciarTransaccion is handed back unchanged to ConfirmarTransaccion, which
        /// pairs the two calls. If the delete throws, ConfirmarTransaccion is never reached and the
        /// caller gets a NegocioException.
        /// </summary>
        public void Eliminar(int porcentajeBeneficioDiscapacidadId)
        {
            try
            {
                BaseDatos database = BaseDatos.Get();
                bool transaccion = database.IniciarTransaccion();
                Ixmezo.Datos.PorcentajesBeneficioDiscapacidad porcentajesBeneDis = Ixmezo.Datos.PorcentajesBeneficioDiscapacidad.Get();
                porcentajesBeneDis.Eliminar(porcentajeBeneficioDiscapacidadId);
                database.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// No range checks happen here. The three values go to the data layer as given, using the
        /// same transaction pattern as Eliminar.
        /// </summary>
        public void Agregar(decimal gradoDiscapacidadDesde, decimal gradoDiscapacidadHasta, decimal porcentajeBeneficio)
        {
            try
            {
                BaseDatos database = BaseDatos.Get();
                bool transaccion = database.IniciarTransaccion();
                Ixmezo.Datos.PorcentajesBeneficioDiscapacidad porcentajesBeneDis = Ixmezo.Datos.PorcentajesBeneficioDiscapacidad.Get();
                porcentajesBeneDis.Agregar(gradoDiscapacidadDesde, gradoDiscapacidadHasta, porcentajeBeneficio);
                database.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The id and all three values go in one call, so a caller that changes only the percentage
        /// must still supply both grade bounds.
        /// </summary>
        public void Modificar(int porcentajeBeneficioDiscapacidadId, decimal gradoDiscapacidadDesde, decimal gradoDiscapacidadHasta, decimal porcentajeBeneficio)
        {
            try
            {
                BaseDatos database = BaseDatos.Get();
                bool transaccion = database.IniciarTransaccion();
                Ixmezo.Datos.PorcentajesBeneficioDiscapacidad porcentajesBeneDis = Ixmezo.Datos.PorcentajesBeneficioDiscapacidad.Get();
                porcentajesBeneDis.Modificar(porcentajeBeneficioDiscapacidadId, gradoDiscapacidadDesde, gradoDiscapacidadHasta, porcentajeBeneficio);
                database.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
