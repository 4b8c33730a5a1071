/*
 * Business facade for questionnaires. The read methods forward straight to
 * Datos.Farming.Cuestionarios. Agregar and Modificar wrap their data call between
 * IniciarTransaccion and ConfirmarTransaccion. The suggested code comes from the asynchronous
 * Encuestas data class and is formatted here. Every method turns a failure into a NegocioException
 * carrying only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Sistema;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;
using ClaseCuestionario = Ixmezo.Clases.Farming.Cuestionario;

namespace Ixmezo.Negocio.Farming
{
    public class Cuestionarios
    {
        Cuestionarios() { }
        public static Cuestionarios Get()
        {
            return Singleton<Cuestionarios>.Instancia;
        }

        /// <summary>
        /// Turns the numeric suggestion into a code at least three characters wide: 7 becomes "007"
        /// and 42 becomes "042". 1234 stays "1234", because PadLeft only pads and never truncates.
        /// </summary>
        public string CodigoSugerido()
        {
            try
            {
                int valor = Datos.Async.Farming.Encuestas.Get().CodigoSugerido();
                
                return valor.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Farming.Cuestionario> Consultar(int tablaId)
        {
            try
            {
                return Datos.Farming.Cuestionarios.Get().Consultar(tablaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Farming.Cuestionario> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Farming.Cuestionarios.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other queries, this returns the Clases view type aliased as ClaseCuestionario
        /// rather than the entity.
        /// </summary>
        public List<ClaseCuestionario> ConsultarPorFecha()
        {
            try
            {
                return Datos.Farming.Cuestionarios.Get().ConsultarPorFecha();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.Farming.Cuestionario ficha)
        {
            try
            {
                // The flag returned here is handed back unchanged to ConfirmarTransaccion. If
                // Agregar throws, the confirmation is skipped and the exception is rewrapped.
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                int campoId = Datos.Farming.Cuestionarios.Get().Agregar(ficha);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);

                // Returns the id that the data layer produced for the new questionnaire, after
                // confirmation.
                return campoId;
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }
        public void Modificar(Ixmezo.Entidades.Farming.Cuestionario ficha)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                Datos.Farming.Cuestionarios.Get().Modificar(ficha);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
