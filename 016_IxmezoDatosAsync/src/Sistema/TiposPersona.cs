/*
 * Reads and writes person-type rows by calling one stored procedure per method. Each method builds
 * its own Servicios<TipoPersona>, wraps each argument in a MySqlParameter whose name starts with
 * an underscore, and returns whatever Servicios or BaseDatos gives back. The class has no fields,
 * so calls share no state and can come in any order. Any exception is rethrown as
 * BaseDatosException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposPersona
    {
        /// <summary>
        /// The private constructor stops other code from calling new, so callers reach the class
        /// through Get.
        /// </summary>
        private TiposPersona() { }

        public static TiposPersona Get()
        {
            // Returns whatever Singleton<TiposPersona>.Instancia supplies. The class holds no
            // fields, so no behaviour depends on which instance that is.
            return Singleton<TiposPersona>.Instancia;
        }

        public List<TipoPersona> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<TipoPersona> servicios = new Servicios<TipoPersona>();
                // No parameters are sent, so the order of the list is set by the procedure, not by
                // this code.
                return servicios.Select("spTiposPersonaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on. The original exception's type, inner exception and
                // stack trace do not reach the caller. Every method in this class catches in the
                // same way.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoPersona> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<TipoPersona> servicios = new Servicios<TipoPersona>();
                return servicios.Select("spTiposPersonaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoPersona> Consultar(string codigo)
        {
            try
            {
                Servicios<TipoPersona> servicios = new Servicios<TipoPersona>();
                // The code string is passed unchanged, including null or empty, and any matching
                // happens inside the procedure.
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spTiposPersonaConsultarPorCodigo", new MySqlParameter[] { Codigo });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoPersona> Consultar(int TipoPersonaId)
        {
            try
            {
                Servicios<TipoPersona> servicios = new Servicios<TipoPersona>();
                // A single id still yields a List. This code does not check whether it holds zero,
                // one or several rows, so the caller must.
                MySqlParameter tipoPersonaId = new MySqlParameter("_TipoPersonaId", TipoPersonaId);
                return servicios.Select("spTiposPersonaConsultar", new MySqlParameter[] { tipoPersonaId });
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
                // Goes through BaseDatos instead of Servicios and reads a single integer, so the
                // suggested code is whatever the procedure computes.
                return BaseDatos.Get().ExecuteScalarInteger("spTiposPersonaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only Codigo and Nombre are sent, the id is left for the database to assign.
        /// </summary>
        public int Agregar(TipoPersona tipoPersona)
        {
            try
            {
                Servicios<TipoPersona> servicios = new Servicios<TipoPersona>();
                MySqlParameter codigo = new MySqlParameter("_Codigo", tipoPersona.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", tipoPersona.Nombre);
                // The entity is handed to Insert together with the parameters, and the int that
                // Insert returns goes straight back to the caller.
                return servicios.Insert("spTiposPersonaAgregar", tipoPersona, new MySqlParameter[] { codigo, nombre });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(TipoPersona tipoPersona)
        {
            try
            {
                Servicios<TipoPersona> servicios = new Servicios<TipoPersona>();
                // The id comes first here because, unlike Agregar, the procedure must know which
                // row to change. The array order is the order in which the parameters are handed
                // over.
                MySqlParameter tipoPersonaId = new MySqlParameter("_TipoPersonaId", tipoPersona.TipoPersonaId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", tipoPersona.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", tipoPersona.Nombre);
                servicios.Update("spTiposPersonaModificar", tipoPersona, new MySqlParameter[] { tipoPersonaId, codigo, nombre });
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
                Servicios<TipoPersona> servicios = new Servicios<TipoPersona>();
                // provinciaId holds the person-type id to delete and is sent as _TipoPersonaId.
                // The method returns nothing, so a caller sees a failed delete only if an
                // exception is thrown.
                MySqlParameter tipoPersonaId = new MySqlParameter("_TipoPersonaId", provinciaId);
                servicios.Execute("spTiposPersonaEliminar", new MySqlParameter[] { tipoPersonaId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}
