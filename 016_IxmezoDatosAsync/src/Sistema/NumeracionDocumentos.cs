using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Entidades = Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// <para>Descripcion:La clase NumeracionDocumentos implementa una clase singleton
    /// de manera static</para>
    /// </summary>
    public class NumeracionDocumentos
    {
        /// <summary>
        /// <para>Descripcion: constructor privado de la clase</para>
        /// </summary>
        private NumeracionDocumentos() { }

        /// <summary>
        /// <para>Descripcion: metodo que permite obtener un acceso a la clase</para>
        /// </summary>
        public static NumeracionDocumentos Get()
        {
            // Every call returns the same shared instance held by Singleton, so this class keeps
            // no per-call state; each method builds its own Servicios and parameters, which keeps
            // concurrent callers from sharing them.
            return Singleton<NumeracionDocumentos>.Instancia;
        }

        /// <summary>
        /// <para>Descripcion: agregar una nueva numeracion de documentos</para>
        /// </summary>
        /// <param name="_NumeracionDocumentos">Objeto de la clase Entidades.NumeracionDocumento</param>
        /// <returns>Retorna el id del numerador</returns>
        public int Agregar(Entidades.NumeracionDocumento _NumeracionDocumentos)
        {
            // Any failure, whether from the connector, the stored procedure or a null argument, is
            // rethrown as BaseDatosException carrying only the message text, so callers must catch
            // that type and the original stack trace is lost.
            try
            {
                Servicios<NumeracionDocumento> servicios = new Servicios<NumeracionDocumento>();

                // Parameter names carry a leading underscore and must match the argument names of
                // spNumeracionDocumentoAgregar; renaming one here without changing the procedure
                // breaks the call.
                var parameter = new MySqlParameter("_ModuloId", _NumeracionDocumentos.ModuloId);
                var parameter1 = new MySqlParameter("_PuntoEmisionId", _NumeracionDocumentos.PuntoEmisionId);
                var parameter2 = new MySqlParameter("_DocumentoId", _NumeracionDocumentos.DocumentoId);
                var parameter3 = new MySqlParameter("_Autorizacion", _NumeracionDocumentos.Autorizacion);
                var parameter4 = new MySqlParameter("_Serie", _NumeracionDocumentos.Serie);
                var parameter5 = new MySqlParameter("_Numero", _NumeracionDocumentos.Numero);
                var parameter6 = new MySqlParameter("_FechaElaboracion", _NumeracionDocumentos.FechaElaboracion);
                var parameter7 = new MySqlParameter("_FechaCaducidad", _NumeracionDocumentos.FechaCaducidad);

                // The entity is passed along with the parameters and the returned int is the id of
                // the new numerator, as the documentation above states.
                return servicios.Insert("spNumeracionDocumentoAgregar", _NumeracionDocumentos, parameter, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7);
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion:Consultar NumeracionDocumentos</para>
        /// </summary>
        /// <param name="_ModuloId">Id del modulo</param>
        /// <param name="_PuntoEmisionId">Id del punto de emision</param>
        /// <returns>Retorna una lista de la clase Clases.NumeracionDocumentos</returns>
        public List<Clases.NumeracionDocumentos> Consultar(int _ModuloId, int _PuntoEmisionId)
        {
            // Both lookups filter by module and emission point; this one returns every document
            // type for the pair, and an unknown pair gives whatever the procedure yields, likely
            // an empty list.
            try
            {
                Servicios<Clases.NumeracionDocumentos> servicios = new Servicios<Clases.NumeracionDocumentos>();
                var parameter = new MySqlParameter("_ModuloId", _ModuloId);
                var parameter1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                return servicios.Select("spNumeracionDocumentoConsultar", parameter, parameter1);
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion:Metodo para consultar la numeracion de documentos a partir de modulo,punto de emision y documento</para>
        /// </summary>
        /// <param name="_ModuloId">Id del modulo</param>
        /// <param name="_PuntoEmisionId">Id del punto de emision</param>
        /// <param name="_DocumentoId">Id del documento</param>
        /// <returns>Retorna una lista de la clase Clases.NumeracionDocumentos</returns>
        public List<Clases.NumeracionDocumentos> Consultar(int _ModuloId, int _PuntoEmisionId, int _DocumentoId)
        {
            // Same as the two-key lookup but narrowed to one document, using a different stored
            // procedure with three arguments.
            try
            {
                Servicios<Clases.NumeracionDocumentos> servicios = new Servicios<Clases.NumeracionDocumentos>();
                var parameter = new MySqlParameter("_ModuloId", _ModuloId);
                var parameter1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var parameter2 = new MySqlParameter("_DocumentoId", _DocumentoId);

                return servicios.Select("spNumeracionDocumentoConsultarPorPuntoEmisionPorDocumento", parameter, parameter1, parameter2);
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: metodo que permite eliminar la numeracion de documentos por el punto de emision</para>
        /// </summary>
        /// <param name="_PuntoEmisionId">id del punto de emision</param>
        public void EliminarPorPuntoEmision(int _PuntoEmisionId)
        {
            // Removes every numbering of the emission point in one call, so it must run before the
            // emission point itself is deleted if the database links them.
            try
            {
                Servicios<Clases.NumeracionDocumentos> servicios = new Servicios<Clases.NumeracionDocumentos>();
                var parameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                servicios.Execute("spNumeracionDocumentoEliminarPorPuntoEmision", parameter);
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void ModificarSerie(int _NumeracionDocumentoId, string _Serie)
        {
            try
            {
                new Servicios<NumeracionDocumento>().Update("spNumeracionDocumentoModificarSerie",
                    new MySqlParameter("_NumeracionDocumentoId", _NumeracionDocumentoId), new MySqlParameter("_Serie", _Serie));
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion:metodo que permite modificar la numeracion de documentos</para>
        /// </summary>
        /// <param name="_NumeracionDocumentos">objeto de la clase Clases.NumeracionDocumentos</param>
        public void Modificar(Clases.NumeracionDocumentos _NumeracionDocumentos)
        {
            try
            {
                Servicios<Clases.NumeracionDocumentos> servicios = new Servicios<Clases.NumeracionDocumentos>();
                // Unlike Agregar, these parameter names have no leading underscore, so they must
                // match spNumeracionDocumentoModificar exactly as written; module, emission point
                // and document cannot be changed through this method.
                var parameter = new MySqlParameter("NumeracionDocumentoId", _NumeracionDocumentos.NumeracionDocumentoId);
                var parameter1 = new MySqlParameter("Autorizacion", _NumeracionDocumentos.Autorizacion);
                var parameter2 = new MySqlParameter("Serie", _NumeracionDocumentos.Serie);
                var parameter3 = new MySqlParameter("Numero", _NumeracionDocumentos.Numero);
                var parameter4 = new MySqlParameter("FechaElaboracion", _NumeracionDocumentos.FechaElaboracion);
                var parameter5 = new MySqlParameter("FechaCaducidad", _NumeracionDocumentos.FechaCaducidad);

                // Update here receives only parameters, without the entity object that the other
                // Update calls pass.
                servicios.Update("spNumeracionDocumentoModificar", parameter, parameter1, parameter2, parameter3, parameter4, parameter5);
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
