using System;
using System.Collections.Generic;
using System.Data;

namespace Ixmezo.Negocio.Sistema
{
    public class Productos
    {
        private Productos()
        {
        }

        public static Productos Get()
        {
            return Singleton<Productos>.Instancia;
        }

        public List<Ixmezo.Entidades.Producto> Consultar(int productoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Consultar(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(int _EstablecimientoId, string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(_EstablecimientoId, cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, string genero, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(cadena, genero, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The products of a code with their price in a sale list, kept in the warehouse of the
        /// establishment's price lists.
        /// </summary>
        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int bodegaId, int listaVentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(cadena, bodegaId, Ixmezo.Entorno.Variables.BodegaPreciosProductos.BodegaId, listaVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(int _EstablecimientoId, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(_EstablecimientoId, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarCodigo(cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarCodigo(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarNombre(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarCodigoActivosInactivos(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarCodigoActivosInactivos(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombreActivosInactivos(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Productos.Get().ConsultarNombreActivosInactivos(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarGastoCodigo(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarGastoCodigo(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarGastoNombre(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarGastoNombre(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(int _EstablecimientoId, string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(_EstablecimientoId, cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, string genero, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(cadena, genero, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(int _EstablecimientoId, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(_EstablecimientoId, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, int bodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(cadena, bodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Producto> ConsultarPorCodigoProducto(string _Codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPorCodigoProducto(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Producto> ConsultarPorNombreProducto(string _Nombre)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPorNombreProducto(_Nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.StockBodegas> ConsultarStockBodegas(int ProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarStockBodegas(ProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal CostoBodega(int bodegaId, int productoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().CostoBodega(bodegaId, productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal CostoPromedio(int bodegaId, int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().CostoPromedio(bodegaId, productoId, fechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal CostoPromedioProducto(int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().CostoPromedioProducto(productoId, fechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal Stock(int bodegaId, int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Stock(bodegaId, productoId, fechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal Stock(int productoId, System.DateTime fechaMovimiento, int indice, string operadorIndice)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Stock(productoId, fechaMovimiento, indice, operadorIndice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal Stock(int bodegaId, int productoId, System.DateTime fechaMovimiento, int indice, string operadorIndice)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().Stock(bodegaId, productoId, fechaMovimiento, indice, operadorIndice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public decimal StockDisponible(int bodegaId, int productoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().StockDisponible(bodegaId, productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, int bodegaId, int listaVentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarNombre(cadena, bodegaId, Ixmezo.Entorno.Variables.BodegaPreciosProductos.BodegaId, listaVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The price of a product in a sale list and warehouse; an empty one when it has none.
        /// </summary>
        public Ixmezo.Entidades.PrecioProducto PrecioProducto(int bodegaId, int listaVentaId, int productoId)
        {
            try
            {
                List<Ixmezo.Entidades.PrecioProducto> precios = Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Consultar(bodegaId, productoId, listaVentaId);
                return precios.Count > 0 ? precios[0] : new Ixmezo.Entidades.PrecioProducto();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The products of a class, by code.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorClaseProducto(int claseProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Productos.Get().ConsultarPorClaseProductoOrdenCodigo(claseProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarClaseProducto(int productoId, int claseProductoId)
        {
            try
            {
                Ixmezo.Datos.Sistema.Productos.Get().ModificarClaseProducto(productoId, claseProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int productoId)
        {
            try
            {
                Ixmezo.Datos.Sistema.Productos.Get().Eliminar(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The prices of the products of a line and class (0: all) in a warehouse, one row a product with the
        /// columns utilidad, precio and modificado of each sale list. To correct the price records, each list
        /// a product has no price in gets one at 0 first.
        /// </summary>
        public DataSet ConsultarPreciosPorLineaProductoPorClaseProducto(int orden, int bodegaId, int lineaProductoId, int claseProductoId, bool corregir)
        {
            try
            {
                DataSet precios = Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().ConsultarPorLineaProductoPorClaseProducto(orden, bodegaId, lineaProductoId, claseProductoId);
                if (!corregir)
                    return precios;
                foreach (DataRow fila in precios.Tables[0].Rows)
                    foreach (Ixmezo.Entidades.ListaVenta lista in ListasVenta.Get().ConsultarOrdenOrden())
                        if (PrecioProducto(bodegaId, lista.ListaVentaId, Convert.ToInt32(fila["ProductoId"])).PrecioProductoId == 0)
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Agregar(new Ixmezo.Entidades.PrecioProducto { BodegaId = bodegaId, ListaVentaId = lista.ListaVentaId, ProductoId = Convert.ToInt32(fila["ProductoId"]) });
                return Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().ConsultarPorLineaProductoPorClaseProducto(orden, bodegaId, lineaProductoId, claseProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Saves the prices of the lists whose column modificado + list id is 1 in a row of the table that
        /// ConsultarPreciosPorLineaProductoPorClaseProducto gives: the price of that warehouse, product and list
        /// is changed, or added where there is none.
        /// </summary>
        public void ModificarPrecios(int bodegaId, DataSet precios)
        {
            try
            {
                foreach (DataRow fila in precios.Tables[0].Rows)
                    foreach (DataColumn columna in precios.Tables[0].Columns)
                    {
                        if (!columna.ColumnName.StartsWith("modificado") || Convert.ToInt32(fila[columna]) != 1)
                            continue;
                        string lista = columna.ColumnName.Substring("modificado".Length);
                        Ixmezo.Entidades.PrecioProducto precio = PrecioProducto(bodegaId, Convert.ToInt32(lista), Convert.ToInt32(fila["ProductoId"]));
                        precio.BodegaId = bodegaId;
                        precio.ListaVentaId = Convert.ToInt32(lista);
                        precio.ProductoId = Convert.ToInt32(fila["ProductoId"]);
                        precio.Precio = Convert.ToDecimal(fila["precio" + lista]);
                        precio.PorcentajeUtilidad = Convert.ToDecimal(fila["utilidad" + lista]);
                        if (precio.PrecioProductoId > 0)
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Modificar(precio);
                        else
                            Ixmezo.Datos.Async.Sistema.PreciosProductos.Get().Agregar(precio);
                    }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
