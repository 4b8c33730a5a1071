/*
 * Business rules for the questions of a questionnaire; a question can nest under a parent question
 * through PreguntaPadreId. Agregar and Modificar map loose parameters onto a Pregunta entity, and
 * Eliminar refuses to delete a question that still has children. Each write runs between
 * IniciarTransaccion and ConfirmarTransaccion. The remaining methods read straight through to the
 * asynchronous data class. All failures, including the rule violation raised here, reach callers
 * as NegocioException with the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class Preguntas
    {
        Preguntas() { }
        public static Preguntas Get()
        {
            return Singleton<Preguntas>.Instancia;
        }

        /// <summary>
        /// fotCuestionarioId becomes CuestionarioId, which ties the new question to its
        /// questionnaire. PreguntaPadreId is stored as given, which is how the question nests under
        /// a parent.
        /// </summary>
        public int Agregar(
            int fotCuestionarioId, string tipo, string control, int PreguntaPadreId, string genero,
            string codigo, string codigoPregunta, string nombre, string parametros, string valor, string grafico)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                var campo = new Pregunta();

                campo.CuestionarioId = fotCuestionarioId;
                campo.Tipo = tipo;
                campo.Control = control;
                campo.PreguntaPadreId = PreguntaPadreId;
                campo.Genero = genero;
                campo.Codigo = codigo;
                campo.CodigoPregunta = codigoPregunta;
                campo.Nombre = nombre;
                campo.Parametros = parametros;
                campo.Valor = valor;
                campo.Grafico = grafico;

                // Returns the id assigned by the data layer, after the transaction is confirmed.
                int campoId = Datos.Async.Farming.Preguntas.Get().Agregar(campo);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);

                return campoId;
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(
            int PreguntaId, string tipo, string control, int PreguntaPadreId, string genero,
            string codigo, string codigoPregunta, string nombre, string parametros, string valor, string grafico)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Loads the stored question first and edits that first row, so CuestionarioId
                // keeps its stored value.
                List<Ixmezo.Entidades.Farming.Pregunta> campos = Datos.Async.Farming.Preguntas.Get().ConsultarId(PreguntaId);

                // No match stops the method before writing. ConfirmarTransaccion is skipped and
                // the message is rewrapped.
                if (campos.Count <= 0) { throw new Exception("Pregunta no existe...!"); }

                Ixmezo.Entidades.Farming.Pregunta campo = campos[0];

                // PreguntaId is set again to the requested id before saving, matching the key used
                // for the lookup.
                campo.PreguntaId = PreguntaId;
                campo.Tipo = tipo;
                campo.Control = control;
                campo.PreguntaPadreId = PreguntaPadreId;
                campo.Genero = genero;
                campo.Codigo = codigo;
                campo.CodigoPregunta = codigoPregunta;
                campo.Nombre = nombre;
                campo.Parametros = parametros;
                campo.Valor = valor;
                campo.Grafico = grafico;

                Datos.Async.Farming.Preguntas.Get().Modificar(campo);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int PreguntaId)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Looks for questions whose parent is this one. For example, if two child
                // questions point to PreguntaId 12, the list has two entries and deleting 12 is
                // refused.
                List<Ixmezo.Entidades.Farming.Pregunta> camposPadre = Datos.Async.Farming.Preguntas.Get().ConsultarPorPreguntaPadre(PreguntaId);

                // The handler below catches this NegocioException and rethrows it as a new
                // NegocioException with the same text, so callers see this message.
                if (camposPadre.Count > 0) { throw new NegocioException("Este campo no se puede eliminar porque tiene contiene a otros campos."); }

                Datos.Async.Farming.Preguntas.Get().Eliminar(PreguntaId);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Pregunta> ConsultarId(int campoId)
        {
            try
            {
                return Datos.Async.Farming.Preguntas.Get().ConsultarId(campoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Pregunta> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Datos.Async.Farming.Preguntas.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Pregunta> Consultar(int tablaId)
        {
            try
            {
                return Datos.Async.Farming.Preguntas.Get().Consultar(tablaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarNivel0, ConsultarCategorias and Consultar all filter by tablaId. What sets them
        /// apart is decided in the data layer.
        /// </summary>
        public List<Pregunta> ConsultarNivel0(int tablaId)
        {
            try
            {
                return Datos.Async.Farming.Preguntas.Get().ConsultarNivel0(tablaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Pregunta> ConsultarCategorias(int tablaId)
        {
            try
            {
                return Datos.Async.Farming.Preguntas.Get().ConsultarCategorias(tablaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the direct children of a question. Eliminar uses the same data call as its
        /// guard.
        /// </summary>
        public List<Pregunta> ConsultarPorPreguntaPadre(int campoPadreId)
        {
            try
            {
                return Datos.Async.Farming.Preguntas.Get().ConsultarPorPreguntaPadre(campoPadreId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
