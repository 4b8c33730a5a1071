using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// 21/01/2016
    /// La clase para gestionar las excepciones del modulo de coactivas rural
    /// </summary>
    public class ExcepcionesCoactivaRural
    {
        #region Constructores
        
        /// <summary>
        /// The constructor is private, so the only instance comes from Get through the shared
        /// Singleton holder.
        /// </summary>
        private ExcepcionesCoactivaRural()
        {

        }

        /// <summary>
        /// 21/01/2016
        /// Obtener la instancia unica de la clase
        /// </summary>
        /// <returns></returns>
        public static ExcepcionesCoactivaRural Get()
        {
            return Singleton<ExcepcionesCoactivaRural>.Instancia;
        }

        #endregion


        #region CRUD

        /// <summary>
        /// 21/01/2016
        /// Obtiene los datos de una excepcion de coactivas rural desde la base de datos de acuerdo con el parametro pasado
        /// </summary>
        /// <param name="excepcionCoactivaId"></param>
        /// <returns></returns>
        public List<ExcepcionCoactivaRural> Consultar(int excepcionCoactivaId)
        {
            try
            {
                // The data layer does the query, and any failure reaches the caller as a
                // NegocioException that keeps only the message, not the stack trace or the inner
                // exception.
                return Datos.ExcepcionesCoactivaRural.Get().Consultar(excepcionCoactivaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 21/01/2016
        /// Obtiene todas las excepciones de coactivas rural desde la base de datos
        /// </summary>
        /// <returns></returns>
        public List<ExcepcionCoactivaRural> ConsultarTodas()
        {
            try
            {
                return Datos.ExcepcionesCoactivaRural.Get().Consultar();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 21/01/2016
        /// Inserta un registro en la tabla de excepciones del modulo de coactivas rural 
        /// </summary>
        public void Agregar(int codCatastral)
        {
            try
            {
                // The exception is keyed only by the rural cadastral code; this layer does no
                // check for duplicates or for a code that does not exist.
                Datos.ExcepcionesCoactivaRural.Get().Agregar(codCatastral);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 21/01/2016
        /// Elimina un registro en la tabla de excepciones del modulo de coactivas rural 
        /// </summary>
        /// <param name="excepcionCoactivaId"></param>
        public void Eliminar(int excepcionCoactivaId)
        {
            try
            {
                // The removal uses the exception id, not the cadastral code that Agregar was
                // given.
                Datos.ExcepcionesCoactivaRural.Get().Eliminar(excepcionCoactivaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion
    }
}
