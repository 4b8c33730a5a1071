using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// 09/02/2016
    /// La clase para gestionar las excepciones del modulo de coactivas urbano
    /// </summary>
    public class ExcepcionesCoactivaUrbano
    {
        #region Constructores

        private ExcepcionesCoactivaUrbano()
        {

        }

        /// <summary>
        /// 09/02/2016
        /// Obtener la instancia unica de la clase
        /// </summary>
        /// <returns></returns>
        public static ExcepcionesCoactivaUrbano Get()
        {
            return Singleton<ExcepcionesCoactivaUrbano>.Instancia;
        }

        #endregion

        #region CRUD

        /// <summary>
        /// 09/02/2016
        /// Obtiene los datos de una excepcion de coactivas urbano desde la base de datos de acuerdo con el parametro pasado
        /// </summary>
        /// <param name="excepcionCoactivaId"></param>
        /// <returns></returns>
        public List<ExcepcionCoactivaUrbano> Consultar(int excepcionCoactivaId)
        {
            try
            {
                return Datos.ExcepcionesCoactivaUrbano.Get().Consultar(excepcionCoactivaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 09/02/2016
        /// Obtiene todas las excepciones de coactivas urbano desde la base de datos
        /// </summary>
        /// <returns></returns>
        public List<ExcepcionCoactivaUrbano> ConsultarTodas()
        {
            try
            {
                return Datos.ExcepcionesCoactivaUrbano.Get().Consultar();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 09/02/2016
        /// Inserta un registro en la tabla de excepciones del modulo de coactivas urbano
        /// </summary>
        public void Agregar(int zona, int sector, int manzana, int lote, int b, int nivel, int pH)
        {
            try
            {
                // The urban property key has seven parts, passed in this order. This layer checks
                // for no duplicates.
                Datos.ExcepcionesCoactivaUrbano.Get().Agregar(zona, sector, manzana, lote, b, nivel, pH);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 09/02/2016
        /// Elimina un registro en la tabla de excepciones del modulo de coactivas urbano
        /// </summary>
        /// <param name="excepcionCoactivaId"></param>
        public void Eliminar(int excepcionCoactivaId)
        {
            try
            {
                // Deletion uses the exception id, not the property key.
                Datos.ExcepcionesCoactivaUrbano.Get().Eliminar(excepcionCoactivaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion
    }
}
