/*
 * Manages the running numbers of comprobante de diario types per fiscal year and emission point.
 * The two Obtener methods read a numbering row and fail with a descriptive NegocioException when
 * none exists. Modificar saves the rows the caller selected. CorregirNumeraciones creates missing
 * rows and rewrites series across every year, establishment, emission point and type, inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class NumeracionTiposComprobanteDiario
    {
        #region Constructor

        private NumeracionTiposComprobanteDiario() { }

        #endregion

        #region Metodos

        public static NumeracionTiposComprobanteDiario Get()
        {
            return Ixmezo.Singleton<NumeracionTiposComprobanteDiario>.Instancia;
        }

        /// <summary>
        /// Returns the first row found for the year, type and emission point with Numero raised by
        /// one, so a stored 41 comes back as 42. The increment lives only on the returned object;
        /// nothing is written here.
        /// </summary>
        public Ixmezo.Entidades.NumeracionTipoComprobanteDiario ObtenerNumeracionSinActualizar(int ejercicioContable, int tipoComprobanteDiarioId, int puntoEmisionId)
        {
            try
            {
                List<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> numero = Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().ConsultarNumeracionSinActualizar(ejercicioContable, tipoComprobanteDiarioId, puntoEmisionId);
                // An empty result is reported with the three keys in brackets, so the missing
                // combination can be named.
                if (numero.Count <= 0)
                {
                    throw new NegocioException("No existe registro de numeración de tipo de comprobante de diario para este documento y punto de emisión [" + ejercicioContable + "][" + tipoComprobanteDiarioId + "][" + puntoEmisionId + "].");
                }
                numero[0].Numero = numero[0].Numero + 1;

                return numero[0];
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Same lookup through ConsultarNumeracion, but the first row is returned exactly as read,
        /// with no increment.
        /// </summary>
        public Ixmezo.Entidades.NumeracionTipoComprobanteDiario ObtenerNumeracion(int ejercicioContable, int tipoComprobanteDiarioId, int puntoEmisionId)
        {
            try
            {
                List<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> numero = Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().ConsultarNumeracion(ejercicioContable, tipoComprobanteDiarioId, puntoEmisionId);
                if (numero.Count <= 0)
                {
                    throw new NegocioException("No existe registro de numeración de tipo de comprobante de diario para este documento y punto de emisión [" + ejercicioContable + "][" + tipoComprobanteDiarioId + "][" + puntoEmisionId + "].");
                }

                return numero[0];
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<NumeracionTipoComprobanteDiario> Consultar(int ejercicioContable, int puntoEmisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().Consultar(ejercicioContable, puntoEmisionId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Only entries whose Seleccionado flag is set reach the data layer. They share one
        /// transaction, so the confirm call is reached only when every update succeeds.
        /// </summary>
        public void Modificar(List<NumeracionTipoComprobanteDiario> numeracionTipoComprobateDiario)
        {
            try
            {
                // The flag from IniciarTransaccion must be handed back to ConfirmarTransaccion;
                // the write methods here always use the two calls as a pair.
                bool comenzoTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();

                foreach (Ixmezo.Clases.NumeracionTipoComprobanteDiario ntp in numeracionTipoComprobateDiario)
                {
                    if (ntp.Seleccionado)
                    {
                        Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().Modificar(ntp);
                    }
                }

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(comenzoTransaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public void CorregirNumeraciones()
        {
            try
            {
                bool comenzoTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
             
                List<Ixmezo.Entidades.EjercicioContable> ejerciciosContables = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();

                // Por cada ejercicio
                foreach (Ixmezo.Entidades.EjercicioContable ej in ejerciciosContables)
                {
                    // Establishments are limited to the Empresa in Ixmezo.Entorno.Variables, so
                    // only that company's rows are created or corrected.
                    List<Ixmezo.Entidades.Establecimiento> establecimientos = Ixmezo.Datos.Async.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Empresa.EmpresaId);

                    // Busco los establecimientos
                    foreach (Ixmezo.Entidades.Establecimiento es in establecimientos)
                    {
                        List<Ixmezo.Entidades.PuntoEmision> puntoEmision = Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(es.EstablecimientoId);
                        // Busco los puntos de emision
                        foreach (Ixmezo.Entidades.PuntoEmision peE in puntoEmision)
                        {
                            List<Ixmezo.Entidades.TipoComprobanteDiario> tiposComprobanteDiario = Ixmezo.Datos.Async.Sistema.TiposComprobanteDiario.Get().ConsultarOrdenCodigo();
                            // Busco los tipos de comprobant
                            foreach (Ixmezo.Entidades.TipoComprobanteDiario tCD in tiposComprobanteDiario)
                            {
                                // This calls the raw data method rather than
                                // ObtenerNumeracionSinActualizar, so an empty list is tested here
                                // instead of throwing.
                                List<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> numeracionTipoComprobateDiario = Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().ConsultarNumeracionSinActualizar(ej.Ejercicio, tCD.TipoComprobanteDiarioId, peE.PuntoEmisionId);
                                // Verifico si existe cada número y lo creo
                                if (numeracionTipoComprobateDiario.Count <= 0)
                                {
                                    // Creo la numeración
                                    Ixmezo.Entidades.NumeracionTipoComprobanteDiario numeracion = new Ixmezo.Entidades.NumeracionTipoComprobanteDiario();
                                    numeracion.TipoComprobanteDiarioId = tCD.TipoComprobanteDiarioId;
                                    numeracion.PuntoEmisionId = peE.PuntoEmisionId;
                                    // New rows start at zero, so the first number
                                    // ObtenerNumeracionSinActualizar hands out for them is 1.
                                    numeracion.Numero = 0;
                                    // The series joins the establishment and emission-point
                                    // numbers, each left-padded with zeros to three characters:
                                    // "1" and "12" give "001012". A value already longer than
                                    // three characters is kept whole.
                                    numeracion.Serie = es.Numero.PadLeft(3, '0') + peE.Numero.PadLeft(3, '0');

                                    Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().Agregar(ej.Ejercicio, numeracion);
                                }
                                else
                                {
                                    // Si existe correguiré la serie
                                    string serie = es.Numero.PadLeft(3, '0') + peE.Numero.PadLeft(3, '0');
                                    // Only the series of the first returned row is rewritten; its
                                    // Numero and any further rows stay as they are.
                                    Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().ModificarSerie(numeracionTipoComprobateDiario[0].NumeracionTipoComprobanteDiarioId, serie);
                                }
                            }
                        }
                    }
                }
                

                // Confirmation runs once after all loops, so every insert and series change in the
                // run is confirmed together.
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(comenzoTransaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion
    }
}
