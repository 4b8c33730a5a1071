/*
 * Wraps the stored procedures for production-order activities. Each public method builds
 * MySqlParameter objects from its arguments, runs one named procedure through a new Servicios
 * instance (or through BaseDatos for the suggested code) and returns that call's result or
 * nothing. The class keeps no fields, so calls share no state and can come in any order. Any
 * exception raised while building or running a call is rethrown as a BaseDatosException that
 * carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Produccion
{
    public class ActividadesOrdenProduccion
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances with new and has to go
        /// through Get.
        /// </summary>
        private ActividadesOrdenProduccion()
        {
        }

        /// <summary>
        /// Returns whatever Singleton&lt;ActividadesOrdenProduccion&gt;.Instancia holds; since the
        /// class has no fields, any instance obtained this way behaves the same.
        /// </summary>
        public static ActividadesOrdenProduccion Get()
        {
            return Singleton<ActividadesOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Sends the entity's six values to spActividadesOrdenProduccionAgregar and returns the int
        /// that Servicios.Insert gives back; ActividadOrdenProduccionId is not sent here.
        /// </summary>
        public int Agregar(ActividadOrdenProduccion _ActividadOrdenProduccion)
        {
            try
            {
                Servicios<ActividadOrdenProduccion> actividadOrdenProduccion = new Servicios<ActividadOrdenProduccion>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", _ActividadOrdenProduccion.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", _ActividadOrdenProduccion.Nombre);
                // Values are paired with the procedure by these parameter names, not by the
                // property names: Tipo goes as _Direccion, TipoDato as _Telefonos, Genero as
                // _OficialCredito and Indice as _Notas, the same pairing Modificar uses.
                MySqlParameter pDireccion = new MySqlParameter("_Direccion", _ActividadOrdenProduccion.Tipo);
                MySqlParameter pTelefonos = new MySqlParameter("_Telefonos", _ActividadOrdenProduccion.TipoDato);
                MySqlParameter pOficialCredito = new MySqlParameter("_OficialCredito", _ActividadOrdenProduccion.Genero);
                MySqlParameter pNotas = new MySqlParameter("_Notas", _ActividadOrdenProduccion.Indice);

                return actividadOrdenProduccion.Insert("spActividadesOrdenProduccionAgregar", pCodigo, pNombre, pDireccion, pTelefonos, pOficialCredito, pNotas);
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried into BaseDatosException, so the original exception
                // type, inner exception and stack trace do not reach the caller; every method in
                // this class does the same.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same six values as Agregar plus the key, which goes first under the name
        /// _BancoId; nothing is returned, so the caller learns nothing here about how many rows
        /// changed.
        /// </summary>
        public void Modificar(ActividadOrdenProduccion _ActividadOrdenProduccion)
        {
            try
            {
                Servicios<Banco> banco = new Servicios<Banco>();
                MySqlParameter pBancoId = new MySqlParameter("_BancoId", _ActividadOrdenProduccion.ActividadOrdenProduccionId);
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", _ActividadOrdenProduccion.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", _ActividadOrdenProduccion.Nombre);
                MySqlParameter pDireccion = new MySqlParameter("_Direccion", _ActividadOrdenProduccion.Tipo);
                MySqlParameter pTelefonos = new MySqlParameter("_Telefonos", _ActividadOrdenProduccion.TipoDato);
                MySqlParameter pOficialCredito = new MySqlParameter("_OficialCredito", _ActividadOrdenProduccion.Genero);
                MySqlParameter pNotas = new MySqlParameter("_Notas", _ActividadOrdenProduccion.Indice);

                banco.Update("spActividadesOrdenProduccionModificar", pBancoId, pCodigo, pNombre, pDireccion, pTelefonos, pOficialCredito, pNotas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Goes straight to BaseDatos.Get().ExecuteScalarInteger with no parameters instead of
        /// building a Servicios, and returns the integer the procedure yields.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spActividadesOrdenProduccionConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The code string is passed unchanged, and the result is a list rather than a single
        /// entity, so callers choose the row they need from it.
        /// </summary>
        public List<ActividadOrdenProduccion> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<ActividadOrdenProduccion> actividadOrdenProduccion = new Servicios<ActividadOrdenProduccion>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", _Codigo);

                return actividadOrdenProduccion.Select("spActividadesOrdenProduccionConsultarPorCodigo", pCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument is sent under the name _OrdenProduccionId, so that is the procedure
        /// parameter it fills, whatever the method's own parameter is called.
        /// </summary>
        public List<ActividadOrdenProduccion> Consultar(int _ActividadOrdenProduccionId)
        {
            try
            {
                Servicios<ActividadOrdenProduccion> servicios = new Servicios<ActividadOrdenProduccion>();
                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _ActividadOrdenProduccionId);

                return servicios.Select("spActividadesOrdenProduccionConsultar", pOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes through Execute rather than Update, passing the id under the name _BancoId, as
        /// Modificar does for its key.
        /// </summary>
        public void Eliminar(int actividadOrdenProduccionId)
        {
            try
            {
                Servicios<ActividadOrdenProduccion> banco = new Servicios<ActividadOrdenProduccion>();
                MySqlParameter pBancoId = new MySqlParameter("_BancoId", actividadOrdenProduccionId);

                banco.Execute("spActividadesOrdenProduccionEliminar", pBancoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The three ConsultarOrden methods take no parameters and differ only in the procedure
        /// they call, so the procedure name alone decides which listing comes back.
        /// </summary>
        public List<ActividadOrdenProduccion> ConsultarOrdenIndice()
        {
            try
            {
                Servicios<ActividadOrdenProduccion> banco = new Servicios<ActividadOrdenProduccion>();
                return banco.Select("spActividadesOrdenProduccionConsultarOrdenIndice");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ActividadOrdenProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<ActividadOrdenProduccion> servicios = new Servicios<ActividadOrdenProduccion>();
                return servicios.Select("spActividadesOrdenProduccionConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ActividadOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<ActividadOrdenProduccion> servicios = new Servicios<ActividadOrdenProduccion>();
                return servicios.Select("spActividadesOrdenProduccionConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
