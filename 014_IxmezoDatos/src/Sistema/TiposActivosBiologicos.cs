/*
 * Manages biological-asset types: listings in two orders, lookup by code or by id, a suggested
 * code, and insert, update and delete. Queries and writes each create their own
 * Servicios<TipoActivoBiologico> and call routines whose names start with
 * spTiposActivosBiologicos. CodigoSugerido goes directly to BaseDatos for a single integer. Every
 * method rethrows failures as BaseDatosException carrying the original message.
 */
namespace Ixmezo.Datos.Sistema {
    using System;
    using System.Collections.Generic;
    
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    public class TiposActivosBiologicos {
        TiposActivosBiologicos() {
        }

        /// <summary>
        /// Representa el objeto de datos.
        /// </summary>
        public static TiposActivosBiologicos Get() {
            return Singleton<TiposActivosBiologicos>.Instancia;
        }
        
        /// <summary>
        /// Returns the rows in the order spTiposActivosBiologicosConsultarOrdenCodigo gives them;
        /// ConsultarOrdenNombre below differs only in the routine name.
        /// </summary>
        public List<TipoActivoBiologico> ConsultarOrdenCodigo() {
            try {
                Servicios<TipoActivoBiologico> servicios = new Servicios<TipoActivoBiologico>();

                return servicios.Select("spTiposActivosBiologicosConsultarOrdenCodigo");
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public List<TipoActivoBiologico> ConsultarOrdenNombre() {
            try {
                Servicios<TipoActivoBiologico> servicios = new Servicios<TipoActivoBiologico>();

                return servicios.Select("spTiposActivosBiologicosConsultarOrdenNombre");
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The two Consultar overloads are chosen by argument type. A string code goes to
        /// spTiposActivosBiologicosConsultarPorCodigo, while an int id goes to
        /// spTiposActivosBiologicosConsultar, so Consultar("5") and Consultar(5) call different
        /// routines.
        /// </summary>
        public List<TipoActivoBiologico> Consultar(string codigo) {
            try {
                Servicios<TipoActivoBiologico> servicios = new Servicios<TipoActivoBiologico>();

                var _parameter1 = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spTiposActivosBiologicosConsultarPorCodigo", _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The id overload still returns a List, so callers should take the record from the list
        /// and not assume it holds one.
        /// </summary>
        public List<TipoActivoBiologico> Consultar(int TipoActivoBiologicoId) {
            try {
                Servicios<TipoActivoBiologico> servicios = new Servicios<TipoActivoBiologico>();

                var _parameter1 = new MySqlParameter("_TipoActivoBiologicoId", TipoActivoBiologicoId);

                return servicios.Select("spTiposActivosBiologicosConsultar", _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Skips Servicios and asks BaseDatos for one integer. An empty MySqlParameter array is
        /// passed because this call sends no arguments, and the int that comes back is returned as
        /// it is.
        /// </summary>
        public int CodigoSugerido() {
            try {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposActivosBiologicosConsultarCodigoSugerido"
                                                                                   , new MySqlParameter[] {});
            }
            catch(Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Binds only Codigo and Nombre, with no id, and passes the int returned by Insert straight
        /// to the caller.
        /// </summary>
        public int Agregar(TipoActivoBiologico TipoActivoBiologico) {
            try {
                Servicios<TipoActivoBiologico> servicios = new Servicios<TipoActivoBiologico>();

                var _parameter1 = new MySqlParameter("_Codigo", TipoActivoBiologico.Codigo);
                var _parameter2 = new MySqlParameter("_Nombre", TipoActivoBiologico.Nombre);

                return servicios.Insert("spTiposActivosBiologicosAgregar", TipoActivoBiologico
                                                                          , _parameter1
                                                                          , _parameter2);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Needs TipoActivoBiologicoId set on the entity, because it is bound first, next to the
        /// new Codigo and Nombre, and the entity is passed to Update as well.
        /// </summary>
        public void Modificar(TipoActivoBiologico TipoActivoBiologico) {
            try {
                Servicios<TipoActivoBiologico> servicios = new Servicios<TipoActivoBiologico>();

                var _parameter1 = new MySqlParameter("_TipoActivoBiologicoId", TipoActivoBiologico.TipoActivoBiologicoId);
                var _parameter2 = new MySqlParameter("_Codigo", TipoActivoBiologico.Codigo);
                var _parameter3 = new MySqlParameter("_Nombre", TipoActivoBiologico.Nombre);
                
                servicios.Update("spTiposActivosBiologicosModificar", TipoActivoBiologico
                                                              , _parameter1
                                                              , _parameter2
                                                              , _parameter3);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id through Servicios.Execute instead of Update and returns nothing, so the
        /// caller learns of a problem only through a BaseDatosException.
        /// </summary>
        public void Eliminar(int TipoActivoBiologicoId) {
            try {
                Servicios<TipoActivoBiologico> servicios = new Servicios<TipoActivoBiologico>();

                var _parameter1 = new MySqlParameter("_TipoActivoBiologicoId", TipoActivoBiologicoId);

                servicios.Execute("spTiposActivosBiologicosEliminar", _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
