/*
 * Extends the questionnaire entity with an in-memory list of questions. Buscar loads the header
 * fields by id, ConsultarDetalle then replaces the list with the stored questions for that
 * CuestionarioId, and AgregarPregunta appends new questions without saving them. Buscar or
 * ConfigurarPropiedades must run before ConsultarDetalle, because the detail query uses the id
 * they set.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class Cuestionario : Ixmezo.Entidades.Farming.Cuestionario
    {
        private List<Pregunta> _Preguntas = new List<Pregunta>();
        /// <summary>
        /// Exposes the live list, so changes made by callers act on it directly until
        /// ConsultarDetalle swaps in a new list.
        /// </summary>
        public List<Pregunta> Preguntas
        {
            get { return this._Preguntas; }
        }

        public Cuestionario()
        { 
        }

        public void Buscar(int tablaId)
        {
            List<Ixmezo.Entidades.Farming.Cuestionario> oCuestionario = Ixmezo.Datos.Farming.Cuestionarios.Get().Consultar(tablaId);
            // An empty result raises a plain Exception, not a NegocioException, and leaves the
            // fields unchanged.
            if (oCuestionario.Count <= 0)
            {
                throw new Exception("Cuestionario no existe...");
            }
            ConfigurarPropiedades(oCuestionario[0]);
        }

        public void ConfigurarPropiedades(Ixmezo.Entidades.Farming.Cuestionario Cuestionario)
        {
            this.CuestionarioId = Cuestionario.CuestionarioId;
            this.Codigo = Cuestionario.Codigo;
            this.Nombre = Cuestionario.Nombre;
         }

        public void ConsultarDetalle()
        {
          // References obtained earlier through Preguntas still point at the old list after this
          // assignment.
          _Preguntas=Ixmezo.Datos.Async.Farming.Preguntas.Get().Consultar(this.CuestionarioId);
        }

        public void AsigarNumero(String codigo)
        {
            this.Codigo = codigo;
        }

        public void AsigarNombre(String nombre)
        {
            this.Nombre = nombre;
        }

        public void AgregarPregunta(String tipo, String codigo, String parametros, String valor)
        {
            Pregunta Preguntas = new Pregunta();
            Preguntas.Tipo = tipo;
            Preguntas.Codigo = codigo;
            Preguntas.Parametros = parametros;
            Preguntas.Valor = valor;
            _Preguntas.Add(Preguntas);
        }

    }
}
