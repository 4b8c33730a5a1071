/*
 * Gives the rest of the program read and write access to bank records by calling named stored
 * procedures, mostly through Servicios<Banco> and, for the suggested code, through BaseDatos.
 * Every data method builds its own Servicios<Banco>, binds MySqlParameter values whose names match
 * the procedure's parameters, and returns what the call gives back. The class holds no fields, so
 * no state carries over between calls. The constructor is private, so callers obtain the object
 * through Get. Any failure inside a method is rethrown as BaseDatosException that carries only the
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
    using Banco = Ixmezo.Entidades.Banco;
    public class Bancos
    {
        /// <summary>
        /// Private, so code outside the class cannot create one with new and has to use Get.
        /// </summary>
        private Bancos()
        {

        }

        /// <summary>
        /// Returns the object held by Singleton&lt;Bancos&gt;.Instancia; since the class has no
        /// fields, the instance carries no data of its own.
        /// </summary>
        public static Bancos Get()
        {
            return Singleton<Bancos>.Instancia;
        }

        /// <summary>
        /// Runs spBancosConsultarOrdenCodigo with no parameters. The ordering is decided by the
        /// procedure, not by this code.
        /// </summary>
        public List<Banco> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Banco> servicios = new Servicios<Banco>();
                return servicios.Select("spBancosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed to the new exception, so callers see
                // BaseDatosException whatever the original error was, and this code attaches
                // neither the original type nor its stack trace.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Banco> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Banco> servicios = new Servicios<Banco>();
                return servicios.Select("spBancosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list rather than a single Banco, so the caller picks the match and must handle
        /// an empty result itself.
        /// </summary>
        public List<Banco> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Banco> servicios = new Servicios<Banco>();
                // The procedure receives the value under the name "_Codigo"; renaming one side
                // without the other breaks the binding.
                MySqlParameter parameter = new MySqlParameter("_Codigo", _Codigo);

                return servicios.Select("spBancosConsultarPorCodigo", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lookup by numeric id through spBancosConsultar; the row, if any, is read from the
        /// returned list.
        /// </summary>
        public List<Banco> Consultar(int _BancoId)
        {
            try
            {
                Servicios<Banco> servicios = new Servicios<Banco>();
                MySqlParameter parameter = new MySqlParameter("_BancoId", _BancoId);

                return servicios.Select("spBancosConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads one integer from spBancosConsultarCodigoSugerido, going straight to BaseDatos
        /// because no entity list is mapped.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spBancosConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a bank from six of its fields and returns the integer that Servicios.Insert
        /// produces. BancoId is not sent here, unlike in Modificar.
        /// </summary>
        public int Agregar(Banco banco)
        {
            try
            {
                Servicios<Banco> servicios = new Servicios<Banco>();
                MySqlParameter parameter1 = new MySqlParameter("_Codigo", banco.Codigo);
                MySqlParameter parameter2 = new MySqlParameter("_Nombre", banco.Nombre);
                MySqlParameter parameter3 = new MySqlParameter("_Direccion", banco.Direccion);
                MySqlParameter parameter4 = new MySqlParameter("_Telefonos", banco.Telefonos);
                MySqlParameter parameter5 = new MySqlParameter("_OficialCredito", banco.OficialCredito);
                MySqlParameter parameter6 = new MySqlParameter("_Notas", banco.Notas);

                // The banco object is passed along with the parameters, so Insert has the entity
                // as well as the bound values.
                return servicios.Insert("spBancosAgregar", banco, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same six fields as Agregar plus _BancoId, which comes first and names the row
        /// to change.
        /// </summary>
        public void Modificar(Banco banco)
        {
            try
            {
                Servicios<Banco> servicios = new Servicios<Banco>();
                MySqlParameter parameter1 = new MySqlParameter("_BancoId", banco.BancoId);
                MySqlParameter parameter2= new MySqlParameter("_Codigo", banco.Codigo);
                MySqlParameter parameter3 = new MySqlParameter("_Nombre", banco.Nombre);
                MySqlParameter parameter4 = new MySqlParameter("_Direccion", banco.Direccion);
                MySqlParameter parameter5 = new MySqlParameter("_Telefonos", banco.Telefonos);
                MySqlParameter parameter6 = new MySqlParameter("_OficialCredito", banco.OficialCredito);
                MySqlParameter parameter7 = new MySqlParameter("_Notas", banco.Notas);

                servicios.Update("spBancosModificar", banco, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument named provinciaId is bound as _BancoId for spBancosEliminar.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Banco> servicios = new Servicios<Banco>();
                MySqlParameter parameter = new MySqlParameter("_BancoId", provinciaId);

                // No result is read from Execute, so the caller is not told whether any row was
                // removed.
                servicios.Execute("spBancosEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
