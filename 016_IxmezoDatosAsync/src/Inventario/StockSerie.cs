using System;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    /// <summary>
    /// Provee acceso a la entidad StockSerie, que es la que controla el Stock en bodega de cada serie de cada producto serializable.
    /// </summary>
    public class StockSerie
    {
        /// <summary>
        /// The constructor is private so callers go through Get and share one instance.
        /// </summary>
        private StockSerie() { }

        /// <summary>
        /// Proporciona una instancia de <see cref="StockSerie"/> para poder invocar sin problemas el API BDParqueaderos
        /// </summary>
        /// <returns>
        /// Instancia de <see cref="StockSerie"/> para poder invocar el API
        /// </returns>
        public static StockSerie Get()
        {
            return Singleton<StockSerie>.Instancia;
        }

        /// <summary>
        /// Returns the stock of one product series as a single decimal read from
        /// spSerieProductoConsultarStock.
        /// </summary>
        public decimal ConsultarStock(int _SerieProductoId)
        {
            try
            {
                Servicios<StockBodega> services = new Servicios<StockBodega>();

                MySqlParameter serieProductoIdParam = new MySqlParameter("_SerieProductoId", _SerieProductoId);

                // The value is read through BaseDatos as a scalar, so only the first column of the
                // first row is used.
                return BaseDatos.Get().ExecuteScalarDecimal("spSerieProductoConsultarStock", serieProductoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un nuevo Stock de la Serie seleccionada. Normalmente se agrega Stock cuando la serie se recibe de un productor o fabricante.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.StockSerie _StockSerie)
        {
            // Only the series id is sent as a parameter; the entity is passed to Insert alongside
            // it.
            try
            {
                Servicios<Ixmezo.Entidades.StockSerie> services = new Servicios<Ixmezo.Entidades.StockSerie>();

                MySqlParameter serieProductoIdParam = new MySqlParameter("_SerieProductoId", _StockSerie.SerieProductoId);

                // Returns the integer produced by Insert for spStockSerieAgregarStock.
                return services.Insert("spStockSerieAgregarStock", _StockSerie, serieProductoIdParam);
                
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar el Stock de una Serie de mercadería.  Se ejecuta cuando se da de baja una serie del productor.
        /// </summary>
        public void Eliminar(int _SerieProductoId)
        {
            // Removes the stock for every row the procedure matches by series id; the method
            // returns nothing, so callers cannot tell from here whether any row was removed.
            try
            {
                Servicios<Ixmezo.Entidades.StockSerie> services = new Servicios<Ixmezo.Entidades.StockSerie>();

                MySqlParameter serieProductoIdParam = new MySqlParameter("_SerieProductoId", _SerieProductoId);

                services.Execute("spStockSerieEliminarStock", serieProductoIdParam);
            }
            catch (Exception ex)
            {
                // Failures are rethrown as BaseDatosException with only the original message.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
