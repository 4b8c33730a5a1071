/*
 * Reads and maintains payment methods through MySQL stored procedures, passing named
 * MySqlParameter values to a Servicios<FormaPago> helper. Unlike the establishment and audit
 * classes, no method sends a company id. Consultar is overloaded: a string argument looks up by
 * code, an int looks up by id. Every method rethrows its errors as BaseDatosException with only
 * the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class FormasPago
    {
        private FormasPago()
        { 
        
        }

        /// <summary>
        /// Returns Singleton&lt;FormasPago&gt;.Instancia; because the constructor above is private,
        /// this is the way to get an instance.
        /// </summary>
        public static FormasPago Get()
        { 
            return Singleton<FormasPago>.Instancia;
        }

        /// <summary>
        /// Takes no parameters, so Select receives only the procedure name.
        /// </summary>
        public List<FormaPago> ConsultarOrdenCodigo()
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                return _Servicios.Select("spFormasPagoConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<FormaPago> ConsultarOrdenNombre()
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                return _Servicios.Select("spFormasPagoConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// _Orden goes to the procedure unchanged; what each value selects is decided there, not in
        /// this method.
        /// </summary>
        public List<FormaPago> ConsultarOrdenDias(int _Orden)
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                var _MyParametros01 = new MySqlParameter("_Orden", _Orden);
                return _Servicios.Select("spFormasPagoConsultarOrdenDias", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Chosen when the argument is a string, for example Consultar("01"). An int such as
        /// Consultar(1) binds to the id overload below instead.
        /// </summary>
        public List<FormaPago> Consultar(string codigo)
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                var _MyParametros01 = new MySqlParameter("_Codigo", codigo);
                return _Servicios.Select("spFormasPagoConsultarPorCodigo", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<FormaPago> Consultar(int FormaPagoId)
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                var _MyParametros01 = new MySqlParameter("_FormaPagoId", FormaPagoId);
                return _Servicios.Select("spFormasPagoConsultar", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Calls BaseDatos directly to get a single integer. Unlike the Establecimientos version,
        /// it sends no parameters, so the suggestion does not depend on a company.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spFormasPagoConsultarCodigoSugerido");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends only code, name and days, and returns the int from Insert, the same value
        /// AuditoriaDocumentos treats as a new row's id.
        /// </summary>
        public int Agregar(FormaPago formaPago)
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                var _MyParametros01 = new MySqlParameter("_Codigo", formaPago.Codigo);
                var _MyParametros02 = new MySqlParameter("_Nombre", formaPago.Nombre);
                var _MyParametros03 = new MySqlParameter("_Dias", formaPago.Dias);
                return _Servicios.Insert("spFormasPagoAgregar", formaPago, _MyParametros01, _MyParametros02, _MyParametros03);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the same three fields as Agregar, with _FormaPagoId first to pick the row. All
        /// fields are sent, so the entity must be fully loaded before the call.
        /// </summary>
        public void Modificar(FormaPago formaPago)
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                var _MyParametros01 = new MySqlParameter("_FormaPagoId", formaPago.FormaPagoId);
                var _MyParametros02 = new MySqlParameter("_Codigo", formaPago.Codigo);
                var _MyParametros03 = new MySqlParameter("_Nombre", formaPago.Nombre);
                var _MyParametros04 = new MySqlParameter("_Dias", formaPago.Dias);
                _Servicios.Update("spFormasPagoModificar", formaPago, _MyParametros01, _MyParametros02, _MyParametros03, _MyParametros04);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by id through Execute with no entity. Any failure the procedure raises arrives
        /// at the caller as a BaseDatosException.
        /// </summary>
        public void Eliminar(int formaPagoId)
        {
            try
            {
                var _Servicios = new Servicios<FormaPago>();
                var _MyParametros01 = new MySqlParameter("_FormaPagoId", formaPagoId);
                _Servicios.Execute("spFormasPagoEliminar", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
