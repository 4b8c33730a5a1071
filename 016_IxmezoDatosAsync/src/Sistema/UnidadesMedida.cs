/*
 * Reads and writes units of measure by calling stored procedures. A unit carries a basic-unit id,
 * a Basica flag and a Factor, and two queries use them: one lists the basic units and one lists
 * the units tied to a given basic unit. Each method creates its own Servicios<UnidadMedida>, turns
 * its arguments into underscore-named MySqlParameters, and hands back the procedure's result. With
 * no fields, calls keep no shared state and need no particular order. Every caught exception is
 * rethrown as BaseDatosException with only its message.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class UnidadesMedida
    {
        /// <summary>
        /// The private constructor leaves Get as the way to obtain an instance.
        /// </summary>
        private UnidadesMedida() { }

        public static UnidadesMedida Get()
        {
            // Returns Singleton<UnidadesMedida>.Instancia without change. The class has no state,
            // so every instance acts alike.
            return Singleton<UnidadesMedida>.Instancia;
        }

        public List<UnidadMedida> ConsultarUnidadesBasicas()
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                // Sends no parameters, and which units count as basic is decided by the procedure.
                return servicios.Select("spUnidadesMedidaConsultarBasicas");
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow. The exception type, inner exception and
                // stack trace are dropped.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<UnidadMedida> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                return servicios.Select("spUnidadesMedidaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<UnidadMedida> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                return servicios.Select("spUnidadesMedidaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<UnidadMedida> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                // The code string is forwarded unchanged, and null or empty values are not
                // filtered here.
                MySqlParameter codigop = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spUnidadesMedidaConsultarPorCodigo", new MySqlParameter[] { codigop });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<UnidadMedida> Consultar(int UnidadMedidaId)
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                MySqlParameter unidadMedidaId = new MySqlParameter("_UnidadMedidaId", UnidadMedidaId);
                // The result is a List even for one id, and the caller must handle an empty list.
                return servicios.Select("spUnidadesMedidaConsultar", new MySqlParameter[] { unidadMedidaId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<UnidadMedida> ConsultarPorUnidadBasica(int unidadMedidaBasicaId)
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                // The basic-unit id is the only filter, and the procedure decides which rows match
                // it.
                MySqlParameter unidadMedidaBasicaIdp = new MySqlParameter("_UnidadMedidaBasicaId", unidadMedidaBasicaId);
                return servicios.Select("spUnidadesMedidaConsultarPorUnidadBasica", new MySqlParameter[] { unidadMedidaBasicaIdp });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Reads one integer through BaseDatos, so the suggested code is exactly what the
                // procedure returns.
                return BaseDatos.Get().ExecuteScalarInteger("spUnidadesMedidaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(UnidadMedida unidadMedida)
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                // The id of the new row is not sent. The basic-unit link, code, name, Basica flag
                // and Factor are sent in that order.
                MySqlParameter unidadMedidaBasicaId = new MySqlParameter("_UnidadMedidaBasicaId", unidadMedida.UnidadMedidaBasicaId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", unidadMedida.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", unidadMedida.Nombre);
                MySqlParameter basica = new MySqlParameter("_Basica", unidadMedida.Basica);
                MySqlParameter factor = new MySqlParameter("_Factor", unidadMedida.Factor);
                // The entity is passed to Insert along with the five parameters, and Insert's int
                // result goes back to the caller.
                return servicios.Insert("spUnidadesMedidaAgregar", unidadMedida, new MySqlParameter[] { unidadMedidaBasicaId, codigo, nombre, basica, factor });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(UnidadMedida unidadMedida)
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                // Modificar sends the id, basic-unit id, code, name and factor. _Basica is sent
                // only by Agregar, so this call does not send the Basica flag.
                MySqlParameter unidadMedidaId = new MySqlParameter("_UnidadMedidaId", unidadMedida.UnidadMedidaId);
                MySqlParameter unidadMedidaBasicaId = new MySqlParameter("_UnidadMedidaBasicaId", unidadMedida.UnidadMedidaBasicaId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", unidadMedida.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", unidadMedida.Nombre);
                MySqlParameter factor = new MySqlParameter("_Factor", unidadMedida.Factor);
                // This Update call receives only the parameter array. Unlike Agregar's Insert, it
                // is not given the entity.
                servicios.Update("spUnidadesMedidaModificar", new MySqlParameter[] { unidadMedidaId, unidadMedidaBasicaId, codigo, nombre, factor });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int unidadMedidaId)
        {
            try
            {
                Servicios<UnidadMedida> servicios = new Servicios<UnidadMedida>();
                // The id is sent under _UnidadMedidaId. Nothing is returned, so the caller learns
                // of a failure only through an exception.
                MySqlParameter unidadMedidaIdp = new MySqlParameter("_UnidadMedidaId", unidadMedidaId);
                servicios.Execute("spUnidadesMedidaEliminar", new MySqlParameter[] { unidadMedidaIdp });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}
