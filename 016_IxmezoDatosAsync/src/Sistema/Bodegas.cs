/*
 * Handles data access for bodegas, with each public method mapped to one stored procedure through
 * a new Servicios<Bodega>. For the suggested code it goes through
 * BaseDatos.Get().ExecuteScalarInteger instead. The listings, the code lookup and CodigoSugerido
 * are scoped by an establishment id, while the lookup, updates and delete by BodegaId are not. The
 * class has no fields, so calls share no state and can be made in any order. Every failure
 * surfaces as a BaseDatosException built from the inner message alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Bodegas
    {
        private Bodegas() { }

        public static Bodegas Get() { return Singleton<Bodegas>.Instancia; }

        /// <summary>
        /// Returns the establishment's bodegas in the order the procedure produces.
        /// ConsultarOrdenNombre below differs only in the procedure it names.
        /// </summary>
        public List<Bodega> ConsultarOrdenCodigo(int _EstablecimientoId)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return datos.Select("spBodegasConsultarOrdenCodigo", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Bodega> ConsultarOrdenNombre(int _EstablecimientoId)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return datos.Select("spBodegasConsultarOrdenNombre", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Both the establishment and the code are sent, so the same code under another
        /// establishment is a separate lookup. The result is a list, which callers may find empty.
        /// </summary>
        public List<Bodega> ConsultarPorCodigo(int _EstablecimientoId, string codigo)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);

                return datos.Select("spBodegasConsultarPorCodigo", EstablecimientoId, Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by establishment only and still returns a list, so callers check its count
        /// rather than expecting a single object.
        /// </summary>
        public List<Bodega> ConsultarPredeterminadaPrecioProducto(int _EstablecimientoId)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return datos.Select("spBodegasConsultarPredeterminadaPrecioProducto", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the BodegaId. No establishment is passed, so any effect on other bodegas is
        /// decided inside the procedure.
        /// </summary>
        public void PredeterminadaPrecioProducto(int _BodegaId)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                
                datos.Execute("spBodegasPredeterminarPrecioProducto", BodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes no arguments, so the procedure call carries no id or establishment filter.
        /// </summary>
        public void NoPredeterminadaPrecioProducto()
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                
                datos.Execute("spBodegasNoPredeterminarPrecioProducto");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }



        /// <summary>
        /// Looks up by BodegaId alone, with no establishment filter. The result is still a list
        /// that callers index or count.
        /// </summary>
        public List<Bodega> Consultar(int BodegaId)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter bodegaId = new MySqlParameter("_BodegaId", BodegaId);
                return datos.Select("spBodegasConsultar", bodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the suggested-code calls in the other classes here, this one passes the
        /// establishment id, so the suggestion is computed per establishment.
        /// </summary>
        public int CodigoSugerido(int _EstablecimientoId)
        {
            try
            {
                MySqlParameter estableecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                
                return BaseDatos.Get().ExecuteScalarInteger("spBodegasConsultarCodigoSugerido", estableecimientoId);
            }
                
             catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The bodega object is passed to Insert along with three parameters taken from it. The int
        /// that Insert returns is handed back unchanged.
        /// </summary>
        public int Agregar(Bodega bodega)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter establecimientoId = new MySqlParameter("_EstablecimientoId", bodega.EstablecimientoId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", bodega.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", bodega.Nombre);
                return datos.Insert("spBodegasAgregar", bodega, establecimientoId, codigo, nombre);
            }
            catch (Exception ex)
            {
                    throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only id, code and name are sent, so EstablecimientoId on the object is not among the
        /// update parameters.
        /// </summary>
        public void Modificar(Bodega bodega)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter bodegaId = new MySqlParameter("_BodegaId", bodega.BodegaId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", bodega.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", bodega.Nombre);
                datos.Update("spBodegasModificar", bodega, bodegaId, codigo, nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id alone and returns nothing, so the caller learns of a problem only through
        /// the wrapped exception.
        /// </summary>
        public void Eliminar(int bodegaId)
        {
            try
            {
                Servicios<Bodega> datos = new Servicios<Bodega>();
                MySqlParameter BodegaId = new MySqlParameter("_BodegaId", bodegaId);
                 
                datos.Execute("spBodegasEliminar", BodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
