/*
 * Keeps the catalogue of payment methods in MySQL through stored procedures. It covers lookups
 * ordered by code or name, lookups by code or id, a suggested next code, and add, change and
 * remove. Each method creates its own Servicios<FormaPago> or calls BaseDatos directly, so the
 * class holds no state. Unlike Establecimientos, no call here sends a company id. Failures surface
 * as BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class FormasPago
    {
        #region Singleton
        /// <summary>
        /// The private constructor routes every caller through Get. The instance has no fields to
        /// share.
        /// </summary>
        private FormasPago() { }
        public static FormasPago Get()
        {
            return Singleton<FormasPago>.Instancia;
        }
        #endregion
        #region ConsultarOrdenCodigo

        public List<FormaPago> ConsultarOrdenCodigo()
        {
            try
            {

                Servicios<FormaPago> servicios = new Servicios<FormaPago>();

                // The procedure takes no inputs, so an empty array is passed to fill the parameter
                // list.
                return servicios.Select("spFormasPagoConsultarOrdenCodigo" , new MySqlParameter[]{});
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region ConsultarOrdenNombre

        public List<FormaPago> ConsultarOrdenNombre()
        {
            try
            {

                Servicios<FormaPago> servicios = new Servicios<FormaPago>();

                // Same empty parameter array as ConsultarOrdenCodigo. Only the procedure name
                // differs, and any ordering comes from that procedure.
                return servicios.Select("spFormasPagoConsultarOrdenNombre", new MySqlParameter[] { });
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region Consultar (codigo)

        /// <summary>
        /// Overloads Consultar(int). A string argument binds here and searches by code, even if it
        /// holds only digits, while an int binds to the id lookup.
        /// </summary>
        public List<FormaPago> Consultar(string codigo)
        {
            try
            {
                Servicios<FormaPago> servicios = new Servicios<FormaPago>();
                MySqlParameter _pCodigo = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spFormasPagoConsultarPorCodigo", _pCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region Consultar

        public List<FormaPago> Consultar(int FormaPagoId)
        {
            try
            {
                Servicios<FormaPago> servicios = new Servicios<FormaPago>();
                MySqlParameter _pFormaPagoId = new MySqlParameter("_FormaPagoId", FormaPagoId);
                return servicios.Select("spFormasPagoConsultar", _pFormaPagoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region CodigoSugerido

        /// <summary>
        /// No company scope: one suggested code comes back for the whole catalogue, read through
        /// BaseDatos rather than Servicios.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spFormasPagoConsultarCodigoSugerido", new MySqlParameter[]{});
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Agregar

        /// <summary>
        /// Sends code, name and days, leaving out the id. The int that Insert returns is passed
        /// back as is.
        /// </summary>
        public int Agregar(FormaPago formaPago)
        {
            try
            {
                Servicios<FormaPago> servicios = new Servicios<FormaPago>();
                MySqlParameter _pCodigo = new MySqlParameter("_Codigo", formaPago.Codigo);
                MySqlParameter _pNombre = new MySqlParameter("_Nombre", formaPago.Nombre);
                MySqlParameter _pDias = new MySqlParameter("_Dias", formaPago.Dias);

                return servicios.Insert("spFormasPagoAgregar", formaPago, _pCodigo, _pNombre, _pDias);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Modificar

        /// <summary>
        /// Sends the same three values as Agregar plus _FormaPagoId to pick the row. Keep both
        /// lists aligned when FormaPago gains a field.
        /// </summary>
        public void Modificar(FormaPago formaPago)
        {
            try
            {
                Servicios<FormaPago> servicios = new Servicios<FormaPago>();
                MySqlParameter _pFormaPagoId = new MySqlParameter("_FormaPagoId", formaPago.FormaPagoId);
                MySqlParameter _pCodigo = new MySqlParameter("_Codigo", formaPago.Codigo);
                MySqlParameter _pNombre = new MySqlParameter("_Nombre", formaPago.Nombre);
                MySqlParameter _pDias = new MySqlParameter("_Dias", formaPago.Dias);

                servicios.Update("spFormasPagoModificar", formaPago, _pFormaPagoId, _pCodigo, _pNombre, _pDias);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Eliminar

        /// <summary>
        /// Removes by id through Servicios.Execute, with no entity passed and nothing returned.
        /// </summary>
        public void Eliminar(int formaPagoId)
        {
            try
            {
                Servicios<FormaPago> servicios = new Servicios<FormaPago>();
                MySqlParameter _pFormaPagoId = new MySqlParameter("_FormaPagoId", formaPagoId);
                servicios.Execute("spFormasPagoEliminar", _pFormaPagoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
