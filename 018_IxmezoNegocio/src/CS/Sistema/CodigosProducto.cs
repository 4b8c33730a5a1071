/*
 * Business-layer access to product codes. Each public method checks or reshapes its input, calls
 * the data-layer class of the same name in Ixmezo.Datos.CS.Sistema, and rewraps any exception as a
 * NegocioException. Looking codes up by product also attaches each code's price tiers. Name
 * searches turn asterisks into percent signs. Adding a code opens a transaction, rejects blank or
 * duplicate codes, and stores the code. It then adds a default price tier through
 * PreciosCodigoProducto and confirms the transaction.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Datos.CS.Sistema;

using Ixmezo.Entorno;

namespace Ixmezo.Negocio.CS.Sistema
{
    public class CodigosProducto
    {
        /// <summary>
        /// The private constructor means instances come only through Get.
        /// </summary>
        private CodigosProducto() { }
            

        public static CodigosProducto Get() 
        {            
            // Every caller receives the shared instance held by Singleton<CodigosProducto>.
            return Singleton<CodigosProducto>.Instancia;
        }


        public List<Entidades.CodigoProducto> Consultar(int productoId)
        {
            try
            {
                List<Entidades.CodigoProducto> codigosProducto = new List<global::Ixmezo.Entidades.CodigoProducto>();
                // The data layer's list replaces the empty list built on the line above.
                codigosProducto = Ixmezo.Datos.CS.Sistema.CodigosProducto.Get().Consultar(productoId);

                foreach (var item in codigosProducto)
                {
                    // Each code costs one more data-layer query, so a product with 5 codes makes 6
                    // queries in all.
                    item.PrecioCodigoProducto = Ixmezo.Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(item.CodigoProductoId);
                }

                return codigosProducto;
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack trace are
                // dropped.
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The data layer's whole list comes back, possibly empty, with no placeholder added.
        /// </summary>
        public List<Entidades.PrecioCodigoProducto> Consultar(int codigoProductoId, decimal cantidad)
        {
            try
            {
                return Ixmezo.Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(codigoProductoId, cantidad);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Clases.Productos> ConsultarCodigo(string cadena)
        {
            try
            {
                return Ixmezo.Datos.CS.Sistema.CodigosProducto.Get().ConsultarCodigo(cadena);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Clases.Productos> ConsultarNombre(string cadena)
        {
            try
            {
                // Appending "*" before the replace makes every search end in a wildcard. For
                // example, "caf*e" becomes "caf%e%". A null or empty string becomes "%".
                cadena = cadena + "*";
                cadena = cadena.Replace("*", "%");

                return Ixmezo.Datos.CS.Sistema.CodigosProducto.Get().ConsultarNombre(cadena);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public List<Clases.Productos> ConsultarCodigo(string cadena, int bodegaId)
        {
            try
            {
                // A warehouse id of zero or less is rejected before any query. The catch below
                // rewraps that NegocioException with the same message.
                if (bodegaId <= 0)
                {
                    throw (new NegocioException("Seleccione una bodega."));
                }


                return Ixmezo.Datos.CS.Sistema.CodigosProducto.Get().ConsultarCodigo(cadena, bodegaId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Clases.Productos> ConsultarNombre(string cadena, int bodegaId)
        {
            try
            {
                // The wildcard shaping matches the one-argument overload; the warehouse check in
                // between does not change it.
                cadena = cadena + "*";

                if (bodegaId <= 0)
                {
                    throw (new NegocioException("Seleccione una bodega."));
                }

                cadena = cadena.Replace("*", "%");
                

                return Ixmezo.Datos.CS.Sistema.CodigosProducto.Get().ConsultarNombre(cadena, bodegaId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public int Agregar(int productoId, string codigo, string nombre, decimal unidadesCaja)
        {
            try
            {
                // The transaction opens before validation, so a blank or duplicate code throws
                // before ConfirmarTransaccion is reached. The returned flag is handed back to
                // ConfirmarTransaccion.
                bool transaccionIniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.AGREGAR_CODIGO_PRODUCTO, Constantes.PERMISOS.PRODUCTOS);

                // Null or empty values are rejected, but whitespace-only strings pass.
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                Entidades.CodigoProducto codigoProducto = new Entidades.CodigoProducto();

                // The duplicate check looks up the code text alone, not limited to this product.
                List<Entidades.CodigoProducto> codigosProducto = Ixmezo.Datos.CS.Sistema.CodigosProducto.Get().ConsultarPorCodigo(codigo);

                if (codigosProducto.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                codigoProducto.ProductoId = productoId;
                codigoProducto.Codigo = codigo;
                codigoProducto.Nombre = nombre;


                int codigoProductoId = Ixmezo.Datos.CS.Sistema.CodigosProducto.Get().Agregar(codigoProducto);

                // The new code's base tier is named "UNIDAD" with units 1 and quantity 1. Its
                // cost, margin, profit, price and selected flag are all 0. That Agregar runs its
                // own IniciarTransaccion/ConfirmarTransaccion pair inside this one.
                PreciosCodigoProducto.Get().Agregar(codigoProductoId, "UNIDAD", 1, 1, 0, 0, 0, 0, 0);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionIniciada);

                // Returns the new code id.
                return codigoProductoId;
            }
            catch (Exception e)
            {
                // Validation failures thrown above are also rewrapped here, keeping their message.
                throw new NegocioException(e.Message);
            }
        }

    }
}
