/*
 * Runs product lookups, stock and cost figures, kardex listings, inventory reports and product
 * writes against named database routines. Each method builds MySqlParameter objects from its
 * arguments and hands them, with a routine name, either to a new Servicios<T> object (Select,
 * Insert, Update or Execute) or to the object returned by BaseDatos.Get() (ExecuteScalarInteger,
 * ExecuteScalarDecimal or ExecuteQueryDataSet). The class keeps no fields, so calls share no state
 * here and need no particular order. Instance methods are reached through Get, while the movement
 * and kardex methods are static. A failure inside any try block is rethrown as BaseDatosException
 * carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Transactions;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;


namespace Ixmezo.Datos.Sistema
{
    /// <summary>
    /// Holds no fields. Each method builds its own parameter objects on every call, and its own
    /// Servicios&lt;T&gt; where it uses one, so repeated calls cannot see each other's argument
    /// values through this class. The many same-named overloads are told apart only by the count
    /// and order of their argument types. Read a signature before passing integers by position.
    /// </summary>
    public class Productos
    {
        /// <summary>
        /// Private and empty, so code outside this class cannot write new Productos(). Instance
        /// members are reached through Get, and the static movement and kardex members need no
        /// instance at all.
        /// </summary>
        private Productos()
        {
        }

        /// <summary>
        /// Returns whatever Singleton&lt;Productos&gt;.Instancia holds. Because the class carries
        /// no state, callers that share that object share no data through it.
        /// </summary>
        public static Productos Get()
        {
            return Singleton<Productos>.Instancia;
        }

        /// <summary>
        /// Returns the Int32 that BaseDatos.Get().ExecuteScalarInteger yields for the routine
        /// spProductoConsultarNumeroProductosIngresados. The routine is called with no parameters,
        /// so no filter is applied from this side.
        /// </summary>
        public Int32 ConsultarNumeroProductosIngresados()
        {
            // The try block covers every step, so an exception from any part of the body becomes a
            // BaseDatosException, not only one raised by the database call itself.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();                                                
                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarNumeroProductosIngresados");
            }
            catch (Exception ex)
            {
                // Every method in the class ends with this same wrap. Callers therefore catch one
                // exception type, BaseDatosException. Only ex.Message is handed to its
                // constructor, so the exception object itself is not passed on by this code.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends two product ids to spProductosUnificar through Execute and returns nothing, so a
        /// caller learns of a failure only through the BaseDatosException thrown below. Example:
        /// Unificar(15, 42) sends _ProductoId=15 and _ProductoNuevoId=42. Nothing here checks that
        /// the ids differ or exist, and swapping the arguments swaps which id fills which slot.
        /// </summary>
        public void Unificar(Int32 _ProductoId, Int32 _ProductoNuevoId)
        {
            try
            {
                Servicios<Entidades.CuentaContable> servicios = new Servicios<Entidades.CuentaContable>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroProductoNuevoId = new MySqlParameter("_ProductoNuevoId", _ProductoNuevoId);
                servicios.Execute("spProductosUnificar", parametroProductoId, parametroProductoNuevoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the rows of spProductoConsultarGastoPorCodigo as Clases.Productos objects. The
        /// search text is passed exactly as given: no trimming, no wildcard added and no check for
        /// an empty string happen in this method.
        /// </summary>
        public List<Clases.Productos> ConsultarGastoCodigo(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                return servicios.Select("spProductoConsultarGastoPorCodigo", parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ConsultarGastoCodigo, with the routine spProductoConsultarGastoPorNombre.
        /// The text travels under the parameter name _Codigo, the same name the code searches use.
        /// </summary>
        public List<Clases.Productos> ConsultarGastoNombre(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                return servicios.Select("spProductoConsultarGastoPorNombre", parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The one-argument code search. Its overloads add establishment, bodega, genero, sales
        /// list and line filters, and only the position of String and Int32 arguments tells them
        /// apart. ConsultarCodigo("A10") reaches this routine, ConsultarCodigo("A10", 3) reaches
        /// the bodega routine, and ConsultarCodigo("A10", 3, 8) reaches the line routine.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigo(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                return servicios.Select("spProductoConsultarPorCodigo", parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same single code text as ConsultarCodigo(String). The only difference is the
        /// routine name, spProductoConsultarPorCodigoActivosInactivos. No filtering by active state
        /// happens in this method, so which rows come back is decided entirely by that routine.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigoActivosInactivos(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                return servicios.Select("spProductoConsultarPorCodigoActivosInactivos", parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Establishment id first, code second. Example: ConsultarCodigo(2, "A10") sends
        /// _EstablecimientoId=2 and _Codigo="A10" to
        /// spProductoConsultarPorCodigoPorEstablecimiento. Writing ConsultarCodigo("A10", 2)
        /// instead compiles against the bodega overload and sends 2 as _BodegaId, so the order of
        /// the arguments chooses the filter.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigo(Int32 _EstablecimientoId, String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                return servicios.Select("spProductoConsultarPorCodigoPorEstablecimiento", parametroEstablecimientoId, parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches by supplier code, sending the text as _CodigoProveedor instead of _Codigo. The
        /// variants with a bodega, sales lists or a line build the same parameter and add more
        /// after it.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigoProveedor(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigoProveedor = new MySqlParameter("_CodigoProveedor", cadena);
                return servicios.Select("spProductoConsultarPorCodigoProveedor", parametroCodigoProveedor);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Name counterpart of ConsultarCodigo(String), sending the text as _Nombre to
        /// spProductoConsultarPorNombre. Most of its overloads mirror the code overloads argument
        /// for argument, so the same positional rules apply. The line-filtered name searches are
        /// the separately named ConsultarNombrePorLinea methods.
        /// </summary>
        public List<Clases.Productos> ConsultarNombre(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                return servicios.Select("spProductoConsultarPorNombre", parametroNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same single _Nombre parameter as ConsultarNombre(String). Only the routine
        /// name differs, so which rows are included is left wholly to
        /// spProductoConsultarPorNombreActivosInactivos.
        /// </summary>
        public List<Clases.Productos> ConsultarNombreActivosInactivos(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                return servicios.Select("spProductoConsultarPorNombreActivosInactivos", parametroNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Example: ConsultarNombre(4, "tornillo") sends establishment 4 together with the name
        /// text. Swapping the arguments to ConsultarNombre("tornillo", 4) compiles against the
        /// bodega overload and reads 4 as _BodegaId.
        /// </summary>
        public List<Clases.Productos> ConsultarNombre(Int32 _EstablecimientoId, String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                return servicios.Select("spProductoConsultarPorNombrePorEstablecimiento", parametroEstablecimientoId, parametroNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches by class name inside one establishment. The text goes as _NombreClase, so the
        /// routine receives it under a different name from the product-name searches. The leading
        /// underscore is part of the method name and callers must write it as shown.
        /// </summary>
        public List<Clases.Productos> _ConsultarPorNombreClaseProducto(Int32 _EstablecimientoId, String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroNombreClase = new MySqlParameter("_NombreClase", cadena);
                return servicios.Select("spProductoConsultarPorNombrePorEstablecimientoClaseProducto", parametroEstablecimientoId, parametroNombreClase);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same class-name search with no establishment id, calling
        /// spProductoConsultarPorNombreClaseProducto with the single _NombreClase parameter.
        /// </summary>
        public List<Clases.Productos> _ConsultarPorNombreClaseProducto(String cadena)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombreClase = new MySqlParameter("_NombreClase", cadena);
                return servicios.Select("spProductoConsultarPorNombreClaseProducto", parametroNombreClase);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Code search in one bodega. The three-argument ConsultarCodigo(String, Int32, Int32)
        /// further down is the line overload. So ConsultarCodigo("A10", 3) filters by bodega 3,
        /// while ConsultarCodigo("A10", 3, 8) reads 3 as the line id and 8 as the bodega id.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigo(String cadena, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorCodigoPorBodega", parametroCodigo, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Establishment, then code, then bodega. The integers sit on both sides of the string,
        /// which is what separates this overload from the line overload (String, Int32, Int32).
        /// Example: ConsultarCodigo(1, "A10", 3) sends establishment 1 and bodega 3.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigo(Int32 _EstablecimientoId, String cadena, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorCodigoPorEstablecimientoPorBodega", parametroEstablecimientoId, parametroCodigo, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a genero text after the code. Both strings are taken by position, so
        /// ConsultarCodigo("A10", "M", 3) sends code A10 and genero M. Reversing the two strings
        /// sends M as the code, and nothing here notices.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigo(String cadena, String genero, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroGenero = new MySqlParameter("_Genero", genero);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorGeneroPorCodigoPorBodega", parametroCodigo, parametroGenero, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Combines establishment, code, genero and bodega. The parameters go to Select in that
        /// order, which is not the order of the words in the routine name. Keep this list in step
        /// with the routine's own parameter list, not with its name.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigo(Int32 establecimientoId, String cadena, String genero, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", establecimientoId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroGenero = new MySqlParameter("_Genero", genero);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorGeneroPorEstablecimientoPorCodigoPorBodega", parametroEstablecimientoId, parametroCodigo, parametroGenero, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Supplier-code search in one bodega. There is no three-argument ConsultarCodigoProveedor;
        /// the line-filtered variant is ConsultarCodigoProveedorPorLinea, so a stray third integer
        /// here fails to compile rather than picking another filter.
        /// </summary>
        public List<Clases.Productos> ConsultarCodigoProveedor(String cadena, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigoProveedor = new MySqlParameter("_CodigoProveedor", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodega", parametroCodigoProveedor, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Name search in one bodega. ConsultarNombre has no (String, Int32, Int32) overload, so
        /// ConsultarNombre("x", 3, 8) matches nothing; line filtering for names goes through
        /// ConsultarNombrePorLinea.
        /// </summary>
        public List<Clases.Productos> ConsultarNombre(String cadena, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorNombrePorBodega", parametroNombre, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Establishment and bodega around the name text. The order passed to Select,
        /// establishment, name, bodega, follows the order of the words in the routine name
        /// spProductoConsultarPorNombrePorEstablecimientoPorBodega.
        /// </summary>
        public List<Clases.Productos> ConsultarNombre(Int32 _EstablecimientoId, String cadena, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorNombrePorEstablecimientoPorBodega", parametroEstablecimientoId, parametroNombre, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Name, genero and bodega. As in the code variant, the two strings are taken by position,
        /// with no check that the second one holds a genero value.
        /// </summary>
        public List<Clases.Productos> ConsultarNombre(String cadena, String genero, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroGenero = new MySqlParameter("_Genero", genero);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorGeneroPorNombrePorBodega", parametroNombre, parametroGenero, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Passes establishment, name, genero and bodega to Select in the same order as the
        /// four-argument code variant. A change to one of these routines' parameter order usually
        /// has to be mirrored in its sibling method.
        /// </summary>
        public List<Clases.Productos> ConsultarNombre(Int32 establecimientoId, String cadena, String genero, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", establecimientoId);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroGenero = new MySqlParameter("_Genero", genero);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorGeneroPorEstablecimientoPorNombrePorBodega", parametroEstablecimientoId, parametroNombre, parametroGenero, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Class-name search in one bodega through spProductoConsultarPorClasePorBodega, sending
        /// the text as _NombreClase. This public name has no leading underscore, unlike the other
        /// two class searches.
        /// </summary>
        public List<Clases.Productos> ConsultarPorNombreClaseProducto(String cadena, Int32 bodegaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombreClase = new MySqlParameter("_NombreClase", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                return servicios.Select("spProductoConsultarPorClasePorBodega", parametroNombreClase, parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //BodegaListaVenta
        public List<Clases.Productos> ConsultarCodigo(Int32 _EstablecimientoId,
            String cadena,
            Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {

            // Five-argument code search with establishment, bodega, bodega sales list and sales
            // list. Example: ConsultarCodigo(1, "A10", 3, 6, 9) sends _EstablecimientoId=1,
            // _Codigo=A10, _BodegaId=3, _BodegaListaVentaId=6 and _ListaVentaId=9. The sibling
            // with the string first, (String, Int32 ×4), reads its first integer as a line id
            // instead.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);                
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                // The routine name shortens the establishment filter to Est. It is passed as a
                // plain string, so the text has to match the routine's name exactly; the compiler
                // cannot check it.
                return servicios.Select("spProductoConsultarPorCodigoPorEstPorBodegaPorListaVenta", parametroEstablecimientoId,
                    parametroCodigo, parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Clases.Productos> ConsultarCodigo(String cadena,
            Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {

            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();                
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                return servicios.Select("spProductoConsultarPorCodigoPorBodegaPorListaVenta",
                    parametroCodigo, parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }


        public List<Clases.Productos> ConsultarCodigoProveedor(String cadena,
            Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            // Supplier-code search narrowed by bodega and both sales list ids. Select receives the
            // supplier code first, then bodega, bodega list and sales list, in the same order as
            // the arguments.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                
                MySqlParameter parametroCodigoProveedor = new MySqlParameter("_CodigoProveedor", cadena);
                
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodegaPorListaVenta",
                    parametroCodigoProveedor, parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarNombre(String cadena,
            Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            // Name counterpart of the four-argument code search. It sends _Nombre with the same
            // three ids in the same order to spProductoConsultarPorNombrePorBodegaPorListaVenta.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                return servicios.Select("spProductoConsultarPorNombrePorBodegaPorListaVenta",
                    parametroNombre, parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarNombre(Int32 _EstablecimientoId, String cadena, Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            // Five-argument name search with the establishment first. The integer before the
            // string is what tells it apart from ConsultarNombre(String, Int32, Int32, Int32).
            // Example: ConsultarNombre(1, "perno", 3, 6, 9) sends establishment 1, bodega 3,
            // bodega list 6 and sales list 9.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                return servicios.Select("spProductoConsultarPorNombrePorEstPorBodegaPorListaVenta",
                    parametroEstablecimientoId, parametroNombre, parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Clases.Productos> ConsultarPorNombreClaseProducto(String cadena, Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            // Class search narrowed by bodega and both sales lists. Select receives the class
            // text, bodega, bodega list and sales list in the same order as the arguments.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombreClase = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                return servicios.Select("spProductoConsultarPorClasePorBodegaPorListaVenta",
                    parametroNombreClase, parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }


        // Linea Producto
        public List<Clases.Productos> ConsultarCodigo(String cadena, Int32 lineaProductoId, Int32 bodegaId)
        {
            // Code search by line and bodega. The caller passes the line before the bodega, but
            // Select receives code, bodega, line, which is the order in the routine name
            // spProductoConsultarPorCodigoPorBodegaPorLinea. ConsultarCodigo("A10", 5, 2)
            // therefore sends _BodegaId=2 and _LineaProductoId=5.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);                
                return servicios.Select("spProductoConsultarPorCodigoPorBodegaPorLinea", parametroCodigo,
                    parametroBodegaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarCodigoProveedorPorLinea(String cadena, Int32 lineaProductoId,  Int32 bodegaId)
        {
            // Uses the same ordering as the line code search: the caller gives line before bodega,
            // and Select receives supplier code, bodega, line.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigoProveedor = new MySqlParameter("_CodigoProveedor", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);
                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodegaPorLinea", parametroCodigoProveedor,
                    parametroBodegaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarNombrePorLinea(String cadena, Int32 lineaProductoId,  Int32 bodegaId)
        {
            // Name search by line and bodega. Example: ConsultarNombrePorLinea("perno", 5, 2)
            // sends _Nombre=perno, then _BodegaId=2, then _LineaProductoId=5, in that order.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);
                return servicios.Select("spProductoConsultarPorNombrePorBodegaPorLinea", parametroNombre,
                    parametroBodegaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarClasePorLinea(String cadena, Int32 lineaProductoId, Int32 bodegaId)
        {
            // Class-name search by line and bodega, sending the text as _NombreClase. Its
            // five-argument overload adds the two sales list ids after the bodega.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombreClase = new MySqlParameter("_NombreClase", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);
                return servicios.Select("spProductoConsultarPorClasePorBodegaPorLinea", parametroNombreClase,
                    parametroBodegaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        //Linea Producto - Lista Venta
        public List<Clases.Productos> ConsultarCodigo(String cadena, 
            Int32 lineaProductoId, 
            Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            // Line and sales-list code search. The caller's order is code, line, bodega, bodega
            // list, sales list. Select receives code, bodega, bodega list, sales list, line, so
            // the line id moves from second place to last.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);
                return servicios.Select("spProductoConsultarPorCodigoPorBodegaPorListaVentaPorLinea", parametroCodigo, 
                    parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarCodigoProveedorPorLinea(String cadena, Int32 lineaProductoId, 
            Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigoProveedor = new MySqlParameter("_CodigoProveedor", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);
                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodegaPorListaVentaLinea", parametroCodigoProveedor, 
                    parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarNombrePorLinea(String cadena, Int32 lineaProductoId, 
            Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            // Five-argument name search. Like the other PorLinea methods, it takes the line before
            // the bodega from the caller and puts the line parameter last in the call to Select.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);
                return servicios.Select("spProductoConsultarPorNombrePorBodegaPorListaVentaPorLinea", parametroNombre,
                    parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        public List<Clases.Productos> ConsultarClasePorLinea(String cadena, Int32 lineaProductoId, Int32 bodegaId,
            Int32 BodegaListaVentaId,
            Int32 listaVentaId)
        {
            // Class search by line, bodega and both sales lists. It sends the text as _NombreClase
            // and places the line id last, as its siblings do.
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroNombreClase = new MySqlParameter("_NombreClase", cadena);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroBodegaListaVentaId = new MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySqlParameter parametroListaVentaId = new MySqlParameter("_ListaVentaId", listaVentaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", lineaProductoId);
                return servicios.Select("spProductoConsultarPorClasePorBodegaPorListaVentaPorLinea", parametroNombreClase,
                    parametroBodegaId, parametroBodegaListaVentaId, parametroListaVentaId, parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }



        /// <summary>
        /// Parameterless listing returned as Entidades.Producto objects rather than the
        /// Clases.Productos rows the searches use. The sorting is done by
        /// spProductoConsultarOrdenCodigo, not in this method.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarOrdenCodigo()
        {
            try
            {
            // A new Servicios object is built on every call, so nothing from one listing is held
            // for the next.
            Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();                                                
            return servicios.Select("spProductoConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }        
        /// <summary>
        /// Same as ConsultarOrdenCodigo but calls the routine for name order. Neither method
        /// filters, so each returns whatever rows its routine yields.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarOrdenNombre()
        {
            try
            {
            Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();                                                
            return servicios.Select("spProductoConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists Entidades.Producto rows for one _Genero value. The string is passed as given, with
        /// no check or normalisation here.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorGeneroOrdenNombre(String _Genero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroGenero = new MySqlParameter("_Genero", _Genero);                
                return servicios.Select("spProductoConsultarPorGeneroOrdenNombre", parametroGenero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Filters by a class id and leaves the order to the routine. Its twin,
        /// ConsultarPorClaseProductoOrdenNombre, takes the same id and differs only in the routine
        /// name.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorClaseProductoOrdenCodigo(Int32 claseProductoId)
        {
            try
            {
            Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
            MySqlParameter parametroClaseProductoId = new MySqlParameter("_ClaseProductoId", claseProductoId);                                                
            return servicios.Select("spProductoConsultarPorClaseProductoOrdenCodigo", parametroClaseProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Identical input to the OrdenCodigo twin; only the routine name
        /// spProductoConsultarPorClaseProductoOrdenNombre differs.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorClaseProductoOrdenNombre(Int32 claseProductoId)
        {
            try
            {
            Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
            MySqlParameter parametroClaseProductoId = new MySqlParameter("_ClaseProductoId", claseProductoId);                                                
            return servicios.Select("spProductoConsultarPorClaseProductoOrdenNombre", parametroClaseProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Line-id counterpart of the class listings, sending _LineaProductoId. It pairs with
        /// ConsultarPorLineaProductoOrdenNombre, which takes the same id.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorLineaProductoOrdenCodigo(Int32 _LineaProductoId)
        {
            try
            {
            Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
            MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);                                                
            return servicios.Select("spProductoConsultarPorLineaProductoOrdenCodigo", parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same id as the OrdenCodigo twin, sent to the name-ordered routine.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorLineaProductoOrdenNombre(Int32 _LineaProductoId)
        {
            try
            {
            Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
            MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);                                                
            return servicios.Select("spProductoConsultarPorLineaProductoOrdenNombre", parametroLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }



        /// <summary>
        /// Fetches by product id but returns a List&lt;Entidades.Producto&gt;. A caller that wants
        /// one product takes an element from the list and should check the count before indexing.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> Consultar(Int32 productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);                
                return servicios.Select("spProductoConsultar", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a code and returns Clases.Productos rows from
        /// spProductoConsultarClaseProductoPorCodigo. This is the search row type, unlike
        /// ConsultarPorCodigoProducto, which returns Entidades.Producto objects for a code.
        /// </summary>
        public List<Clases.Productos> ConsultarClaseProductoPorCodigo(String _Codigo)
        {            
            try
            {
                Servicios<Clases.Productos> servicios = new Servicios<Clases.Productos>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spProductoConsultarClaseProductoPorCodigo", parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }



        /// <summary>
        /// Code lookup returning Entidades.Producto objects. The Int32-first overload adds an
        /// establishment filter, following the same establishment-before-text order as
        /// ConsultarCodigo.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorCodigoProducto(String _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spProductoConsultarPorCodigoProducto", parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Example: ConsultarPorCodigoProducto(2, "A10") sends _EstablecimientoId=2 and _Codigo=A10
        /// to spProductoConsultarPorCodigoProductoPorEstablecimiento.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorCodigoProducto(Int32 _EstablecimientoId, String _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spProductoConsultarPorCodigoProductoPorEstablecimiento", parametroEstablecimientoId, parametroCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Name lookup returning Entidades.Producto objects. The establishment overload that
        /// follows keeps the same argument order.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorNombreProducto(String _Nombre)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", _Nombre);
                return servicios.Select("spProductoConsultarPorNombreProducto", parametroNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the establishment id before the name, the same order as the other establishment
        /// overloads, to spProductoConsultarPorNombreProductoPorEstablecimiento.
        /// </summary>
        public List<Ixmezo.Entidades.Producto> ConsultarPorNombreProducto(Int32 _EstablecimientoId, String _Nombre)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", _Nombre);
                return servicios.Select("spProductoConsultarPorNombreProductoPorEstablecimiento", parametroEstablecimientoId, parametroNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads an Int32 for one establishment from spProductoCodigoSugeridoConsultar through
        /// ExecuteScalarInteger. CodigoSugerido and CodigoSugeridoSinActualizar take the same
        /// single id and differ only in the routine they name. This layer adds no logic, so choose
        /// among them by routine.
        /// </summary>
        public Int32 CodigoSugeridoConsultar(Int32 _EstablecimientoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CodigoProducto> servicios = new Servicios<Ixmezo.Entidades.CodigoProducto>();
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spProductoCodigoSugeridoConsultar",parametroEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends only _EstablecimientoId to spProductoConsultarCodigoSugerido and returns the Int32
        /// from ExecuteScalarInteger. It does not use a Servicios object.
        /// </summary>
        public Int32 CodigoSugerido(Int32 _EstablecimientoId)
        {
            try
            {
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarCodigoSugerido", parametroEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same input and return type as CodigoSugerido. Any difference in behaviour lies in
        /// spProductoConsultarCodigoSugeridoSinActualizar, not in this method.
        /// </summary>
        public Int32 CodigoSugeridoSinActualizar(Int32 _EstablecimientoId)
        {
            try
            {
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarCodigoSugeridoSinActualizar", parametroEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Writes through Execute and returns nothing, so a failure shows up only as the
        /// BaseDatosException thrown from the catch.
        /// </summary>
        public void CodigoSugeridoModificar(Int32 _EstablecimientoId, Int32 _Codigo)
        {
            try
            {
                Servicios<Entidades.CuentaContable> servicios = new Servicios<Entidades.CuentaContable>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _EstablecimientoId);
                MySqlParameter parametroProductoNuevoId = new MySqlParameter("_ProductoNuevoId", _Codigo);
                servicios.Execute("spProductoCodigoSugeridoModificar", parametroProductoId, parametroProductoNuevoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Reads the code numbering integer for one establishment. The matching writer,
        /// ModificarNumeracionCodigo, calls a routine with a different naming pattern,
        /// spCodigoProductoModificar.
        /// </summary>
        public Int32 ConsultarNumeracionCodigo(Int32 _EstablecimientoId)
        {
            try
            {
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarNumeracionCodigo", parametroEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Although it changes data, it goes through ExecuteScalarInteger rather than a Servicios
        /// Update, and it returns that call's Int32 result to the caller. Example:
        /// ModificarNumeracionCodigo(2, 150) sends _EstablecimientoId=2 and _Numero=150.
        /// </summary>
        public Int32 ModificarNumeracionCodigo(Int32 _EstablecimientoId, Int32 _Numero)
        {
            try
            {
                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroNumero = new MySqlParameter("_Numero", _Numero);
                return BaseDatos.Get().ExecuteScalarInteger("spCodigoProductoModificar", parametroEstablecimientoId, parametroNumero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Decimal average cost for a bodega and product at a date, narrowed by an inventory index
        /// and an operator string. Both the index and the operator are passed as given; this method
        /// never checks the operator text, so any string reaches the routine.
        /// </summary>
        public Decimal CostoPromedio(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento, Int32 indiceInventario, String operadorIndice)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);                
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", indiceInventario);
                MySqlParameter parametroOperadorIndice = new MySqlParameter("_OperadorIndice", operadorIndice);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedioPorFecha",
                parametroBodegaId, parametroProductoId, parametroFechaMovimiento, parametroIndice, parametroOperadorIndice);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same five inputs, in the same order, as the five-argument CostoPromedio. Only the
        /// routine differs, its name ending in DetalleCompra.
        /// </summary>
        public Decimal CostoPromedioDetalleCompra(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento, Int32 indiceInventario, String operadorIndice)
        {

            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", indiceInventario);
                MySqlParameter parametroOperadorIndice = new MySqlParameter("_OperadorIndice", operadorIndice);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedioPorFechaDetalleCompra",
                parametroBodegaId, parametroProductoId, parametroFechaMovimiento, parametroIndice, parametroOperadorIndice);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Average cost without the index filter. The overloads are told apart by argument count:
        /// CostoPromedio(3, 10, fecha) calls spProductoConsultarCostoPromedio, while adding an
        /// index and an operator switches to spProductoConsultarCostoPromedioPorFecha.
        /// </summary>
        public Decimal CostoPromedio(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedio", parametroBodegaId, parametroProductoId, parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// No bodega or product narrows this call.
        /// spProductoConsultarCostoInventarioPorEjercicioContable receives only the date.
        /// </summary>
        public Decimal CostoInventario(DateTime fechaMovimiento)
        {
            try
            {
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventarioPorEjercicioContable", parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// One of five CostoInventario overloads; this one takes bodega, product and date. Example:
        /// CostoInventario(3, 10, fecha) sends _BodegaId=3 and _ProductoId=10. CostoInventario(10,
        /// fecha) instead reaches the product-only overload and its Establecimientos routine.
        /// </summary>
        public Decimal CostoInventario(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventario", parametroBodegaId, parametroProductoId, parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Bodega plus a date range. Its one Int32 followed by two DateTime values keeps it
        /// distinct from the bodega-product-date overload. The bounds are passed as given, with no
        /// check that _FechaDesde comes before _FechaHasta.
        /// </summary>
        public Decimal CostoInventario(Int32 _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventarioPorRangoFechas", parametroBodegaId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a document id in front of the bodega. Example: CostoInventario(7, 3, desde, hasta)
        /// reads 7 as the document and 3 as the bodega. Dropping the first argument lands on the
        /// bodega-range overload instead.
        /// </summary>
        public Decimal CostoInventario(Int32 _DocumentoId, Int32 _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                MySqlParameter parametroDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventarioPorDocumentoPorRangoFechas",
                parametroDocumentoId, parametroBodegaId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Product and date only, sent to spProductoConsultarCostoInventarioEstablecimientos. The
        /// single integer here is a product id, while in the range overload the single integer is a
        /// bodega id.
        /// </summary>
        public Decimal CostoInventario(Int32 productoId, DateTime fechaMovimiento)
        {
            try
            {
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento",fechaMovimiento);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventarioEstablecimientos", parametroProductoId, parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Product-level counterpart of the five-argument CostoPromedio. It sends the same date,
        /// index and operator with no bodega, and returns the Decimal from ExecuteScalarDecimal.
        /// </summary>
        public Decimal CostoPromedioProducto(Int32 productoId, DateTime fechaMovimiento, Int32 indiceInventario, String operadorIndice)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", indiceInventario);
                MySqlParameter parametroOperadorIndice = new MySqlParameter("_OperadorIndice", operadorIndice);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedioPorFechaPorProducto", parametroProductoId, parametroFechaMovimiento, parametroIndice, parametroOperadorIndice);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Product and date only, calling spProductoConsultarCostoPromedioPorProducto. Compare
        /// CostoPromedio(Int32, Int32, DateTime), which puts a bodega id first.
        /// </summary>
        public Decimal CostoPromedioProducto(Int32 productoId, DateTime fechaMovimiento)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);                
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedioPorProducto", parametroProductoId, parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Decimal cost for a product in one bodega. No date is sent, so no date narrows the query
        /// from this side.
        /// </summary>
        public Decimal CostoBodega(Int32 bodegaId, Int32 productoId)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();

                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);                
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoBodega", parametroBodegaId, parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The product id is the only input; neither bodega nor date is sent from here.
        /// </summary>
        public Decimal CostoProducto(Int32 productoId)
        {
            try
            {                
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);                
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoProducto", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Scalar FIFO cost for a bodega, product, date and inventory index. Unlike the
        /// average-cost calls, it takes no operator string. CostoFIFODetalle sends the same four
        /// values and returns rows instead of one Decimal.
        /// </summary>
        public Decimal CostoFIFO(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento, Int32 indiceInventario)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", indiceInventario);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoFIFOPorFecha",
                parametroBodegaId, parametroProductoId, parametroFechaMovimiento, parametroIndice);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns List&lt;DetalleFIFO&gt; through Select rather than a scalar. Its inputs are
        /// identical to CostoFIFO's, so the same four arguments give both the figure and the row
        /// list.
        /// </summary>
        public List<DetalleFIFO> CostoFIFODetalle(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento, Int32 indiceInventario)
        {
            
            try
            {
                Servicios<DetalleFIFO> sevicio = new Servicios<DetalleFIFO>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", indiceInventario);
                return sevicio.Select("spProductoConsultarCostoFIFOPorFechaDetalle",
                parametroBodegaId, parametroProductoId, parametroFechaMovimiento, parametroIndice);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// One of six Stock overloads. With two integers, the first is the bodega: Stock(5, 9)
        /// sends _BodegaId=5 and _ProductoId=9, while Stock(9) alone sends product 9 to the
        /// per-product routine. Passing (9, 5) to mean product then bodega would silently swap the
        /// two.
        /// </summary>
        public Decimal Stock(Int32 bodegaId, Int32 productoId)
        {
            
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorBodega", parametroBodegaId, parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Bodega, product and a date. Stock(9, fecha), with a single integer, is the product-only
        /// dated overload instead.
        /// </summary>
        public Decimal Stock(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorBodegaPorFecha",
                parametroBodegaId, parametroProductoId, parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Dated stock for a bodega and product, narrowed by an index and an operator string passed
        /// unchecked. The argument order matches the five-argument CostoPromedio.
        /// </summary>
        public Decimal Stock(Int32 bodegaId, Int32 productoId, DateTime fechaMovimiento, Int32 indice, String operadorIndice)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", indice);
                MySqlParameter parametroOperadorIndice = new MySqlParameter("_OperadorIndice", operadorIndice);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorBodegaPorFechaPorIndiceInventario",
                parametroBodegaId, parametroProductoId, parametroFechaMovimiento, parametroIndice, parametroOperadorIndice);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Product-only stock from spProductoConsultarStockPorProducto. StockDisponible(Int32) and
        /// StockActual(Int32) take the same single id but call different routines, so the three are
        /// not interchangeable.
        /// </summary>
        public Decimal Stock(Int32 productoId)
        {
            try
            {
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorProducto", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Product and date with no bodega. It differs from Stock(Int32, Int32) only in the type of
        /// its second argument, which decides whether the second value is read as a bodega or a
        /// date.
        /// </summary>
        public Decimal Stock(Int32 productoId, DateTime fechaMovimiento)
        {
            try
            {
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorProductoPorFecha", parametroProductoId, parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Product-level version of the five-argument Stock: the same date, index and operator,
        /// with no bodega.
        /// </summary>
        public Decimal Stock(Int32 productoId, DateTime fechaMovimiento, Int32 indice, String operadorIndice)
        {
            try
            {
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySqlParameter parametroIndice = new MySqlParameter("_Indice", indice);
                MySqlParameter parametroOperadorIndice = new MySqlParameter("_OperadorIndice", operadorIndice);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorProductoPorFechaPorIndiceInventario",
                parametroProductoId, parametroFechaMovimiento, parametroIndice, parametroOperadorIndice);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns List&lt;StockBodegas&gt; for a product at a date within one establishment.
        /// ConsultarStockBodegas returns the same row type from the product id alone, with no date
        /// or establishment.
        /// </summary>
        public List<StockBodegas> StockDetallado(Int32 _EstablecimientoId, Int32 _ProductoId, DateTime _FechaMovimiento)
        {
            try
            {
                Servicios<StockBodegas> servicios = new Servicios<StockBodegas>();

                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);                
                MySqlParameter parametroFechaMovimiento = new MySqlParameter("_FechaMovimiento", _FechaMovimiento);
                return servicios.Select("spProductoConsultarStockDetalladoPorProductoPorFecha",
                parametroEstablecimientoId, parametroProductoId, parametroFechaMovimiento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// The first of two StockDisponible overloads. With two integers, the first is the bodega,
        /// as in Stock(Int32, Int32).
        /// </summary>
        public Decimal StockDisponible(Int32 bodegaId, Int32 productoId)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockDisponible", parametroBodegaId, parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Single product id only, sent to spProductoConsultarStockDisponiblePorProducto.
        /// </summary>
        public Decimal StockDisponible(Int32 productoId)
        {
            try
            {
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockDisponiblePorProducto", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Bodega first, then product, following the same convention as Stock and StockDisponible.
        /// </summary>
        public Decimal StockActual(Int32 bodegaId, Int32 productoId)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockActual", parametroBodegaId, parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Product-only counterpart, calling spProductoConsultarStockActualPorProducto.
        /// </summary>
        public Decimal StockActual(Int32 productoId)
        {
            try
            {
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockActualPorProducto", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Static, like the other movement and kardex methods, so it is called on the class without
        /// Get. It returns MovimientosInventario rows for a date range whose bounds are passed
        /// unchecked.
        /// </summary>
        public static List<MovimientosInventario> MovimientosCuentaInventarioDiferenciaCosto(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<MovimientosInventario> servicios = new Servicios<MovimientosInventario>();
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return servicios.Select("spProductoConsultarMovimientosInventarioDiferenciaCosto", parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same range inputs as the DiferenciaCosto variant, sent to
        /// spProductoConsultarMovimientosInventario.
        /// </summary>
        public static List<MovimientosInventario> MovimientosCuentaInventario(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<MovimientosInventario> servicios = new Servicios<MovimientosInventario>();
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return servicios.Select("spProductoConsultarMovimientosInventario", parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a document id in front of the range. The three-argument form is told apart from the
        /// two-argument form only by that leading Int32.
        /// </summary>
        public static List<MovimientosInventario> MovimientosCuentaInventario(Int32 _DocumentoId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<MovimientosInventario> servicios = new Servicios<MovimientosInventario>();
                MySqlParameter parametroDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return servicios.Select("spProductoConsultarMovimientosInventarioPorDocumento", parametroDocumentoId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns typed Kardex rows. The DataSet overload further down calls the same routine,
        /// spProductoConsultarKardex, with the same four parameters, so a change to that routine's
        /// output affects both methods.
        /// </summary>
        public static List<Kardex> Kardex(Int32 bodegaId, Int32 productoId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<Kardex> servicios = new Servicios<Kardex>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return servicios.Select("spProductoConsultarKardex", parametroBodegaId, parametroProductoId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Same inputs and row type as Kardex, with the routine name ending in DetalleCompra.
        /// </summary>
        public static List<Kardex> KardexDetalleCompra(Int32 bodegaId, Int32 productoId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<Kardex> servicios = new Servicios<Kardex>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return servicios.Select("spProductoConsultarKardexDetalleCompra", parametroBodegaId, parametroProductoId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same four inputs as Kardex, sent to spProductoConsultarKardexCostoPromedio, and returns
        /// Kardex rows as well.
        /// </summary>
        public static List<Kardex> KardexCostoPromedio(Int32 bodegaId, Int32 productoId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<Kardex> servicios = new Servicios<Kardex>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return servicios.Select("spProductoConsultarKardexCostoPromedio", parametroBodegaId, parametroProductoId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Combines the two variants in one routine name,
        /// spProductoConsultarKardexCostoPromedioDetalleCompra, with the same four parameters in
        /// the same order.
        /// </summary>
        public static List<Kardex> KardexCostoPromedioDetalleCompra(Int32 bodegaId, Int32 productoId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<Kardex> servicios = new Servicios<Kardex>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return servicios.Select("spProductoConsultarKardexCostoPromedioDetalleCompra", parametroBodegaId, parametroProductoId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// nombreDataSet and nombreTabla are not sent as MySqlParameter values. They go to
        /// ExecuteQueryDataSet as separate arguments ahead of the four parameters, and the DataSet
        /// is returned from that call unchanged.
        /// </summary>
        public static DataSet Kardex(Int32 bodegaId, Int32 productoId, DateTime fechaDesde, DateTime fechaHasta, String nombreDataSet, String nombreTabla)
        {
            try
            {
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return BaseDatos.Get().ExecuteQueryDataSet("spProductoConsultarKardex", nombreDataSet, nombreTabla,
                    parametroBodegaId, parametroProductoId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Overload without a bodega, calling spProductoConsultarKardexGlobal. Its signature
        /// differs from the bodega version only by the missing first integer. Kardex(9, desde,
        /// hasta, ds, t) reads 9 as a product id, while Kardex(3, 9, desde, hasta, ds, t) reads 3
        /// as the bodega.
        /// </summary>
        public static DataSet Kardex(Int32 productoId, DateTime fechaDesde, DateTime fechaHasta, String nombreDataSet, String nombreTabla)
        {
            try
            {
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter parametroFechaDesde = new MySqlParameter("_FechaDesde", fechaDesde);
                MySqlParameter parametroFechaHasta = new MySqlParameter("_FechaHasta", fechaHasta);
                return BaseDatos.Get().ExecuteQueryDataSet("spProductoConsultarKardexGlobal", nombreDataSet, nombreTabla,
                   parametroProductoId, parametroFechaDesde, parametroFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Maps each Producto property onto a named parameter and hands the entity and all
        /// parameters to Insert; the Int32 returned is whatever Insert returns. There is no
        /// _ProductoId here, unlike Modificar(Producto), which starts its list with one.
        /// </summary>
        public Int32 Agregar(Ixmezo.Entidades.Producto producto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroClaseProductoId = new MySqlParameter("_ClaseProductoId", producto.ClaseProductoId);
                MySqlParameter parametroMarcaProductoId = new MySqlParameter("_MarcaProductoId", producto.MarcaProductoId);                
                MySqlParameter parametroCuentaContableId = new MySqlParameter("_CuentaContableId", producto.CuentaContableId);
                MySqlParameter parametroCuentacontableIngresosId = new MySqlParameter("_CuentacontableIngresosId", producto.CuentaContableIngresosId);
                // The CuentaContableEgresosId property is sent under the name
                // _CuentaContableCostoVentaId here, while Modificar(Producto) sends the same
                // property as _CuentaContableEgresosId. Each name has to match its own routine.
                MySqlParameter parametroCuentaContableCostoVentaId = new MySqlParameter("_CuentaContableCostoVentaId", producto.CuentaContableEgresosId);
                MySqlParameter parametroConceptoRetencionImpuestoRentaFacturaId = new MySqlParameter("_ConceptoRetencionImpuestoRentaFacturaId", producto.ConceptoRetencionImpuestoRentaFacturaId);
                MySqlParameter parametroConceptoRetencionImpuestoRentaLiquidacionId = new MySqlParameter("_ConceptoRetencionImpuestoRentaLiquidacionId", producto.ConceptoRetencionImpuestoRentaLiquidacionId);
                MySqlParameter parametroUnidadMedidaBasicaId = new MySqlParameter("_UnidadMedidaBasicaId", producto.UnidadMedidaBasicaId);
                MySqlParameter parametroUnidadMedidaId = new MySqlParameter("_UnidadMedidaId", producto.UnidadMedidaId);
                MySqlParameter parametroImpuestoValorAgregadoId = new MySqlParameter("_ImpuestoValorAgregadoId", producto.ImpuestoValorAgregadoId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", producto.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", producto.Nombre);
                MySqlParameter parametroGenero = new MySqlParameter("_Genero", producto.Genero);
                MySqlParameter parametroUso = new MySqlParameter("_Uso", producto.Uso);
                MySqlParameter parametroDetalle = new MySqlParameter("_Detalle", producto.Detalle);
                MySqlParameter parametroCodigoProveedor = new MySqlParameter("_CodigoProveedor", producto.CodigoProveedor);
                MySqlParameter parametroUbicacion = new MySqlParameter("_Ubicacion", producto.Ubicacion);
                MySqlParameter parametroSeccion = new MySqlParameter("_Seccion", producto.Seccion);
                MySqlParameter parametroFacturarSinStock = new MySqlParameter("_FacturarSinStock", producto.FacturarSinStock);
                MySqlParameter parametroGestionarStockGlobal = new MySqlParameter("_GestionarStockGlobal", producto.GestionarStockGlobal);
                MySqlParameter parametroActivo = new MySqlParameter("_Activo", producto.Activo);
                MySqlParameter parametroActualizarAutomaticamentePrecio = new MySqlParameter("_ActualizarAutomaticamentePrecio", producto.ActualizarAutomaticamentePrecio);
                MySqlParameter parametroTipoDescuento = new MySqlParameter("_TipoDescuento", producto.TipoDescuento);
                MySqlParameter parametroCostoUltimaCompra = new MySqlParameter("_CostoUltimaCompra", producto.CostoUltimaCompra);
                MySqlParameter parametroUnidadesBulto = new MySqlParameter("_UnidadesBulto", producto.UnidadesBulto);
                MySqlParameter parametroPermitirFraccionBulto = new MySqlParameter("_PermitirFraccionBulto", producto.PermitirFraccionBulto);
                MySqlParameter parametroPermitirFraccionUnidad = new MySqlParameter("_PermitirFraccionUnidad", producto.PermitirFraccionUnidad);
                MySqlParameter parametroCostoPredeterminado = new MySqlParameter("_CostoPredeterminado", producto.CostoPredeterminado);
                MySqlParameter parametroGestionarSeries = new MySqlParameter("_GestionarSeries", producto.GestionarSeries);
                MySqlParameter parametroMontoRecargoCompra = new MySqlParameter("_MontoRecargoCompra", producto.MontoRecargoCompra);
                MySqlParameter parametroTipoRecargoCompra = new MySqlParameter("_TipoRecargoCompra", producto.TipoRecargoCompra);
                MySqlParameter parametroMontoRecargoVenta = new MySqlParameter("_MontoRecargoVenta", producto.MontoRecargoVenta);
                MySqlParameter parametroTipoRecargoVenta = new MySqlParameter("_TipoRecargoVenta", producto.TipoRecargoVenta);
                MySqlParameter parametroActualizarCostoUltimaCompra = new MySqlParameter("_ActualizarCostoUltimaCompra", producto.ActualizarCostoUltimaCompra);
                MySqlParameter parametroNumeroRegistro = new MySqlParameter("_NumeroRegistro", producto.NumeroRegistro);
                
                // This argument list mirrors the parameters built above. Adding a Producto
                // property means building its parameter here and also in Modificar(Producto),
                // whose list is the same plus the id at the front.
                return servicios.Insert("spProductoAgregar", producto,
                   parametroClaseProductoId, parametroMarcaProductoId, parametroCuentaContableId, parametroCuentacontableIngresosId, parametroCuentaContableCostoVentaId,
                   parametroConceptoRetencionImpuestoRentaFacturaId, parametroConceptoRetencionImpuestoRentaLiquidacionId,
                   parametroUnidadMedidaBasicaId, parametroUnidadMedidaId, parametroImpuestoValorAgregadoId, parametroCodigo, parametroNombre, parametroGenero,
                   parametroUso, parametroDetalle, parametroCodigoProveedor, parametroUbicacion, parametroSeccion, parametroFacturarSinStock,
                   parametroGestionarStockGlobal, parametroActivo, parametroActualizarAutomaticamentePrecio, parametroTipoDescuento, parametroCostoUltimaCompra,
                   parametroUnidadesBulto, parametroPermitirFraccionBulto, parametroPermitirFraccionUnidad,
                   parametroCostoPredeterminado, parametroGestionarSeries, parametroMontoRecargoCompra, parametroTipoRecargoCompra,
                   parametroMontoRecargoVenta, parametroTipoRecargoVenta, parametroActualizarCostoUltimaCompra, parametroNumeroRegistro);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
       

        /// <summary>
        /// Full update. The id comes from producto.ProductoId and every other field is sent again,
        /// so a caller should load the whole product first; a property left at its default value is
        /// sent as that default.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.Producto producto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", producto.ProductoId);
                MySqlParameter parametroClaseProductoId = new MySqlParameter("_ClaseProductoId", producto.ClaseProductoId);
                MySqlParameter parametroMarcaProductoId = new MySqlParameter("_MarcaProductoId", producto.MarcaProductoId);
                MySqlParameter parametroCuentaContableId = new MySqlParameter("_CuentaContableId", producto.CuentaContableId);
                MySqlParameter parametroCuentaContableIngresosId = new MySqlParameter("_CuentaContableIngresosId", producto.CuentaContableIngresosId);
                MySqlParameter parametroCuentaContableEgresosId = new MySqlParameter("_CuentaContableEgresosId", producto.CuentaContableEgresosId);
                MySqlParameter parametroConceptoRetencionImpuestoRentaFacturaId = new MySqlParameter("_ConceptoRetencionImpuestoRentaFacturaId", producto.ConceptoRetencionImpuestoRentaFacturaId);
                MySqlParameter parametroConceptoRetencionImpuestoRentaLiquidacionId = new MySqlParameter("_ConceptoRetencionImpuestoRentaLiquidacionId", producto.ConceptoRetencionImpuestoRentaLiquidacionId);                
                MySqlParameter parametroUnidadMedidaBasicaId = new MySqlParameter("_UnidadMedidaBasicaId", producto.UnidadMedidaBasicaId);
                MySqlParameter parametroUnidadMedidaId = new MySqlParameter("_UnidadMedidaId", producto.UnidadMedidaId);
                MySqlParameter parametroImpuestoValorAgregadoId = new MySqlParameter("_ImpuestoValorAgregadoId", producto.ImpuestoValorAgregadoId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", producto.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", producto.Nombre);
                MySqlParameter parametroGenero = new MySqlParameter("_Genero", producto.Genero);
                MySqlParameter parametroUso = new MySqlParameter("_Uso", producto.Uso);
                MySqlParameter parametroDetalle = new MySqlParameter("_Detalle", producto.Detalle);
                MySqlParameter parametroCodigoProveedor = new MySqlParameter("_CodigoProveedor", producto.CodigoProveedor);
                MySqlParameter parametroUbicacion = new MySqlParameter("_Ubicacion", producto.Ubicacion);
                MySqlParameter parametroSeccion = new MySqlParameter("_Seccion", producto.Seccion);
                MySqlParameter parametroFacturarSinStock = new MySqlParameter("_FacturarSinStock", producto.FacturarSinStock);
                MySqlParameter parametroGestionarStockGlobal = new MySqlParameter("_GestionarStockGlobal", producto.GestionarStockGlobal);
                MySqlParameter parametroActivo = new MySqlParameter("_Activo", producto.Activo);
                MySqlParameter parametroActualizarAutomaticamentePrecio = new MySqlParameter("_ActualizarAutomaticamentePrecio", producto.ActualizarAutomaticamentePrecio);
                MySqlParameter parametroTipoDescuento = new MySqlParameter("_TipoDescuento", producto.TipoDescuento);
                MySqlParameter parametroCostoUltimaCompra = new MySqlParameter("_CostoUltimaCompra", producto.CostoUltimaCompra);
                MySqlParameter parametroUnidadesBulto = new MySqlParameter("_UnidadesBulto", producto.UnidadesBulto);
                MySqlParameter parametroPermitirFraccionBulto = new MySqlParameter("_PermitirFraccionBulto", producto.PermitirFraccionBulto);
                MySqlParameter parametroPermitirFraccionUnidad = new MySqlParameter("_PermitirFraccionUnidad", producto.PermitirFraccionUnidad);
                MySqlParameter parametroCostoPredeterminado = new MySqlParameter("_CostoPredeterminado", producto.CostoPredeterminado);
                MySqlParameter parametroGestionarSeries = new MySqlParameter("_GestionarSeries", producto.GestionarSeries);
                MySqlParameter parametroMontoRecargoCompra = new MySqlParameter("_MontoRecargoCompra", producto.MontoRecargoCompra);
                MySqlParameter parametroTipoRecargoCompra = new MySqlParameter("_TipoRecargoCompra", producto.TipoRecargoCompra);
                MySqlParameter parametroMontoRecargoVenta = new MySqlParameter("_MontoRecargoVenta", producto.MontoRecargoVenta);
                MySqlParameter parametroTipoRecargoVenta = new MySqlParameter("_TipoRecargoVenta", producto.TipoRecargoVenta);
                MySqlParameter parametroActualizarCostoUltimaCompra = new MySqlParameter("_ActualizarCostoUltimaCompra", producto.ActualizarCostoUltimaCompra);
                MySqlParameter parametroNumeroRegistro = new MySqlParameter("_NumeroRegistro", producto.NumeroRegistro);

                // Passes the entity as well as the parameters to Update, as Agregar does with
                // Insert. The narrower Modificar overloads pass parameters only.
                servicios.Update("spProductoModificar", producto,
                    parametroProductoId, parametroClaseProductoId, parametroMarcaProductoId, parametroCuentaContableId, parametroCuentaContableIngresosId,
                    parametroCuentaContableEgresosId, parametroConceptoRetencionImpuestoRentaFacturaId, parametroConceptoRetencionImpuestoRentaLiquidacionId,                   
                    parametroUnidadMedidaBasicaId, parametroUnidadMedidaId, parametroImpuestoValorAgregadoId, parametroCodigo, parametroNombre, parametroGenero,
                    parametroUso, parametroDetalle, parametroCodigoProveedor, parametroUbicacion, parametroSeccion, parametroFacturarSinStock,
                    parametroGestionarStockGlobal, parametroActivo, parametroActualizarAutomaticamentePrecio, parametroTipoDescuento, parametroCostoUltimaCompra,
                    parametroUnidadesBulto, parametroPermitirFraccionBulto, parametroPermitirFraccionUnidad,
                    parametroCostoPredeterminado, parametroGestionarSeries, parametroMontoRecargoCompra, parametroTipoRecargoCompra,
                    parametroMontoRecargoVenta, parametroTipoRecargoVenta, parametroActualizarCostoUltimaCompra, parametroNumeroRegistro);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Six-argument overload for bulk figures. The Bulto arguments travel under Caja parameter
        /// names such as _CostoCaja and _PrecioCaja to spProductoModificarCostoBulto. The count
        /// matters: five Decimals after the id land here, six land on the last-purchase overload.
        /// </summary>
        public void Modificar(Int32 _ProductoId, Decimal _CostoBulto, Decimal _CostoBultoMasIVA, Decimal _PorcentajeUtilidadBulto, 
            Decimal _UtilidadBulto, Decimal _PrecioBulto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroCostoCaja = new MySqlParameter("_CostoCaja", _CostoBulto);
                MySqlParameter parametroCostoCajaMasIVA = new MySqlParameter("_CostoCajaMasIVA", _CostoBultoMasIVA);                
                MySqlParameter parametroPorcentajeUtilidadCaja = new MySqlParameter("_PorcentajeUtilidadCaja", _PorcentajeUtilidadBulto);
                MySqlParameter parametroUtilidadCaja = new MySqlParameter("_UtilidadCaja", _UtilidadBulto);
                MySqlParameter paramatroPrecioCaja = new MySqlParameter("_PrecioCaja", _PrecioBulto);

                // No entity is given to Update here, only the id and the five figures, so no other
                // product field is sent.
                servicios.Update("spProductoModificarCostoBulto", parametroProductoId, parametroCostoCaja, parametroCostoCajaMasIVA, 
                    parametroPorcentajeUtilidadCaja, parametroUtilidadCaja, paramatroPrecioCaja);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Example: Modificar(7, 4m, 12.50m, 150m, 150m, 168m, 18m) sends quantity 4 as
        /// _CantidadUltimaCompra and 12.50 as _CostoUltimaCompra, followed by the three box figures
        /// and the box utility. All of them go to
        /// spProductoModificarCantidadCostoUltimoMovimientoCodigoProducto.
        /// </summary>
        public void Modificar(Int32 _ProductoId, Decimal _Cantidad, Decimal _CostoUltimaCompra, 
            Decimal _CostoUltimaCompraCaja, Decimal _CostoCaja, Decimal _CostoCajaMasIVA, Decimal _UtilidadCaja)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroCantidadUltimaCompra = new MySqlParameter("_CantidadUltimaCompra", _Cantidad);
                MySqlParameter parametroCostoUltimaCompra = new MySqlParameter("_CostoUltimaCompra", _CostoUltimaCompra);
                MySqlParameter parametroCostoUltimaCompraCaja = new MySqlParameter("_CostoUltimaCompraCaja", _CostoUltimaCompraCaja);
                MySqlParameter parametroCostoCaja = new MySqlParameter("_CostoCaja", _CostoCaja);
                MySqlParameter parametroCostoCajaMasIVA = new MySqlParameter("_CostoCajaMasIVA", _CostoCajaMasIVA);
                MySqlParameter parametroUtilidadCaja = new MySqlParameter("_UtilidadCaja", _UtilidadCaja);

                servicios.Update("spProductoModificarCantidadCostoUltimoMovimientoCodigoProducto", parametroProductoId, parametroCantidadUltimaCompra, parametroCostoUltimaCompra,
                    parametroCostoUltimaCompraCaja, parametroCostoCaja, parametroCostoCajaMasIVA, parametroUtilidadCaja);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sends a line id, a class id, a field name and a value. Both the name and the value
        /// travel as strings, and no type conversion happens in this method: Modificar(1, 2,
        /// "Ubicacion", "A3") sends those four values unchanged.
        /// </summary>
        public void Modificar(Int32 _LineaProducto, Int32 _ClaseProducto, String _Campo, String _ValorCampo)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();

                MySqlParameter parametroLineaProducto = new MySqlParameter("_LineaProducto", _LineaProducto);
                MySqlParameter parametroClaseProducto = new MySqlParameter("_ClaseProducto", _ClaseProducto);
                MySqlParameter parametroCampo = new MySqlParameter("_Campo", _Campo);
                MySqlParameter parametroValorCampo = new MySqlParameter("_ValorCampo", _ValorCampo);

                servicios.Update("spProductoModificarCampo",
                    parametroLineaProducto, parametroClaseProducto, parametroCampo, parametroValorCampo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates the migration id alone. Like the other narrow updates, it sends only the id and
        /// the one value, leaving every other product field out of the call.
        /// </summary>
        public void ModificarMigracion(Int32 _ProductoId, Int32 _MigracionId)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroMigracionId = new MySqlParameter("_MigracionId", _MigracionId);
                servicios.Update("spProductoModificarMigracion", parametroProductoId, parametroMigracionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the product id and the _NormaInen text to spProductoModificarNormaInen, with no
        /// other field.
        /// </summary>
        public void ModificarNormaInen(Int32 _ProductoId, String _NormaInen)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroNormaInen = new MySqlParameter("_NormaInen", _NormaInen);
                servicios.Update("spProductoModificarNormaInen", parametroProductoId, parametroNormaInen);
            }
            catch (Exception ex)
            { 
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ModificarNormaInen, sending the text as _Recetario.
        /// </summary>
        public void ModificarRecetario(Int32 _ProductoId, String _Recetario)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroNormaInen = new MySqlParameter("_Recetario", _Recetario);
                servicios.Update("spProductoModificarRecetario", parametroProductoId, parametroNormaInen);
            }
            catch (Exception ex)
            { 
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the product id with three values: the grupo id, the inventory type text and the
        /// kit text under _Kit. The two strings are positional, so swapping them at the call site
        /// swaps what is stored.
        /// </summary>
        public void ModificarTipos(Int32 _ProductoId, Int32 _GrupoProductoId, 
           String _TipoInventario, String _kit)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();                
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroNormaInen = new MySqlParameter("_GrupoProductoId", _GrupoProductoId);
                MySqlParameter parametroTipoInventario = new MySqlParameter("_TipoInventario", _TipoInventario);
                MySqlParameter parametroKit = new MySqlParameter("_Kit", _kit);
                servicios.Update("spProductoModificarTipos", parametroProductoId, parametroNormaInen, parametroTipoInventario, parametroKit);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the class id. This is narrower than Modificar(Producto), which resends the
        /// class together with every other field.
        /// </summary>
        public void ModificarClaseProducto(Int32 _ProductoId, Int32 _ClaseProductoId)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroClaseProductoId = new MySqlParameter("_ClaseProductoId", _ClaseProductoId);
                servicios.Update("spProductoModificarClaseProducto", parametroProductoId, parametroClaseProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument order is cost, then quantity, but the parameters reach Update as id,
        /// quantity, cost. Example: Modificar(7, 12.50m, 4m) sends _CantidadUltimaCompra=4 and
        /// _CostoUltimaCompra=12.50. Both are Decimal, so the compiler cannot catch arguments
        /// swapped at the call site.
        /// </summary>
        public void Modificar(Int32 _ProductoId, Decimal _CostoUltimaCompra, Decimal _CantidadUltimaCompra)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroCantidadUltimaCompra = new MySqlParameter("_CantidadUltimaCompra", _CantidadUltimaCompra);
                MySqlParameter parametroCostoUltimaCompra = new MySqlParameter("_CostoUltimaCompra", _CostoUltimaCompra);
                servicios.Update("spProductoModificarCantidadCostoUltimoMovimiento", parametroProductoId, parametroCantidadUltimaCompra, parametroCostoUltimaCompra);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only the id is sent. The value stored is left to
        /// spProductoModificarFechaUltimoMovimiento, since no date comes from this side.
        /// </summary>
        public void ModificarFechaUltimoMovimiento(Int32 _ProductoId)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                servicios.Update("spProductoModificarFechaUltimoMovimiento", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the product id and the alternate code text, with no other field.
        /// </summary>
        public void ModificarCodigoAlterno(Int32 _ProductoId, String _CodigoAlterno)
        {
            try
            {
                Servicios<CostoProducto> servicios = new Servicios<CostoProducto>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parametroCodigoAlterno = new MySqlParameter("_CodigoAlterno", _CodigoAlterno);
                servicios.Update("spProductoModificarCodigoAlterno", parametroProductoId, parametroCodigoAlterno);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void ModificarCosto(Int32 idBodega, Int32 idProducto, DateTime fechaMovimiento)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            
        }

        /// <summary>
        /// Takes bodega and product and returns PreciosProducto rows. ConsultarPreciosServicio
        /// takes an establishment id in the first position instead and returns PreciosServicio
        /// rows.
        /// </summary>
        public List<PreciosProducto> ConsultarPreciosProducto(Int32 bodegaId, Int32 productoId)
        {
            try
            {
                Servicios<PreciosProducto> servicios = new Servicios<PreciosProducto>();

                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);
                return servicios.Select("spProductoConsultarPreciosProducto", parametroBodegaId, parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Establishment first, then product. Its row type differs from ConsultarPreciosProducto
        /// even though both take two integers.
        /// </summary>
        public List<PreciosServicio> ConsultarPreciosServicio(Int32 _EstablecimientoId, Int32 _ProductoId)
        {
            try
            {
                Servicios<PreciosServicio> servicios = new Servicios<PreciosServicio>();

                MySqlParameter parametroEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                return servicios.Select("spProductoConsultarPreciosServicio", parametroEstablecimientoId, parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Product-only listing of CostoBodegas rows, while CostoBodega returns a single Decimal
        /// for one given bodega.
        /// </summary>
        public List<CostoBodegas> ConsultarCostosBodegas(Int32 ProductoId)
        {
            try
            {
                Servicios<CostoBodegas> servicios = new Servicios<CostoBodegas>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", ProductoId);
                return servicios.Select("spProductoConsultarCostosBodegas", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Product-only listing of StockBodegas rows. No date or establishment is sent, unlike
        /// StockDetallado.
        /// </summary>
        public List<StockBodegas> ConsultarStockBodegas(Int32 ProductoId)
        {
            try
            {
                Servicios<StockBodegas> servicios = new Servicios<StockBodegas>();

                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", ProductoId);
                return servicios.Select("spProductoConsultarStockBodegas", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs spProductoEliminar through Execute with just the id and returns nothing. If the
        /// database refuses, the caller sees that only as a BaseDatosException carrying its
        /// message.
        /// </summary>
        public void Eliminar(Int32 productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySqlParameter parametroProductoId = new MySqlParameter("_ProductoId", productoId);                
                servicios.Execute("spProductoEliminar", parametroProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Report for one bodega at an issue date, calling a routine whose name starts with rep.
        /// The DateTime-only overload that follows calls a different routine, named for
        /// establishments.
        /// </summary>
        public List<ExistenciasValoradasProductos> ReporteExistenciasValoradasProductos(Int32 _BodegaId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<ExistenciasValoradasProductos> servicios = new Servicios<ExistenciasValoradasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);                
                return servicios.Select("repInventarioExistenciasValoradasPorCostoPromedioPorBodega", parametroBodegaId, parametroFechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }


        /// <summary>
        /// Takes only the issue date, so no bodega narrows the call from this side.
        /// </summary>
        public List<ExistenciasValoradasProductos> ReporteExistenciasValoradasProductos(DateTime _FechaEmision)
        {
            try
            {
                Servicios<ExistenciasValoradasProductos> servicios = new Servicios<ExistenciasValoradasProductos>();                
                MySqlParameter parametroFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);               
                return servicios.Select("repInventarioExistenciasValoradasEstablecimientosCostoPromedio", parametroFechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }


        /// <summary>
        /// Report with no date. The PorFecha variant adds a date and calls an sp-prefixed routine
        /// instead of a rep-prefixed one.
        /// </summary>
        public List<ExistenciasFisicasProductos> ReporteExistenciasFisicasProductos(Int32 _BodegaId)
        {
            try
            {
                Servicios<ExistenciasFisicasProductos> servicios = new Servicios<ExistenciasFisicasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);                
                return servicios.Select("repInventarioExistenciasFisicasPorBodega", parametroBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }


        /// <summary>
        /// Bodega plus a date sent as _Fecha to spInventarioExistenciasFisicasPorBodegaPorFecha.
        /// </summary>
        public List<ExistenciasFisicasProductos> ReporteExistenciasFisicasProductosPorFecha(Int32 _BodegaId, DateTime _Fecha)
        {
            try
            {
                Servicios<ExistenciasFisicasProductos> servicios = new Servicios<ExistenciasFisicasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("spInventarioExistenciasFisicasPorBodegaPorFecha", parametroBodegaId, parametroFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Adds a class id between the bodega and the date. Example: (3, 12, fecha) sends bodega 3
        /// and class 12.
        /// </summary>
        public List<ExistenciasFisicasProductos> ReporteExistenciasFisicasProductosPorClasePorFecha(Int32 _BodegaId, Int32 _ClaseProductoId, DateTime _Fecha)
        {
            try
            {
                Servicios<ExistenciasFisicasProductos> servicios = new Servicios<ExistenciasFisicasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroClaseProductoId = new MySqlParameter("_ClaseProductoId", _ClaseProductoId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("repInventarioExistenciasFisicasPorClaseProductoPorFecha", parametroBodegaId, parametroClaseProductoId, parametroFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Line counterpart of the class report, with the same order: bodega, line id, date.
        /// </summary>
        public List<ExistenciasFisicasProductos> ReporteExistenciasFisicasProductosPorLineaPorFecha(Int32 _BodegaId, Int32 _LineaProductoId, DateTime _Fecha)
        {
            try
            {
                Servicios<ExistenciasFisicasProductos> servicios = new Servicios<ExistenciasFisicasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("repInventarioExistenciasFisicasPorLineaProductoPorFecha", parametroBodegaId, parametroLineaProductoId, parametroFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// The expiry date is sent under the plain name _Fecha, the same name the dated report
        /// uses, but to a different routine.
        /// </summary>
        public List<ExistenciasFisicasProductos> ReporteExistenciasFisicasProductosPorFechaVencimiento(Int32 _BodegaId, DateTime _FechaVencimiento)
        {
            try
            {
                Servicios<ExistenciasFisicasProductos> servicios = new Servicios<ExistenciasFisicasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _FechaVencimiento);
                return servicios.Select("spInventarioExistenciasFisicasPorBodegaPorFechaVencimiento", parametroBodegaId, parametroFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Bodega plus a date sent as _Fecha to
        /// repInventarioExistenciasValoradasPorCostoPromedioPorBodega.
        /// </summary>
        public List<ExistenciasValoradasProductos> ReporteExistenciasValoradasProductosPorFecha(Int32 _BodegaId, DateTime _Fecha)
        {
            try
            {
                Servicios<ExistenciasValoradasProductos> servicios = new Servicios<ExistenciasValoradasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("repInventarioExistenciasValoradasPorCostoPromedioPorBodega", parametroBodegaId, parametroFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Valued report with a class id between the bodega and the date, mirroring the physical
        /// class report.
        /// </summary>
        public List<ExistenciasValoradasProductos> ReporteExistenciasValoradasProductosPorClasePorFecha(Int32 _BodegaId, Int32 _ClaseProductoId, DateTime _Fecha)
        {
            try
            {
                Servicios<ExistenciasValoradasProductos> servicios = new Servicios<ExistenciasValoradasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroClaseProductoId = new MySqlParameter("_ClaseProductoId", _ClaseProductoId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("repInventarioExistenciasValoradasPorCostoPromedioPorClase", parametroBodegaId, parametroClaseProductoId, parametroFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Line counterpart of the valued class report, keeping the order bodega, line, date.
        /// </summary>
        public List<ExistenciasValoradasProductos> ReporteExistenciasValoradasProductosPorLineaPorFecha(Int32 _BodegaId, Int32 _LineaProductoId, DateTime _Fecha)
        {
            try
            {
                Servicios<ExistenciasValoradasProductos> servicios = new Servicios<ExistenciasValoradasProductos>();
                MySqlParameter parametroBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter parametroLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("repInventarioExistenciasValoradasPorCostoPromedioPorLinea", parametroBodegaId, parametroLineaProductoId, parametroFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }
    }
}
