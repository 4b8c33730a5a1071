/*
 * Business-layer singleton that exposes two read operations on employee third-party records. Each
 * call is passed to the matching data-layer singleton, and any failure is rethrown as a
 * NegocioException that carries only the original message.
 */
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos.Sistema;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;
using System;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using System.Windows.Forms;
using System.IO.Compression;

namespace Ixmezo.Negocio.Sistema
{
    public class TerceroEmpleado
    {
        #region Constructor
        /// <summary>
        /// Private so that instances are obtained only through Get.
        /// </summary>
        private TerceroEmpleado() { }
        #endregion

        #region Metodos Construccion
        public static TerceroEmpleado Get()
        {
            // Every caller shares the one instance that Singleton<TerceroEmpleado> holds.
            return Singleton<TerceroEmpleado>.Instancia;
        }
        #endregion
        #region Metodos Accion
        #region Metodos Consulta
        public List<Entidades.TerceroEmpleado> Consultar(int idTerceroEmpleado)
        {
            try
            {
                return Datos.Sistema.TerceroEmpleado.Get().Consultar(idTerceroEmpleado);
            }
            catch (Exception ex)
            {
                // Only the message text is copied into the new exception; the original exception
                // is not attached to it.
                throw new NegocioException(ex.Message); 
            }
        }

        public List<Entidades.TerceroEmpleado> ConsultarPorTercero(int terceroId)
        {
            try
            {
                return Datos.Sistema.TerceroEmpleado.Get().ConsultarPorTercero(terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion Metodos Consulta
        #endregion Metodos Accion
    }
}
