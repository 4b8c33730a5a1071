/*
 * Queries and maintains Pregunta records, the questions of a cuestionario, by calling named MySQL
 * routines through Servicios<Pregunta>. Callers get the instance from Get and call one method at a
 * time; each call builds its own Servicios object and parameters, so no state is kept between
 * calls. Reads filter by cuestionario, code, id or parent pregunta, or go through the Nivel0 and
 * Categorias routines; a Pregunta carries a PreguntaPadreId linking it to another pregunta. Writes
 * send eleven values taken from the entity, and every error is rethrown as BaseDatosException with
 * the original message.
 */
using System.Collections.Generic;
using System.Linq;
using System;

using Ixmezo.Entidades;

using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{
    /// <summary>
    /// Each public method maps one call to one routine, whose name is the string literal it passes.
    /// </summary>
    public class Preguntas
    {
        #region Constructores
        private Preguntas()
        { }

        public static Preguntas Get()
        {
            return Singleton<Preguntas>.Instancia;
        }
        #endregion


        /// <summary>
        /// Returns the preguntas for one cuestionario, sending the id as _CuestionarioId to
        /// fpPreguntasConsultar.
        /// </summary>
        public List<Pregunta> Consultar(int _CuestionarioId)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _CuestionarioId);
                return Servicio.Select("fpPreguntasConsultar", _pCuestionarioId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Looks preguntas up by their code string and returns a list, leaving it to the caller to
        /// handle however many matches come back.
        /// </summary>
        public List<Pregunta> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                // The parameter is named codigo, without the leading underscore used by the other
                // parameter names in this class.
                MySqlParameter _pCodigo = new MySqlParameter("codigo", codigo);
                return Servicio.Select("fpPreguntasConsultarPorCodigo", _pCodigo);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Fetches a pregunta by id through fpPreguntasConsultarId. The result is still a list, and
        /// the id travels under the parameter name _CuestionarioId.
        /// </summary>
        public List<Pregunta> ConsultarId(int _PreguntaId)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _PreguntaId);
                return Servicio.Select("fpPreguntasConsultarId", _pCuestionarioId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Calls fpPreguntasConsultarNivel0 for one cuestionario; the routine, not this code,
        /// decides which preguntas are returned.
        /// </summary>
        public List<Pregunta> ConsultarNivel0(int _CuestionarioId)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _CuestionarioId);
                return Servicio.Select("fpPreguntasConsultarNivel0", _pCuestionarioId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Same shape as ConsultarNivel0 but calls fpPreguntasConsultarCategorias, so the two
        /// differ only in the routine name.
        /// </summary>
        public List<Pregunta> ConsultarCategorias(int _CuestionarioId)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _CuestionarioId);
                return Servicio.Select("fpPreguntasConsultarCategorias", _pCuestionarioId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Returns what fpPreguntasConsultarPorPreguntaPadre gives for a parent pregunta, passing
        /// the parent's id as _PreguntaPadreId.
        /// </summary>
        public List<Pregunta> ConsultarPorPreguntaPadre(int _PreguntaPadreId)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                MySqlParameter _pPreguntaPadreId = new MySqlParameter("_PreguntaPadreId", _PreguntaPadreId);
                return Servicio.Select("fpPreguntasConsultarPorPreguntaPadre", _pPreguntaPadreId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Deletes through fpPreguntasEliminar, keyed by a value sent as _CuestionarioId rather
        /// than by a pregunta id.
        /// </summary>
        public void Eliminar(int _CuestionarioId)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _CuestionarioId);
                Servicio.Execute("fpPreguntasEliminar", _pCuestionarioId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Inserts a pregunta by passing the entity plus eleven parameters to fpPreguntasAgregar,
        /// and returns the int from Servicio.Insert.
        /// </summary>
        public int Agregar(Pregunta _Pregunta)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                // Agregar leads with the pregunta's CuestionarioId, while Modificar puts
                // PreguntaId in the first slot.
                MySqlParameter _pPreguntaId      = new MySqlParameter("_CuestionarioId",    _Pregunta.CuestionarioId);
                MySqlParameter _pPreguntaPadreId = new MySqlParameter("_CuestionarioId",    _Pregunta.PreguntaPadreId);
                MySqlParameter _pTipo            = new MySqlParameter("_Tipo",              _Pregunta.Tipo);
                MySqlParameter _pControl         = new MySqlParameter("_Control",           _Pregunta.Control);
                MySqlParameter _pCodigo          = new MySqlParameter("_Codigo",            _Pregunta.Codigo);
                MySqlParameter _pCodigoPregunta  = new MySqlParameter("_CodigoPregunta",    _Pregunta.CodigoPregunta);
                MySqlParameter _pGenero          = new MySqlParameter("_Genero",            _Pregunta.Genero);
                MySqlParameter _pNombre          = new MySqlParameter("_Nombre",            _Pregunta.Nombre);
                MySqlParameter _pParametros      = new MySqlParameter("_Parametros",        _Pregunta.Parametros);
                MySqlParameter _pValor           = new MySqlParameter("_Valor",             _Pregunta.Valor);
                MySqlParameter _pGrafico         = new MySqlParameter("_Valor",             _Pregunta.Grafico);

                // The parameters go to Insert in the order listed here, after the entity. Any
                // parameter left out of this list is not sent.
                return Servicio.Insert("fpPreguntasAgregar",                 _Pregunta,       _pPreguntaId,   _pPreguntaPadreId,  _pTipo,       _pControl, 
                                                                            _pCodigo,        _pCodigoPregunta, _pGenero,       _pNombre,       _pParametros, 
                                                                            _pValor,         _pGrafico);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Updates a pregunta through fpPreguntasModificar with the same value set as Agregar,
        /// except that PreguntaId replaces CuestionarioId. It returns nothing.
        /// </summary>
        public void Modificar(Pregunta _Pregunta)
        {
            try
            {
                Servicios<Pregunta> Servicio = new Servicios<Pregunta>();

                // PreguntaId identifies the pregunta to change, and CuestionarioId is not among
                // the values built for this call.
                MySqlParameter _pPreguntaId         = new MySqlParameter("_PreguntaId",        _Pregunta.PreguntaId);
                MySqlParameter _pPreguntaPadreId    = new MySqlParameter("_CuestionarioId",    _Pregunta.PreguntaPadreId);
                MySqlParameter _pTipo               = new MySqlParameter("_Tipo",              _Pregunta.Tipo);
                MySqlParameter _pControl            = new MySqlParameter("_Control",           _Pregunta.Control);
                MySqlParameter _pCodigo             = new MySqlParameter("_Codigo",            _Pregunta.Codigo);
                MySqlParameter _pCodigoPregunta     = new MySqlParameter("_CodigoPregunta",    _Pregunta.CodigoPregunta);
                MySqlParameter _pGenero             = new MySqlParameter("_Genero",            _Pregunta.Genero);
                MySqlParameter _pNombre             = new MySqlParameter("_Codigo",            _Pregunta.Nombre);
                MySqlParameter _pParametros         = new MySqlParameter("_Parametros",        _Pregunta.Parametros);
                MySqlParameter _pValor              = new MySqlParameter("_Valor",             _Pregunta.Valor);
                MySqlParameter _pGrafico            = new MySqlParameter("_Valor",             _Pregunta.Grafico);

                // Keep this argument list in step with the parameters above: a built parameter
                // that is not listed here never reaches the routine.
                Servicio.Update("fpPreguntasModificar",   _Pregunta,    _pPreguntaId,   _pPreguntaPadreId,  _pTipo,         _pControl, 
                                                                        _pCodigo,      _pCodigoPregunta,    _pGenero,       _pNombre,    _pParametros, 
                                                                        _pValor,       _pGrafico); 
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
