/*
 * Reads and writes province records by calling stored procedures through Servicios<Provincia>,
 * with the suggested code read through BaseDatos instead. Each data method creates its own
 * Servicios<Provincia>, binds MySqlParameter values named like the procedure's parameters, and
 * returns the mapped list or the insert result. The class keeps no state and can only be obtained
 * through Get. Errors inside a method reach the caller as BaseDatosException carrying only the
 * original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Provincias
    {
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private Provincias()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;Provincias&gt;.Instancia; the class has no fields, so the instance
        /// holds no data between calls.
        /// </summary>
        public static Provincias Get()
        {
            return Singleton<Provincias>.Instancia;
        }

        /// <summary>
        /// Runs spProvinciasConsultarOrdenCodigo with no parameters; the ordering comes from the
        /// procedure.
        /// </summary>
        public List<Provincia> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Provincia> servicios = new Servicios<Provincia>();
                return servicios.Select("spProvinciasConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only the message survives the wrap; the original exception type is not passed on
                // by this code.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Provincia> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Provincia> servicios = new Servicios<Provincia>();
                return servicios.Select("spProvinciasConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The string overload searches by code. A call with an int argument goes to the id
        /// overload below instead.
        /// </summary>
        public List<Provincia> Consultar(string codigo)
        {
            try
            {
                Servicios<Provincia> servicios = new Servicios<Provincia>();
                
                MySqlParameter parameter = new MySqlParameter("_Codigo", codigo);

                // The result is a list, so a code with no match is seen by the caller as an empty
                // or unusable list, not as an exception from this method.
                return servicios.Select("spProvinciasConsultarPorCodigo", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lookup by primary id through spProvinciasConsultar, bound as _ProvinciaId.
        /// </summary>
        public List<Provincia> Consultar(int ProvinciaId)
        {
            try
            {
                Servicios<Provincia> servicios = new Servicios<Provincia>();

                MySqlParameter parameter = new MySqlParameter("_ProvinciaId", ProvinciaId);

                return servicios.Select("spProvinciasConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads a single integer through BaseDatos instead of Servicios, since no entity mapping
        /// is needed.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spProvinciasConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Only Codigo and Nombre are sent; the id is not, unlike in Modificar.
        /// </summary>
        public int Agregar(Provincia provincia)
        {
            try
            {
                Servicios<Provincia> servicios = new Servicios<Provincia>();
                MySqlParameter parameter1 = new MySqlParameter("_Codigo", provincia.Codigo);
                MySqlParameter parameter2 = new MySqlParameter("_Nombre", provincia.Nombre);

                // Returns the integer that Servicios.Insert gives back for spProvinciasAgregar,
                // passing the entity along with the two parameters.
                return servicios.Insert("spProvinciasAgregar", provincia, parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same fields as Agregar plus _ProvinciaId first, which names the row to update.
        /// </summary>
        public void Modificar(Provincia provincia)
        {
            try
            {
                Servicios<Provincia> servicios = new Servicios<Provincia>();
                MySqlParameter parameter1 = new MySqlParameter("_ProvinciaId", provincia.ProvinciaId);
                MySqlParameter parameter2 = new MySqlParameter("_Codigo", provincia.Codigo);
                MySqlParameter parameter3 = new MySqlParameter("_Nombre", provincia.Nombre);

                servicios.Update("spProvinciasModificar", provincia, parameter1, parameter2, parameter3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Provincia> servicios = new Servicios<Provincia>();
                MySqlParameter parameter = new MySqlParameter("_ProvinciaId", provinciaId);

                // No result is read from Execute, so an id that matches nothing is not reported as
                // an error here.
                servicios.Execute("spProvinciasEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
