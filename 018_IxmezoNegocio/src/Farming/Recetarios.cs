/*
 * Business wrapper for Recetario records, each linking a survey and a participant to a NovedadId
 * with a value and recommendations. Reads are forwarded to the Async data class. Agregar and
 * Eliminar write inside a transaction, and Modificar reloads the record before changing three of
 * its fields. Failures come back to the caller as a NegocioException with only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases.Farming;
using Ixmezo.Datos.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class Recetarios
    {
        private Recetarios()
        {
        }

        public static Ixmezo.Negocio.Farming.Recetarios Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.Recetarios>.Instancia;
        }

        public List<Ixmezo.Clases.Farming.Recetario> ConsultarPorEncuesta(int encuestaId, int terceroId)
        {
            try
            {
                // Filters by both survey and participant, and returns the Clases type rather than
                // the entity type that Consultar returns.
                return Ixmezo.Datos.Async.Farming.Recetarios.Get().ConsultarPorEncuesta(encuestaId, terceroId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Farming.Recetario> Consultar(int terceroId)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Recetarios.Get().Consultar(terceroId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public int Agregar(int encuestaId, int terceroId, int novedadId, String valorNovedad, String recomendaciones)
        {
            try
            {
                // No field is validated before the insert; ids and text are stored as given.
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Entidades.Farming.Recetario recetario = new Ixmezo.Entidades.Farming.Recetario();
                recetario.EncuestaId = encuestaId;
                recetario.TerceroId = terceroId;
                recetario.NovedadId = novedadId;
                recetario.ValorNovedad = valorNovedad;
                recetario.Recomendaciones = recomendaciones;
                // The new id comes from the data layer and is returned only after the confirm
                // succeeds.
                int recetarioId = Ixmezo.Datos.Async.Farming.Recetarios.Get().Agregar(recetario);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return recetarioId;
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Modificar(int recetarioId, int novedadId, String valorNovedad, String recomendaciones)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // The record is reloaded so that EncuestaId and TerceroId keep their stored
                // values. Only the first element of the result is edited.
                List<Ixmezo.Entidades.Farming.Recetario> oRecetario = Ixmezo.Datos.Async.Farming.Recetarios.Get().Consultar(recetarioId);
                if (oRecetario.Count <= 0)
                {
                    // This plain Exception still reaches the caller as a NegocioException, through
                    // the catch below.
                    throw new Exception("Recetario no existe...");
                }
                oRecetario[0].NovedadId = novedadId;
                oRecetario[0].ValorNovedad = valorNovedad;
                oRecetario[0].Recomendaciones = recomendaciones;

                Ixmezo.Datos.Async.Farming.Recetarios.Get().Modificar(oRecetario[0]);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Eliminar(int miembroFamilaId)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // The id is passed on without a range check.
                Ixmezo.Datos.Async.Farming.Recetarios.Get().Eliminar(miembroFamilaId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }
    }
}
