/*
 * Maintains tax-support records through stored procedures called via
 * Servicios<SustentoTributario>, with the suggested code read through BaseDatos. Each data method
 * builds its own Servicios, binds MySqlParameter values whose names match the procedure
 * parameters, and returns the mapped list or the insert result. The class keeps no fields and is
 * reached through Get. Errors leave every data method as BaseDatosException holding only the
 * original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using SustentoTributario = Ixmezo.Entidades.SustentoTributario;

namespace Ixmezo.Datos.Async.Sistema
{
    public class SustentosTributarios
    {
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private SustentosTributarios()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;SustentosTributarios&gt;.Instancia; the instance holds no data of
        /// its own.
        /// </summary>
        public static SustentosTributarios Get()
        {
            return Singleton<SustentosTributarios>.Instancia;
        }

        /// <summary>
        /// Runs a parameterless procedure; the ordering by code is applied inside it.
        /// </summary>
        public List<SustentoTributario> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<SustentoTributario> servicios = new Servicios<SustentoTributario>();
                return servicios.Select("spSustentosTributariosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried over, so the caller cannot tell a connection error
                // from a mapping error by exception type.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<SustentoTributario> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<SustentoTributario> servicios = new Servicios<SustentoTributario>();
                return servicios.Select("spSustentosTributariosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The string overload searches by code; an int argument selects the id overload instead.
        /// </summary>
        public List<SustentoTributario> Consultar(string codigo)
        {
            try
            {
                Servicios<SustentoTributario> servicios = new Servicios<SustentoTributario>();
                
                MySqlParameter parameter = new MySqlParameter("_Codigo", codigo);

                // A code with no match comes back through the returned list, not as an exception
                // from this method.
                return servicios.Select("spSustentosTributariosConsultarPorCodigo", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lookup by primary id, bound as _SustentoTributarioId.
        /// </summary>
        public List<SustentoTributario> Consultar(int SustentoTributarioId)
        {
            try
            {
                Servicios<SustentoTributario> servicios = new Servicios<SustentoTributario>();

                MySqlParameter parameter = new MySqlParameter("_SustentoTributarioId", SustentoTributarioId);

                return servicios.Select("spSustentosTributariosConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads a single integer through BaseDatos instead of mapping entities.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spSustentosTributariosConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Sends only Codigo and Nombre, not the id, and returns the integer that Servicios.Insert
        /// produces.
        /// </summary>
        public int Agregar(SustentoTributario sustentoTributario)
        {
            try
            {
                Servicios<SustentoTributario> servicios = new Servicios<SustentoTributario>();
                MySqlParameter parameter1 = new MySqlParameter("_Codigo", sustentoTributario.Codigo);
                MySqlParameter parameter2 = new MySqlParameter("_Nombre", sustentoTributario.Nombre);

                return servicios.Insert("spSustentosTributariosAgregar", sustentoTributario, parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same two fields as Agregar, preceded by _SustentoTributarioId, which names the row to
        /// update.
        /// </summary>
        public void Modificar(SustentoTributario sustentoTributario)
        {
            try
            {
                Servicios<SustentoTributario> servicios = new Servicios<SustentoTributario>();
                MySqlParameter parameter1 = new MySqlParameter("_SustentoTributarioId", sustentoTributario.SustentoTributarioId);
                MySqlParameter parameter2 = new MySqlParameter("_Codigo", sustentoTributario.Codigo);
                MySqlParameter parameter3 = new MySqlParameter("_Nombre", sustentoTributario.Nombre);

                servicios.Update("spSustentosTributariosModificar", sustentoTributario, parameter1, parameter2, parameter3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument named provinciaId is bound as _SustentoTributarioId for the delete
        /// procedure.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<SustentoTributario> servicios = new Servicios<SustentoTributario>();
                MySqlParameter parameter = new MySqlParameter("_SustentoTributarioId", provinciaId);

                // No result is read from Execute, so the caller is not told whether any row was
                // removed.
                servicios.Execute("spSustentosTributariosEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
