/*
 * Lets a form resolve one product from a typed code or name. The text becomes a LIKE pattern for
 * the Sistema product queries. The number of rows decides the path: none gives null, one is used
 * directly, and several open a chooser. The chosen ID is then reloaded as a full record. The
 * ActivosInactivos variants differ only in which query is called and in the flag passed to the
 * chooser.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// Winforms-side product search by code or name: one match is returned at once, several open
    /// frmConsultaProducto to choose one, none returns null. "*" in the text stands for any text.
    /// </summary>
    public class Productos
    {
        /// <summary>
        /// Private, so instances come only through Get and the shared Singleton instance.
        /// </summary>
        private Productos()
        {
        }

        public static Productos Get()
        {
            return Singleton<Productos>.Instancia;
        }

        public Producto BuscarPorCodigo(string codigo)
        {
            // The orden value 1 selects the code queries in Buscar, and 2 selects the name
            // queries. The same number is passed on to frmConsultaProducto.
            return Buscar(1, codigo, false);
        }

        public Producto BuscarPorNombre(string nombre)
        {
            return Buscar(2, nombre, false);
        }

        public Producto BuscarPorCodigoActivosInactivos(string codigo)
        {
            return Buscar(1, codigo, true);
        }

        public Producto BuscarPorNombreActivosInactivos(string nombre)
        {
            return Buscar(2, nombre, true);
        }

        private static Producto Buscar(int orden, string cadbus, bool activosInactivos)
        {
            try
            {
                // A trailing "*" is added and then every "*" becomes "%". So "ab" becomes "ab%"
                // and "a*b" becomes "a%b%".
                string cadena = (cadbus + "*").Replace("*", "%");
                List<Ixmezo.Clases.Productos> productos;
                if (orden == 1)
                {
                    productos = activosInactivos ? Sistema.Productos.Get().ConsultarCodigoActivosInactivos(cadena) : Sistema.Productos.Get().ConsultarCodigo(cadena);
                }
                else
                {
                    productos = activosInactivos ? Sistema.Productos.Get().ConsultarNombreActivosInactivos(cadena) : Sistema.Productos.Get().ConsultarNombre(cadena);
                }
                if (productos.Count == 0)
                {
                    return null;
                }
                // Used only when exactly one row matched. Otherwise it is replaced by the
                // chooser's pick.
                int productoId = productos[0].ProductoId;
                if (productos.Count > 1)
                {
                    // The chooser gets the original text, not the pattern, along with the same
                    // orden and flag, and runs its own search.
                    var consulta = new frmConsultaProducto(orden, cadbus, activosInactivos);
                    consulta.ShowDialog();
                    if (!consulta.OkReturn)
                    {
                        return null;
                    }
                    // ValReturn must hold something Convert.ToInt32 accepts. Otherwise the
                    // exception is caught below and rethrown.
                    productoId = Convert.ToInt32(consulta.ValReturn);
                }
                // Reloads the product by ID and takes the first row, so the result comes from
                // Consultar, not from the search row.
                return Sistema.Productos.Get().Consultar(productoId)[0];
            }
            catch (Exception ex)
            {
                // Only the message is carried into the NegocioException.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
