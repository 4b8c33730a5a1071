using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Clase utilizada para acceder a la tabla Fincas
    /// </summary>
    public class Fincas
    {

        #region Singleton
        /// <summary>
        /// Constructor Singleton
        /// </summary>
        private Fincas() { }
        /// <summary>
        /// Retorna la única instancia de esta clase
        /// </summary>
        /// <returns></returns>
        public static Fincas Get()
        {
            // Same singleton pattern as the other data classes in this namespace; get the instance
            // through Get().
            return Singleton<Fincas>.Instancia;
        }
        #endregion



        /// <summary>
        /// Consultar por orden de codigo
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Clases.Finca> ConsultarOrdenCodigo()
        {
            try
            {
                // The two list methods map rows to Ixmezo.Clases.Finca, while the rest of this
                // class uses Ixmezo.Entidades.Finca, so the results are not the same type.
                Servicios<Ixmezo.Clases.Finca> servicios = new Servicios<Ixmezo.Clases.Finca>();
                return servicios.Select("spFincasConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por orden de nombres
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Clases.Finca> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Clases.Finca> servicios = new Servicios<Ixmezo.Clases.Finca>();
                // Same rows as ConsultarOrdenCodigo, in name order, still mapped to the
                // Ixmezo.Clases type.
                return servicios.Select("spFincasConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por codigo
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Finca> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Finca> servicios = new Servicios<Ixmezo.Entidades.Finca>();
                MySqlParameter param1 = new MySqlParameter("_Codigo", _Codigo);
                // A matching code gives a list; no match gives an empty list.
                return servicios.Select("spFincasConsultarPorCodigo", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por finca 
        /// </summary>
        /// <param name="_FincaId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Finca> Consultar(int _FincaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Finca> servicios = new Servicios<Ixmezo.Entidades.Finca>();
                MySqlParameter param1 = new MySqlParameter("_FincaId", _FincaId);
                return servicios.Select("spFincasConsultar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por finca que incluya el tercero
        /// </summary>
        /// <param name="_FincaId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Tercero> ConsultarTerceros(int _FincaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Tercero> servicios = new Servicios<Ixmezo.Entidades.Tercero>();
                MySqlParameter param1 = new MySqlParameter("_FincaId", _FincaId);
                // Keyed by farm but returns Tercero entities, so the caller gets third parties,
                // not farms.
                return servicios.Select("spFincasConsultarTerceros", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Funciòn utilizada para consultar el codigo sugerido
        /// </summary>
        /// <returns></returns>
        public Int32 CodigoSugerido()
        {
            try
            {
                // Suggested code only; nothing holds it, so concurrent inserts can collide on it.
                return BaseDatos.Get().ExecuteScalarInteger("spFincasConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Función utilizada para agregar la finca
        /// </summary>
        /// <param name="finca"></param>
        /// <returns></returns>
        public Int32 Agregar(Ixmezo.Entidades.Finca finca)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Finca> servicios = new Servicios<Ixmezo.Entidades.Finca>();
                // All four of these parameters carry the name _Codigo but hold different values
                // (parish, enclosure, farm zone, code), so what reaches the procedure depends on
                // how MySqlParameter objects that share one name are bound.
                MySqlParameter param1 = new MySqlParameter("_Codigo", finca.ParroquiaId);
                MySqlParameter param2 = new MySqlParameter("_Codigo", finca.RecintoId);
                MySqlParameter param3 = new MySqlParameter("_Codigo", finca.ZonaFincaId);
                MySqlParameter param4 = new MySqlParameter("_Codigo", finca.Codigo);
                MySqlParameter param5 = new MySqlParameter("_Nombre", finca.Nombre);
                MySqlParameter param6 = new MySqlParameter("_Notas", finca.Notas);
                // Passes six parameters, in the order parish, enclosure, zone, code, name, notes.
                return servicios.Insert("spFincasAgregar", finca, param1, param2, param3, param4, param5, param6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para modificar la finca
        /// </summary>
        /// <param name="finca"></param>
        /// <returns></returns>
        public void Modificar(Ixmezo.Entidades.Finca finca)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Finca> servicios = new Servicios<Ixmezo.Entidades.Finca>();
                // The farm id comes first, and then the same six values as in Agregar.
                MySqlParameter param1 = new MySqlParameter("_FincaId", finca.FincaId);
                MySqlParameter param2 = new MySqlParameter("_Codigo", finca.ParroquiaId);
                MySqlParameter param3 = new MySqlParameter("_Codigo", finca.RecintoId);
                MySqlParameter param4 = new MySqlParameter("_Codigo", finca.ZonaFincaId);
                MySqlParameter param5 = new MySqlParameter("_Codigo", finca.Codigo);
                MySqlParameter param6 = new MySqlParameter("_Nombre", finca.Nombre);
                MySqlParameter param7 = new MySqlParameter("_Notas", finca.Notas);
                // As in Agregar, the three foreign keys and the code share the _Codigo name.
                servicios.Update("spFincasModificar", finca, param1, param2, param3, param4, param5, param6, param7);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Función utilizada para eliminar la finca
        /// </summary>
        /// <param name="provinciaId"></param>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Finca> servicios = new Servicios<Ixmezo.Entidades.Finca>();
                // The parameter is named provinciaId but is sent as _FincaId, so pass a farm id.
                MySqlParameter param1 = new MySqlParameter("_FincaId", provinciaId);
                servicios.Execute("spFincasEliminar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
