/*
 * Reads and writes canton rows through named MySQL stored procedures, one procedure per method.
 * Each method creates a new Servicios<Canton>, or for the suggested code uses BaseDatos.Get(), and
 * wraps its arguments in MySqlParameter objects whose names must match the procedure's declared
 * parameters. It then returns whatever the helper returns. The class is reached through Get, which
 * hands out the instance held by Singleton<Cantones>. It has no fields, so its methods share no
 * state and can be called in any order. Any failure is rethrown as BaseDatosException carrying the
 * original message.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Ixmezo.Entidades;
using System.Windows.Forms;
using System.Transactions;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Sistema
{
    public class Cantones
    {
        //agregado para implementacion singleton
        private Cantones() { }
        /// <summary>
        /// The constructor is private, so code outside the class cannot call new; every caller goes
        /// through this method and gets whatever Singleton&lt;Cantones&gt;.Instancia holds.
        /// </summary>
        public static Cantones Get()
        {
            return Singleton<Cantones>.Instancia;
        }
        //fin
        public List<Canton> ConsultarOrdenCodigo()
        {
            // Every method here uses the same guard: any exception, from building parameters or
            // from the database call, is replaced by a BaseDatosException built from ex.Message
            // alone, so the original exception object and its stack trace are not passed along.
            try
            {
                // A new helper is made on each call; this class keeps none between calls.
                Servicios<Canton> servicios = new Servicios<Canton>();
                // No parameters are sent, so the procedure alone decides which rows come back and
                // in what order.
                return servicios.Select("spCantonesConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public List<Canton> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                // Same as ConsultarOrdenCodigo except for the procedure, and so the row order.
                return servicios.Select("spCantonesConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
 
        public List<Canton> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                // The string is passed to MySqlParameter unchanged, with no trimming or null check
                // in this method.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spCantonesConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends a province id and a code text, in that order, to spCantonesConsultarPorNombre; how
        /// they filter is decided by the procedure.
        /// </summary>
        public List<Canton> ConsultarPorNombre(int _ProvinciaId, string _Codigo)
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                MySqlParameter ProvinciaId = new MySqlParameter("_ProvinciaId", _ProvinciaId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spCantonesConsultarPorNombre", ProvinciaId, Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// A lookup by one id still returns a list, so a caller that wants a single canton has to
        /// take it from the list.
        /// </summary>
        public List<Canton> Consultar(int CantonId)
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                MySqlParameter _CantonId = new MySqlParameter("_CantonId", CantonId);
                return servicios.Select("spCantonesConsultar", _CantonId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The province id goes out as _ProvinciaId; the result holds whatever rows the procedure
        /// returns for that province.
        /// </summary>
        public List<Canton> ConsultarPorProvincia(int ProvinciaId)
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                MySqlParameter _ProvinciaId = new MySqlParameter("_ProvinciaId", ProvinciaId);
                return servicios.Select("spCantonesConsultarPorProvincia", _ProvinciaId);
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
                // Uses BaseDatos instead of Servicios because a single integer is wanted; the
                // procedure gets no parameters, and this method neither checks nor reserves the
                // number it returns.
                return BaseDatos.Get().ExecuteScalarInteger("spCantonesConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The entity is passed to Insert alongside the parameters and the returned int is handed
        /// back to the caller.
        /// </summary>
        public int Agregar(Canton canton)
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                MySqlParameter ProvinciaId = new MySqlParameter("_ProvinciaId", canton.ProvinciaId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", canton.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", canton.Nombre);
                // CantonId is not sent here, unlike in Modificar; only the province, code and name
                // are read from the entity at call time.
                return servicios.Insert("spCantonesAgregar", canton, ProvinciaId, Codigo, Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(Canton canton)
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                MySqlParameter CantonId = new MySqlParameter("_CantonId", canton.CantonId);
                MySqlParameter ProvinciaId = new MySqlParameter("_ProvinciaId", canton.ProvinciaId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", canton.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", canton.Nombre);
                // CantonId is sent first, followed by the three values that Agregar also sends.
                // Nothing from Update is passed back to the caller.
                servicios.Update("spCantonesModificar", CantonId, ProvinciaId, Codigo, Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument, named claseProductoId, is sent as _CantonId, so it has to hold a canton
        /// id.
        /// </summary>
        public void Eliminar(int claseProductoId)
        {
            try
            {
                Servicios<Canton> servicios = new Servicios<Canton>();
                MySqlParameter CantonId = new MySqlParameter("_CantonId", claseProductoId);
                // Execute is used because no rows are read back; the procedure decides what
                // happens when the id matches no row.
                servicios.Execute("spCantonesEliminar", CantonId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
