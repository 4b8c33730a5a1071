/*
 * Looks up and inserts form records through stored procedures. Each method builds a
 * Servicios<Formulario> and its MySqlParameters, and rethrows any failure as a BaseDatosException
 * carrying only the message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Formularios
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private Formularios() { }

        /// <summary>
        /// Retorna instancia de este objeto.
        /// </summary>
        public static Formularios Get()
        {
            return Singleton<Formularios>.Instancia;
        }

        /// <summary>
        /// This overload and the one below share a name and differ only in argument type.
        /// Consultar("5") searches by code via _Codigo, while Consultar(5) searches by identifier
        /// via _FormularioId.
        /// </summary>
        public List<Ixmezo.Entidades.Formulario> Consultar(string codigo)
        {
            try
            {
                Servicios<Formulario> datos = new Servicios<Formulario>();
                MySqlParameter prmCodigo = new MySqlParameter("_Codigo", codigo);
                return datos.Select("spFormulariosConsultarPorCodigo", prmCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Formulario> Consultar(int FormularioId)
        {
            try
            {
                Servicios<Formulario> datos = new Servicios<Formulario>();
                MySqlParameter prmFormularioId = new MySqlParameter("_FormularioId", FormularioId);
                return datos.Select("spFormulariosConsultar", prmFormularioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(Formulario Formulario)
        {
            try
            {
                Servicios<Formulario> datos = new Servicios<Formulario>();
                // The parameter has the same name as its type, and Formulario.Codigo and
                // Formulario.Nombre read the values from the argument passed in. Only those two
                // values go to the procedure as named parameters, alongside the entity.
                MySqlParameter prmCodigo = new MySqlParameter("_Codigo", Formulario.Codigo);
                MySqlParameter prmNombre = new MySqlParameter("_Nombre", Formulario.Nombre);
                return datos.Insert("spFormulariosAgregar", Formulario, prmCodigo, prmNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}
