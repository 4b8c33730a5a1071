/*
 * Reads and writes product serial records through MySQL stored procedures, one method per
 * procedure. Each call creates a Servicios helper typed to the row shape it expects, wraps its
 * arguments in named MySqlParameter objects and passes them to Select, Insert, Update or Execute.
 * Two distinct SerieProducto types are in play, one from Ixmezo.Clases and one from
 * Ixmezo.Entidades. Both namespaces are imported, so every use is fully qualified to avoid
 * ambiguity. Errors are rethrown as BaseDatosException carrying only the message text.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Inventario
{
    public class SeriesProductos
    {
        private SeriesProductos() { }

        /// <summary>
        /// Returns the shared instance from Singleton&lt;SeriesProductos&gt;; the constructor is
        /// private, so this is the way callers obtain one.
        /// </summary>
        public static SeriesProductos Get()
        {
            return Singleton<SeriesProductos>.Instancia;
        }

        /// <summary>
        /// Returns rows in the Ixmezo.Clases form of SerieProducto for one product id, from
        /// spSeriesProductosConsultarOrdenSerie.
        /// </summary>
        public List<Ixmezo.Clases.SerieProducto> ConsultarOrdenSerie(int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.SerieProducto> servicio = new Servicios<Ixmezo.Clases.SerieProducto>();

                MySqlParameter _productoId = new MySqlParameter("_ProductoId", _ProductoId);
                return servicio.Select("spSeriesProductosConsultarOrdenSerie", _productoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Takes a single string of series rather than an id and hands it to the procedure
        /// unchanged, so any splitting or matching is done by the procedure.
        /// </summary>
        public List<Ixmezo.Clases.SerieProducto> ConsultarOrdenProducto(string _Series)
        {
            try
            {
                Servicios<Ixmezo.Clases.SerieProducto> servicio = new Servicios<Ixmezo.Clases.SerieProducto>();

                MySqlParameter _series = new MySqlParameter("_Series", _Series);
                return servicio.Select("spSeriesProductosConsultarOrdenProducto", _series);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Returns DetalleSeriesProductos rows for one product from
        /// spSeriesProductosConsultarDisponibles; which serials count as available is decided by
        /// the procedure.
        /// </summary>
        public List<Ixmezo.Clases.DetalleSeriesProductos> ConsultarDisponibles(int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleSeriesProductos> servicio = new Servicios<Ixmezo.Clases.DetalleSeriesProductos>();

                MySqlParameter _productoId = new MySqlParameter("_ProductoId", _ProductoId);
                return servicio.Select("spSeriesProductosConsultarDisponibles", _productoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Looks up by product id and series text together, returning the Ixmezo.Entidades form of
        /// SerieProducto, unlike ConsultarOrdenSerie.
        /// </summary>
        public List<Ixmezo.Entidades.SerieProducto> ConsultarPorSerie(int _ProductoId, string _Serie)
        {
            try
            {
                Servicios<Ixmezo.Entidades.SerieProducto> servicio = new Servicios<Ixmezo.Entidades.SerieProducto>();

                MySqlParameter daProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter daSerie = new MySqlParameter("_Serie", _Serie);

                return servicio.Select("spSeriesProductosConsultarPorSerie", daProductoId, daSerie);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        public List<Ixmezo.Entidades.SerieProducto> Consultar(int SerieProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.SerieProducto> servicio = new Servicios<Ixmezo.Entidades.SerieProducto>();

                MySqlParameter daSerieProductoId = new MySqlParameter("_SerieProductoId", SerieProductoId);

                return servicio.Select("spSeriesProductosConsultar", daSerieProductoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Takes no parameters, so Select is called with the procedure name alone.
        /// </summary>
        public List<Ixmezo.Entidades.SerieProducto> ConsultarAgrupadasPorSerie()
        {
            try
            {
                Servicios<Ixmezo.Entidades.SerieProducto> servicio = new Servicios<Ixmezo.Entidades.SerieProducto>();
                return servicio.Select("spSeriesProductosConsultarAgrupadasPorSerie");
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        public List<Ixmezo.Clases.MovimientoSerieProducto> ConsultarMovimientos(int _SerieProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.MovimientoSerieProducto> servicio = new Servicios<Ixmezo.Clases.MovimientoSerieProducto>();

                MySqlParameter daSerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProductoId);

                return servicio.Select("spSeriesProductosConsultarMovimientos", daSerieProductoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Inserts a serial record and returns the int from Insert. Only ProductoId and Serie are
        /// sent as parameters, along with the entity itself; the entity's other properties are not
        /// passed as parameters.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.SerieProducto _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.SerieProducto> servicio = new Servicios<Ixmezo.Entidades.SerieProducto>();

                MySqlParameter _productoId = new MySqlParameter("_ProductoId", _SerieProducto.ProductoId);
                MySqlParameter _serie = new MySqlParameter("_Serie", _SerieProducto.Serie);

                return servicio.Insert("spSeriesProductosAgregar", _SerieProducto, _productoId, _serie);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Updates a serial record's text by SerieProductoId; ProductoId is not sent, so this call
        /// does not move a serial to another product.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.SerieProducto _SerieProducto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.SerieProducto> servicio = new Servicios<Ixmezo.Entidades.SerieProducto>();

                MySqlParameter _serieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);
                MySqlParameter _Serie = new MySqlParameter("_Serie", _SerieProducto.Serie);

                servicio.Update("spSeriesProductosModificar", _SerieProducto, _serieProductoId, _Serie);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Deletes by id through Execute rather than Update, passing no entity.
        /// </summary>
        public void Eliminar(int _SerieProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.SerieProducto> servicio = new Servicios<Ixmezo.Entidades.SerieProducto>();

                MySqlParameter _serieProductoId = new MySqlParameter("_SerieProductoId", _SerieProductoId);
                servicio.Execute("spSeriesProductosEliminar", _serieProductoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Sets the stock of one serial record as a decimal; the procedure name uses the singular
        /// spSerieProducto prefix rather than the spSeriesProductos prefix used by the others here.
        /// </summary>
        public void ModificarStock(int _SerieProductoId, decimal _Stock)
        {
            try
            {
                Servicios<Ixmezo.Entidades.SerieProducto> servicio = new Servicios<Ixmezo.Entidades.SerieProducto>();

                MySqlParameter _serieProductoId = new MySqlParameter("_SerieProductoId", _SerieProductoId);
                MySqlParameter _stock = new MySqlParameter("_Stock", _Stock);
                servicio.Update("spSerieProductoModificarStock", _serieProductoId, _stock);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }
    }
}
