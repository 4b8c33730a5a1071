/*
 * Maps product requests onto named stored procedures. Each method packs its arguments into
 * MySqlParameter objects and hands them, with a procedure name, to one of two places: a new
 * Servicios<T> (Select for lists, Insert, Update, Execute) or the BaseDatos.Get() instance
 * (ExecuteScalarInteger, ExecuteScalarDecimal, ExecuteQueryDataSet). The class declares no fields,
 * so the shared Productos instance returned by Get carries no state between calls. Searches come
 * in overload families that differ in which filters are sent (establecimiento, bodega, genero,
 * linea, lista de venta), and the chosen overload fixes the procedure. Errors are caught and
 * rethrown as BaseDatosException carrying only the message text, and the reporting methods marked
 * static are called on the type rather than through Get.
 */
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Productos shares its simple name with Ixmezo.Clases.Productos. Inside this namespace the
    /// bare name Productos resolves to this class, which is why the entity type is written fully
    /// qualified in every list return type below.
    /// </summary>
    public class Productos
    {
        #region Constructores y Destructores

        /// <summary>
        /// The private constructor stops outside code from creating instances with new. Callers
        /// reach the instance methods through Get; the static methods further down need no instance
        /// at all.
        /// </summary>
        private Productos() { }

        #endregion

        #region Metodos publicos

        /// <summary>
        /// Returns whatever Singleton&lt;Productos&gt;.Instancia holds. Productos keeps no fields,
        /// so sharing one instance between callers shares no data; every method builds its
        /// parameters and helper objects locally on each call.
        /// </summary>
        public static Productos Get()
        {
            return Singleton<Productos>.Instancia;
        }

        /// <summary>
        /// Sends no parameters, so the count depends only on the database contents. The integer
        /// comes from ExecuteScalarInteger on the BaseDatos instance rather than from a list of
        /// rows.
        /// </summary>
        public int ConsultarNumeroProductosIngresados()
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarNumeroProductosIngresados");

            }
            catch (System.Exception correcion)
            {
                // Only the message text goes into the new BaseDatosException; the original
                // exception object is not passed along. Callers therefore cannot catch a
                // MySqlException or inspect its error code through these methods, only
                // BaseDatosException. The same catch-and-rethrow shape repeats in every method
                // below.
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Both arguments are int, so swapping them still compiles and sends the wrong ids.
        /// Unificar(10, 20) binds _ProductoId = 10 and _ProductoNuevoId = 20. Execute's result, if
        /// any, is not returned, so the caller learns of failure only through BaseDatosException.
        /// </summary>
        public void Unificar(int _ProductoId, int _ProductoNuevoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CuentaContable> servicios = new Servicios<Ixmezo.Entidades.CuentaContable>();
                // Each MySqlParameter is built from a name and a value. The names and the
                // procedure name are plain strings, so a mistyped name still compiles and shows up
                // only when the call runs against the database.
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoNuevoId", _ProductoNuevoId);
                servicios.Execute("spProductosUnificar", param1, param2);
            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Sends a single text filter under _Codigo. Select maps the returned rows into
        /// Ixmezo.Clases.Productos objects, and that list is handed straight back to the caller
        /// with no further filtering or sorting here.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarGastoCodigo(string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);

                // The procedure name passed to Select decides which query runs; the generic
                // argument of Servicios decides the element type of the returned list.
                return servicios.Select("spProductoConsultarGastoPorCodigo", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Same shape as ConsultarGastoCodigo, including the parameter name _Codigo. The two
        /// methods differ only in the procedure called.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarGastoNombre(string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);

                return servicios.Select("spProductoConsultarGastoPorNombre", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Starts the ConsultarCodigo overload family. C# picks the overload from the number, order
        /// and types of the arguments, and each overload sends a different set of filters to its
        /// own procedure. This one-string form sends only _Codigo, with no establecimiento, bodega,
        /// genero, linea or lista de venta.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);

                return servicios.Select("spProductoConsultarPorCodigo", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The establecimiento comes first and the code second. ConsultarCodigo(3, "X") lands here
        /// and filters by establecimiento 3 and code "X", while ConsultarCodigo("X", 3) picks the
        /// (string, int) overload further down, where 3 is a bodega.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(int _EstablecimientoId, string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);

                // The parameters are sent in the same order the method receives them:
                // _EstablecimientoId, then _Codigo.
                return servicios.Select("spProductoConsultarPorCodigoPorEstablecimiento", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Filters on the supplier's code under _CodigoProveedor rather than the product's own
        /// _Codigo. There is no establecimiento variant of this method; the bodega and lista de
        /// venta variants follow further down.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigoProveedor(string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoProveedor", cadena);

                return servicios.Select("spProductoConsultarPorCodigoProveedor", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Starts the ConsultarNombre family. These overloads mirror ConsultarCodigo but send the
        /// text under _Nombre, and each one calls its own ...PorNombre... procedure.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);

                return servicios.Select("spProductoConsultarPorNombre", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Here the establecimiento id precedes the name, just as in ConsultarCodigo(int, string).
        /// ConsultarNombre(2, "abc") filters establecimiento 2 by name "abc".
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(int _EstablecimientoId, string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);

                return servicios.Select("spProductoConsultarPorNombrePorEstablecimiento", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The name starts with an underscore and differs from ConsultarPorNombreClaseProducto
        /// further down, so the two groups are separate method names rather than overloads of one.
        /// This version sends the class-name text under _NombreClase together with an
        /// establecimiento id.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> _ConsultarPorNombreClaseProducto(int _EstablecimientoId, string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_NombreClase", cadena);

                // Picks the procedure that filters by establecimiento and product-class name; no
                // bodega is involved.
                return servicios.Select("spProductoConsultarPorNombrePorEstablecimientoClaseProducto", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// This is the only class-name search that takes just a string.
        /// ConsultarPorNombreClaseProducto("x") does not compile, because that name only has
        /// (string, int) and (string, int, int, int) overloads.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> _ConsultarPorNombreClaseProducto(string cadena)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_NombreClase", cadena);

                return servicios.Select("spProductoConsultarPorNombreClaseProducto", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The code comes first and the bodega second. ConsultarCodigo("X", 3) lands here and sends
        /// _Codigo = "X" and _BodegaId = 3.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorCodigoPorBodega", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Three filters, with the establecimiento first. ConsultarCodigo(1, "A", 4) sends
        /// _EstablecimientoId = 1, _Codigo = "A" and _BodegaId = 4 to the
        /// establecimiento-and-bodega procedure.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(int _EstablecimientoId, string cadena, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorCodigoPorEstablecimientoPorBodega", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The second string is the genero, so two strings plus an int select this overload.
        /// ConsultarCodigo("A", "g", 4) sends _Codigo = "A", _Genero = "g" and _BodegaId = 4.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, string genero, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Genero", genero);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                // The procedure name puts Genero before Codigo, but the parameters are still
                // created in the order codigo, genero, bodega.
                return servicios.Select("spProductoConsultarPorGeneroPorCodigoPorBodega", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// This four-argument form adds the establecimiento in front of the genero search.
        /// ConsultarCodigo(1, "A", "g", 4) binds establecimiento 1, code "A", genero "g" and bodega
        /// 4.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(int establecimientoId, string cadena, string genero, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", establecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_Genero", genero);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorGeneroPorEstablecimientoPorCodigoPorBodega", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Supplier-code search limited to one bodega. The string is still sent under
        /// _CodigoProveedor, with _BodegaId added.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigoProveedor(string cadena, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoProveedor", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodega", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Name search limited to one bodega. ConsultarNombre("abc", 5) sends _Nombre = "abc" and
        /// _BodegaId = 5.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorNombrePorBodega", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Adds the establecimiento in front of the bodega name search. The order is
        /// establecimiento, name, bodega.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(int _EstablecimientoId, string cadena, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorNombrePorEstablecimientoPorBodega", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Two strings and an int select this genero form, just as with ConsultarCodigo. The first
        /// string is the name and the second the genero.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, string genero, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Genero", genero);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorGeneroPorNombrePorBodega", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Combines establecimiento, name, genero and bodega. The parameter creation order matches
        /// the argument order, and the procedure name lists Genero first.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(int establecimientoId, string cadena, string genero, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", establecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_Genero", genero);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                return servicios.Select("spProductoConsultarPorGeneroPorEstablecimientoPorNombrePorBodega", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The two-argument ConsultarPorNombreClaseProducto sends the class-name text under
        /// _NombreClase and limits results to one bodega.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarPorNombreClaseProducto(string cadena, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_NombreClase", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);

                // Runs the class-by-bodega procedure; unlike the underscore methods above, no
                // establecimiento is sent.
                return servicios.Select("spProductoConsultarPorClasePorBodega", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Adds two extra ints, BodegaListaVentaId and listaVentaId, to the establecimiento-bodega
        /// code search. ConsultarCodigo(1, "A", 4, 6, 8) sends establecimiento 1, code "A", bodega
        /// 4, bodega lista de venta 6 and lista de venta 8. The overload at 544 also has five
        /// parameters but starts with a string, so the type of the first argument chooses between
        /// them.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(int _EstablecimientoId, string cadena, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);

                // Five parameters in argument order. The procedure name abbreviates
                // Establecimiento as Est.
                return servicios.Select("spProductoConsultarPorCodigoPorEstPorBodegaPorListaVenta", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The lista de venta variant without establecimiento. ConsultarCodigo("A", 4, 6, 8) sends
        /// code "A", bodega 4, bodega lista 6 and lista 8. Passing only three ints would pick the
        /// linea overload at 473 instead.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);

                return servicios.Select("spProductoConsultarPorCodigoPorBodegaPorListaVenta", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Supplier-code search with bodega and lista de venta. The four values are sent in
        /// argument order under _CodigoProveedor, _BodegaId, _BodegaListaVentaId and _ListaVentaId.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigoProveedor(string cadena, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoProveedor", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);

                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodegaPorListaVenta", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Name search with bodega and lista de venta. It mirrors ConsultarCodigo(string, int, int,
        /// int), but with the text under _Nombre.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(string cadena, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);

                return servicios.Select("spProductoConsultarPorNombrePorBodegaPorListaVenta", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Establecimiento-first name search with bodega and lista de venta. Because the first
        /// argument is an int, it is resolved apart from ConsultarNombrePorLinea, which has a
        /// different method name anyway.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombre(int _EstablecimientoId, string cadena, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);

                return servicios.Select("spProductoConsultarPorNombrePorEstPorBodegaPorListaVenta", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Class search with bodega and lista de venta. It shares its method name with the
        /// two-argument class search at 343, so calls are told apart only by argument count.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarPorNombreClaseProducto(string cadena, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);

                // Runs the procedure that joins class, bodega and lista de venta; its result type
                // is the same Clases.Productos list as every other search here.
                return servicios.Select("spProductoConsultarPorClasePorBodegaPorListaVenta", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// The method takes linea before bodega but creates the parameters with bodega before
        /// linea. ConsultarCodigo("A", 5, 2) sends _Codigo = "A", _BodegaId = 2 and
        /// _LineaProductoId = 5, so swapping the two ints at a call site compiles and silently
        /// exchanges the filters.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int lineaProductoId, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                // The procedure receives the parameters as codigo, bodega, linea, regardless of
                // the method's own parameter order.
                return servicios.Select("spProductoConsultarPorCodigoPorBodegaPorLinea", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Carries PorLinea in its name, so it is not an overload of ConsultarCodigoProveedor. As
        /// in the code search above, the arguments arrive as linea, bodega and go out as _BodegaId,
        /// then _LineaProductoId.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigoProveedorPorLinea(string cadena, int lineaProductoId, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoProveedor", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodegaPorLinea", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Name search by bodega and linea. ConsultarNombrePorLinea("abc", 5, 2) filters linea 5 in
        /// bodega 2.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombrePorLinea(string cadena, int lineaProductoId, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                return servicios.Select("spProductoConsultarPorNombrePorBodegaPorLinea", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Class search by bodega and linea, with the text under _NombreClase. The method name
        /// differs from the other class searches, so it never competes with them during overload
        /// resolution.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarClasePorLinea(string cadena, int lineaProductoId, int bodegaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_NombreClase", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                return servicios.Select("spProductoConsultarPorClasePorBodegaPorLinea", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Linea plus lista de venta. ConsultarCodigo("A", 5, 2, 6, 8) sends code "A", bodega 2,
        /// bodega lista 6, lista 8 and linea 5. The linea is the second argument but is created
        /// last, after the lista de venta values.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigo(string cadena, int lineaProductoId, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                // The parameters go out as codigo, bodega, bodega lista, lista, linea, which is
                // not the method's argument order.
                return servicios.Select("spProductoConsultarPorCodigoPorBodegaPorListaVentaPorLinea", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Supplier-code counterpart of the overload above, with the same reordering: linea is
        /// taken second and sent last. Its procedure name ends in ListaVentaLinea, without a Por
        /// before Linea.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarCodigoProveedorPorLinea(string cadena, int lineaProductoId, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoProveedor", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                return servicios.Select("spProductoConsultarPorCodigoProveedorPorBodegaPorListaVentaLinea", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Name search with linea, bodega and lista de venta; the linea is again sent as the fifth
        /// parameter.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarNombrePorLinea(string cadena, int lineaProductoId, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                return servicios.Select("spProductoConsultarPorNombrePorBodegaPorListaVentaPorLinea", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Class search with linea, bodega and lista de venta. The text goes under _NombreClase and
        /// the linea is sent last.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarClasePorLinea(string cadena, int lineaProductoId, int bodegaId, int BodegaListaVentaId, int listaVentaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_NombreClase", cadena);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaListaVentaId", BodegaListaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", listaVentaId);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", lineaProductoId);

                return servicios.Select("spProductoConsultarPorClasePorBodegaPorListaVentaPorLinea", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Switches to Ixmezo.Entidades.Producto as the element type, unlike the searches above,
        /// which return Ixmezo.Clases.Productos. No parameters are sent, so the list covers
        /// whatever the procedure returns, ordered as its name suggests.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();

                return servicios.Select("spProductoConsultarOrdenCodigo");

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Parameterless like ConsultarOrdenCodigo, calling the procedure whose name orders by name
        /// instead of code.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();

                return servicios.Select("spProductoConsultarOrdenNombre");

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Filters by a genero string and returns Entidades.Producto rows.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorGeneroOrdenNombre(string _Genero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Genero", _Genero);
                return servicios.Select("spProductoConsultarPorGeneroOrdenNombre", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Filters by product-class id. This one and the method after it differ only in the
        /// procedure called: code order here, name order there.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorClaseProductoOrdenCodigo(int claseProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ClaseProductoId", claseProductoId);
                return servicios.Select("spProductoConsultarPorClaseProductoOrdenCodigo", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Same _ClaseProductoId filter as the method above, but with the name-ordered procedure.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorClaseProductoOrdenNombre(int claseProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ClaseProductoId", claseProductoId);
                return servicios.Select("spProductoConsultarPorClaseProductoOrdenNombre", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Filters by product-line id using the code-ordered procedure. The parameter name
        /// _LineaProductoId matches the one used in the PorLinea searches.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorLineaProductoOrdenCodigo(int _LineaProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", _LineaProductoId);
                return servicios.Select("spProductoConsultarPorLineaProductoOrdenCodigo", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Line filter with the name-ordered procedure; otherwise identical to the method above.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorLineaProductoOrdenNombre(int _LineaProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProductoId", _LineaProductoId);
                return servicios.Select("spProductoConsultarPorLineaProductoOrdenNombre", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Looks up one product id but returns a list, so a caller that wants a single Producto
        /// must take it from the list. Indexing [0] on a list with no elements throws, so checking
        /// Count first avoids that.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> Consultar(int productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return servicios.Select("spProductoConsultar", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Sends a code and returns Clases.Productos rows from the procedure named for the product
        /// class by code.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.Productos> ConsultarClaseProductoPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Clases.Productos> servicios = new Servicios<Ixmezo.Clases.Productos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", _Codigo);

                return servicios.Select("spProductoConsultarClaseProductoPorCodigo", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Code lookup returning Entidades.Producto, as opposed to ConsultarCodigo, which returns
        /// Clases.Productos. The two families can be told apart by the Producto suffix in the
        /// method name.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorCodigoProducto(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", _Codigo);

                return servicios.Select("spProductoConsultarPorCodigoProducto", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Adds an establecimiento filter to the code lookup. The int comes first, matching the
        /// ordering used by the other establecimiento overloads.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorCodigoProducto(int _EstablecimientoId, string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", _Codigo);

                return servicios.Select("spProductoConsultarPorCodigoProductoPorEstablecimiento", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Name lookup returning Entidades.Producto rows.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorNombreProducto(string _Nombre)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", _Nombre);

                return servicios.Select("spProductoConsultarPorNombreProducto", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Establecimiento-scoped name lookup; the int comes first and the name second.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Entidades.Producto> ConsultarPorNombreProducto(int _EstablecimientoId, string _Nombre)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", _Nombre);

                return servicios.Select("spProductoConsultarPorNombreProductoPorEstablecimiento", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Returns a single int for the establecimiento via ExecuteScalarInteger. This and
        /// CodigoSugeridoSinActualizar send the same parameter and differ only in the procedure
        /// they run, so any state change on the database side depends on which one is called.
        /// </summary>
        public int CodigoSugerido(int _EstablecimientoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarCodigoSugerido", param);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Same call shape as CodigoSugerido but a different procedure. Switching between the two
        /// changes the stored procedure invoked, not anything in this class.
        /// </summary>
        public int CodigoSugeridoSinActualizar(int _EstablecimientoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarCodigoSugeridoSinActualizar", param);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Reads the per-establecimiento numbering as an int.
        /// </summary>
        public int ConsultarNumeracionCodigo(int _EstablecimientoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return BaseDatos.Get().ExecuteScalarInteger("spProductoConsultarNumeracionCodigo", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The write counterpart of ConsultarNumeracionCodigo: it sends the establecimiento and the
        /// new _Numero. It still goes through ExecuteScalarInteger, so the int it returns is
        /// whatever that call yields for spCodigoProductoModificar.
        /// </summary>
        public int ModificarNumeracionCodigo(int _EstablecimientoId, int _Numero)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_Numero", _Numero);

                return BaseDatos.Get().ExecuteScalarInteger("spCodigoProductoModificar", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Average cost scoped to one bodega and product at a date, narrowed by an inventory index
        /// and an operator passed as a string. How the index and the operator combine is decided in
        /// the procedure; this method only forwards them as _Indice and _OperadorIndice.
        /// </summary>
        public decimal CostoPromedio(int bodegaId, int productoId, System.DateTime fechaMovimiento, int indiceInventario, string operadorIndice)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_Indice", indiceInventario);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_OperadorIndice", operadorIndice);

                // The result is read with ExecuteScalarDecimal, so the cost comes back as decimal
                // rather than as a row.
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedioPorFecha", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The same bodega, product and date without the index pair, which selects a different
        /// procedure from the five-argument overload.
        /// </summary>
        public decimal CostoPromedio(int bodegaId, int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedio", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Takes only a date. It calls the procedure named for the inventory cost per accounting
        /// period, with no bodega or product filter.
        /// </summary>
        public decimal CostoInventario(System.DateTime fechaMovimiento)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventarioPorEjercicioContable", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Bodega, product, date. CostoInventario(2, 9, fecha) binds bodega 2 and product 9. The
        /// overload below also has three parameters; the type of the second argument, int or
        /// DateTime, decides which one runs.
        /// </summary>
        public decimal CostoInventario(int bodegaId, int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventario", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Bodega plus a date range. CostoInventario(2, desde, hasta) sends _BodegaId = 2,
        /// _FechaDesde and _FechaHasta. The order of desde and hasta is not checked here, so a
        /// reversed range is forwarded as given.
        /// </summary>
        public decimal CostoInventario(int _BodegaId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", _BodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventarioPorRangoFechas", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Adds a document id in front of the bodega-and-range form. CostoInventario(7, 2, d1, d2)
        /// sends _DocumentoId = 7 and _BodegaId = 2, so the two leading ints must not be swapped.
        /// </summary>
        public decimal CostoInventario(int _DocumentoId, int _BodegaId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", _BodegaId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoInventarioPorDocumentoPorRangoFechas", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Average cost per product with no bodega parameter, narrowed by the same _Indice and
        /// _OperadorIndice pair as CostoPromedio. The value comes from ExecuteScalarDecimal, not
        /// from the Servicios object created first.
        /// </summary>
        public decimal CostoPromedioProducto(int productoId, System.DateTime fechaMovimiento, int indiceInventario, string operadorIndice)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_Indice", indiceInventario);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_OperadorIndice", operadorIndice);


                // Four parameters, and the procedure name ends in PorFechaPorProducto to
                // distinguish it from the bodega version.
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedioPorFechaPorProducto", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Product and date only; it is the bodega-free counterpart of CostoPromedio(int, int,
        /// DateTime).
        /// </summary>
        public decimal CostoPromedioProducto(int productoId, System.DateTime fechaMovimiento)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoPromedioPorProducto", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Cost of one product in one bodega with no date, read as a decimal. The bodega id comes
        /// first, as in Stock(int, int).
        /// </summary>
        public decimal CostoBodega(int bodegaId, int productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                // The scalar procedure receives _BodegaId and _ProductoId in that order.
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoBodega", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Cost by product id alone, with no bodega and no date.
        /// </summary>
        public decimal CostoProducto(int productoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarCostoProducto", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Starts the Stock overloads. With two ints the first is the bodega: Stock(5, 9) asks for
        /// product 9 in bodega 5, whereas Stock(9) further down asks for product 9 using a
        /// procedure that takes no bodega.
        /// </summary>
        public decimal Stock(int bodegaId, int productoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorBodega", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Adds a date to the bodega-product stock query.
        /// </summary>
        public decimal Stock(int bodegaId, int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorBodegaPorFecha", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Bodega, product and date, plus the index and operator pair that the cost methods also
        /// use. Five arguments select this overload over the three-argument one.
        /// </summary>
        public decimal Stock(int bodegaId, int productoId, System.DateTime fechaMovimiento, int indice, string operadorIndice)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_Indice", indice);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_OperadorIndice", operadorIndice);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorBodegaPorFechaPorIndiceInventario", param1, param2, param3, param4, param5);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Product only. Because this overload takes one int, Stock(9) can never be confused with
        /// the two-int bodega version.
        /// </summary>
        public decimal Stock(int productoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorProducto", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Product and date without a bodega. Stock(9, fecha) lands here, while Stock(5, 9) lands
        /// on the bodega overload because the second argument is an int.
        /// </summary>
        public decimal Stock(int productoId, System.DateTime fechaMovimiento)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorProductoPorFecha", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Product, date and the index pair, calling the product-level procedure that also takes
        /// the inventory index.
        /// </summary>
        public decimal Stock(int productoId, System.DateTime fechaMovimiento, int indice, string operadorIndice)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", fechaMovimiento);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_Indice", indice);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_OperadorIndice", operadorIndice);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockPorProductoPorFechaPorIndiceInventario", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Unlike Stock, this returns rows (StockBodegas) rather than a single decimal. It filters
        /// by establecimiento, product and date in that argument order.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.StockBodegas> StockDetallado(int _EstablecimientoId, int _ProductoId, System.DateTime _FechaMovimiento)
        {
            try
            {
                Servicios<Ixmezo.Clases.StockBodegas> servicios = new Servicios<Ixmezo.Clases.StockBodegas>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaMovimiento", _FechaMovimiento);

                // Three parameters go to the detailed stock procedure, and Select maps each
                // returned row to a StockBodegas.
                return servicios.Select("spProductoConsultarStockDetalladoPorProductoPorFecha", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Available stock for a bodega and product, returned as a decimal.
        /// </summary>
        public decimal StockDisponible(int bodegaId, int productoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockDisponible", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Available stock by product only; the single-int overload selects the PorProducto
        /// procedure.
        /// </summary>
        public decimal StockDisponible(int productoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockDisponiblePorProducto", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Current stock for a bodega and product. It runs a different procedure from Stock(int,
        /// int) and StockDisponible(int, int) even though all three take the same arguments, so the
        /// method name alone selects the procedure.
        /// </summary>
        public decimal StockActual(int bodegaId, int productoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockActual", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Product-only version of StockActual; it reuses the local name param for its single
        /// parameter.
        /// </summary>
        public decimal StockActual(int productoId)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spProductoConsultarStockActualPorProducto", param);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Static, so it is called as Productos.MovimientosCuentaInventarioDiferenciaCosto(...)
        /// without Get. It filters by a date range and returns MovimientosInventario rows.
        /// </summary>
        public static System.Collections.Generic.List<Ixmezo.Clases.MovimientosInventario> MovimientosCuentaInventarioDiferenciaCosto(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.MovimientosInventario> servicios = new Servicios<Ixmezo.Clases.MovimientosInventario>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", fechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", fechaHasta);

                return servicios.Select("spProductoConsultarMovimientosInventarioDiferenciaCosto", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Static date-range query returning MovimientosInventario rows. The range bounds are
        /// forwarded in the order given.
        /// </summary>
        public static System.Collections.Generic.List<Ixmezo.Clases.MovimientosInventario> MovimientosCuentaInventario(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.MovimientosInventario> servicios = new Servicios<Ixmezo.Clases.MovimientosInventario>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", fechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", fechaHasta);

                return servicios.Select("spProductoConsultarMovimientosInventario", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Adds a document id in front of the range. The three-argument signature starting with an
        /// int keeps it apart from the two-date overload above.
        /// </summary>
        public static System.Collections.Generic.List<Ixmezo.Clases.MovimientosInventario> MovimientosCuentaInventario(int _DocumentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.MovimientosInventario> servicios = new Servicios<Ixmezo.Clases.MovimientosInventario>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", fechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", fechaHasta);

                return servicios.Select("spProductoConsultarMovimientosInventarioPorDocumento", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Static Kardex returning typed Kardex rows for one bodega and product between two dates.
        /// The DataSet overload below runs the same spProductoConsultarKardex procedure, so the two
        /// differ only in the shape of the result.
        /// </summary>
        public static System.Collections.Generic.List<Ixmezo.Clases.Kardex> Kardex(int bodegaId, int productoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.Kardex> servicios = new Servicios<Ixmezo.Clases.Kardex>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", fechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", fechaHasta);

                // Four parameters in argument order: bodega, product, from, to.
                return servicios.Select("spProductoConsultarKardex", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Same filters as the list Kardex, but a different procedure; the results are still mapped
        /// to Ixmezo.Clases.Kardex.
        /// </summary>
        public static System.Collections.Generic.List<Ixmezo.Clases.Kardex> KardexCostoPromedio(int bodegaId, int productoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.Kardex> servicios = new Servicios<Ixmezo.Clases.Kardex>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", fechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", fechaHasta);

                return servicios.Select("spProductoConsultarKardexCostoPromedio", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Returns a DataSet instead of a list. nombreDataSet and nombreTabla are passed to
        /// ExecuteQueryDataSet, and the procedure and filters are the same as in the list version
        /// above.
        /// </summary>
        public static System.Data.DataSet Kardex(int bodegaId, int productoId, System.DateTime fechaDesde, System.DateTime fechaHasta, string nombreDataSet, string nombreTabla)
        {
            try
            {

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", fechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", fechaHasta);

                // The two name strings precede the parameters in the ExecuteQueryDataSet call,
                // unlike Select, which takes the parameters right after the procedure name.
                return BaseDatos.Get().ExecuteQueryDataSet("spProductoConsultarKardex", nombreDataSet, nombreTabla, param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// DataSet Kardex without a bodega. Dropping the bodega argument switches the procedure to
        /// spProductoConsultarKardexGlobal, and only product and date-range parameters are sent.
        /// </summary>
        public static System.Data.DataSet Kardex(int productoId, System.DateTime fechaDesde, System.DateTime fechaHasta, string nombreDataSet, string nombreTabla)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", fechaDesde);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", fechaHasta);

                return BaseDatos.Get().ExecuteQueryDataSet("spProductoConsultarKardexGlobal", nombreDataSet, nombreTabla, param2, param3, param4);


            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Sends the entity's fields as 35 named parameters, together with the producto object
        /// itself, to Servicios.Insert. No _ProductoId is among them. The int returned is whatever
        /// Insert yields; this method does not set anything on producto.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Producto producto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();

                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ClaseProductoId", producto.ClaseProductoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_MarcaProductoId", producto.MarcaProductoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableId", producto.CuentaContableId);
                // The parameter name here is spelled _CuentacontableIngresosId, with a lowercase
                // c, while Modificar uses _CuentaContableIngresosId. These strings are matched
                // outside this class, so each one should be kept exactly as it is.
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_CuentacontableIngresosId", producto.CuentaContableIngresosId);
                // The value is producto.CuentaContableEgresosId, sent under the name
                // _CuentaContableCostoVentaId; Modificar sends the same property as
                // _CuentaContableEgresosId.
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableCostoVentaId", producto.CuentaContableEgresosId);
                MySql.Data.MySqlClient.MySqlParameter param6 = new MySql.Data.MySqlClient.MySqlParameter("_ConceptoRetencionImpuestoRentaFacturaId", producto.ConceptoRetencionImpuestoRentaFacturaId);
                MySql.Data.MySqlClient.MySqlParameter param7 = new MySql.Data.MySqlClient.MySqlParameter("_ConceptoRetencionImpuestoRentaLiquidacionId", producto.ConceptoRetencionImpuestoRentaLiquidacionId);
                MySql.Data.MySqlClient.MySqlParameter param8 = new MySql.Data.MySqlClient.MySqlParameter("_UnidadMedidaBasicaId", producto.UnidadMedidaBasicaId);
                MySql.Data.MySqlClient.MySqlParameter param9 = new MySql.Data.MySqlClient.MySqlParameter("_UnidadMedidaId", producto.UnidadMedidaId);
                MySql.Data.MySqlClient.MySqlParameter param10 = new MySql.Data.MySqlClient.MySqlParameter("_ImpuestoValorAgregadoId", producto.ImpuestoValorAgregadoId);
                MySql.Data.MySqlClient.MySqlParameter param11 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", producto.Codigo);
                MySql.Data.MySqlClient.MySqlParameter param12 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", producto.Nombre);
                MySql.Data.MySqlClient.MySqlParameter param13 = new MySql.Data.MySqlClient.MySqlParameter("_Genero", producto.Genero);
                MySql.Data.MySqlClient.MySqlParameter param14 = new MySql.Data.MySqlClient.MySqlParameter("_Uso", producto.Uso);
                MySql.Data.MySqlClient.MySqlParameter param15 = new MySql.Data.MySqlClient.MySqlParameter("_Detalle", producto.Detalle);
                MySql.Data.MySqlClient.MySqlParameter param16 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoProveedor", producto.CodigoProveedor);
                MySql.Data.MySqlClient.MySqlParameter param17 = new MySql.Data.MySqlClient.MySqlParameter("_Ubicacion", producto.Ubicacion);
                MySql.Data.MySqlClient.MySqlParameter param18 = new MySql.Data.MySqlClient.MySqlParameter("_Seccion", producto.Seccion);
                MySql.Data.MySqlClient.MySqlParameter param19 = new MySql.Data.MySqlClient.MySqlParameter("_FacturarSinStock", producto.FacturarSinStock);
                MySql.Data.MySqlClient.MySqlParameter param20 = new MySql.Data.MySqlClient.MySqlParameter("_GestionarStockGlobal", producto.GestionarStockGlobal);
                MySql.Data.MySqlClient.MySqlParameter param21 = new MySql.Data.MySqlClient.MySqlParameter("_Activo", producto.Activo);
                MySql.Data.MySqlClient.MySqlParameter param22 = new MySql.Data.MySqlClient.MySqlParameter("_ActualizarAutomaticamentePrecio", producto.ActualizarAutomaticamentePrecio);
                MySql.Data.MySqlClient.MySqlParameter param23 = new MySql.Data.MySqlClient.MySqlParameter("_TipoDescuento", producto.TipoDescuento);
                MySql.Data.MySqlClient.MySqlParameter param24 = new MySql.Data.MySqlClient.MySqlParameter("_CostoUltimaCompra", producto.CostoUltimaCompra);
                MySql.Data.MySqlClient.MySqlParameter param25 = new MySql.Data.MySqlClient.MySqlParameter("_UnidadesBulto", producto.UnidadesBulto);
                MySql.Data.MySqlClient.MySqlParameter param26 = new MySql.Data.MySqlClient.MySqlParameter("_PermitirFraccionBulto", producto.PermitirFraccionBulto);
                MySql.Data.MySqlClient.MySqlParameter param27 = new MySql.Data.MySqlClient.MySqlParameter("_PermitirFraccionUnidad", producto.PermitirFraccionUnidad);
                MySql.Data.MySqlClient.MySqlParameter param28 = new MySql.Data.MySqlClient.MySqlParameter("_CostoPredeterminado", producto.CostoPredeterminado);
                MySql.Data.MySqlClient.MySqlParameter param29 = new MySql.Data.MySqlClient.MySqlParameter("_GestionarSeries", producto.GestionarSeries);
                MySql.Data.MySqlClient.MySqlParameter param30 = new MySql.Data.MySqlClient.MySqlParameter("_MontoRecargoCompra", producto.MontoRecargoCompra);
                MySql.Data.MySqlClient.MySqlParameter param31 = new MySql.Data.MySqlClient.MySqlParameter("_TipoRecargoCompra", producto.TipoRecargoCompra);
                MySql.Data.MySqlClient.MySqlParameter param32 = new MySql.Data.MySqlClient.MySqlParameter("_MontoRecargoVenta", producto.MontoRecargoVenta);
                MySql.Data.MySqlClient.MySqlParameter param33 = new MySql.Data.MySqlClient.MySqlParameter("_TipoRecargoVenta", producto.TipoRecargoVenta);
                MySql.Data.MySqlClient.MySqlParameter param34 = new MySql.Data.MySqlClient.MySqlParameter("_ActualizarCostoUltimaCompra", producto.ActualizarCostoUltimaCompra);
                MySql.Data.MySqlClient.MySqlParameter param35 = new MySql.Data.MySqlClient.MySqlParameter("_NumeroRegistro", producto.NumeroRegistro);



                // The parameter variables are listed in numeric order. Adding a field means
                // creating a new MySqlParameter and also appending it to this argument list, or it
                // is never sent.
                return servicios.Insert("spProductoAgregar", producto, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, param11, param12, param13, param14, param15, param16, param17, param18, param19, param20, param21, param22, param23, param24, param25, param26, param27, param28, param29, param30, param31, param32, param33, param34, param35);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Same field set as Agregar, with _ProductoId added first, so there are 36 parameters.
        /// Update receives the producto object as well; what it does with it is outside this class.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.Producto producto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();

                // The id is the only field not sent by Agregar; it identifies which product row
                // the procedure changes.
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", producto.ProductoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ClaseProductoId", producto.ClaseProductoId);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_MarcaProductoId", producto.MarcaProductoId);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableId", producto.CuentaContableId);
                MySql.Data.MySqlClient.MySqlParameter param5 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableIngresosId", producto.CuentaContableIngresosId);
                MySql.Data.MySqlClient.MySqlParameter param6 = new MySql.Data.MySqlClient.MySqlParameter("_CuentaContableEgresosId", producto.CuentaContableEgresosId);
                MySql.Data.MySqlClient.MySqlParameter param7 = new MySql.Data.MySqlClient.MySqlParameter("_ConceptoRetencionImpuestoRentaFacturaId", producto.ConceptoRetencionImpuestoRentaFacturaId);
                MySql.Data.MySqlClient.MySqlParameter param8 = new MySql.Data.MySqlClient.MySqlParameter("_ConceptoRetencionImpuestoRentaLiquidacionId", producto.ConceptoRetencionImpuestoRentaLiquidacionId);
                MySql.Data.MySqlClient.MySqlParameter param9 = new MySql.Data.MySqlClient.MySqlParameter("_UnidadMedidaBasicaId", producto.UnidadMedidaBasicaId);
                MySql.Data.MySqlClient.MySqlParameter param10 = new MySql.Data.MySqlClient.MySqlParameter("_UnidadMedidaId", producto.UnidadMedidaId);
                MySql.Data.MySqlClient.MySqlParameter param11 = new MySql.Data.MySqlClient.MySqlParameter("_ImpuestoValorAgregadoId", producto.ImpuestoValorAgregadoId);
                MySql.Data.MySqlClient.MySqlParameter param12 = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", producto.Codigo);
                MySql.Data.MySqlClient.MySqlParameter param13 = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", producto.Nombre);
                MySql.Data.MySqlClient.MySqlParameter param14 = new MySql.Data.MySqlClient.MySqlParameter("_Genero", producto.Genero);
                MySql.Data.MySqlClient.MySqlParameter param15 = new MySql.Data.MySqlClient.MySqlParameter("_Uso", producto.Uso);
                MySql.Data.MySqlClient.MySqlParameter param16 = new MySql.Data.MySqlClient.MySqlParameter("_Detalle", producto.Detalle);
                MySql.Data.MySqlClient.MySqlParameter param17 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoProveedor", producto.CodigoProveedor);
                MySql.Data.MySqlClient.MySqlParameter param18 = new MySql.Data.MySqlClient.MySqlParameter("_Ubicacion", producto.Ubicacion);
                MySql.Data.MySqlClient.MySqlParameter param19 = new MySql.Data.MySqlClient.MySqlParameter("_Seccion", producto.Seccion);
                MySql.Data.MySqlClient.MySqlParameter param20 = new MySql.Data.MySqlClient.MySqlParameter("_FacturarSinStock", producto.FacturarSinStock);
                MySql.Data.MySqlClient.MySqlParameter param21 = new MySql.Data.MySqlClient.MySqlParameter("_GestionarStockGlobal", producto.GestionarStockGlobal);
                MySql.Data.MySqlClient.MySqlParameter param22 = new MySql.Data.MySqlClient.MySqlParameter("_Activo", producto.Activo);
                MySql.Data.MySqlClient.MySqlParameter param23 = new MySql.Data.MySqlClient.MySqlParameter("_ActualizarAutomaticamentePrecio", producto.ActualizarAutomaticamentePrecio);
                MySql.Data.MySqlClient.MySqlParameter param24 = new MySql.Data.MySqlClient.MySqlParameter("_TipoDescuento", producto.TipoDescuento);
                MySql.Data.MySqlClient.MySqlParameter param25 = new MySql.Data.MySqlClient.MySqlParameter("_CostoUltimaCompra", producto.CostoUltimaCompra);
                MySql.Data.MySqlClient.MySqlParameter param26 = new MySql.Data.MySqlClient.MySqlParameter("_UnidadesBulto", producto.UnidadesBulto);
                MySql.Data.MySqlClient.MySqlParameter param27 = new MySql.Data.MySqlClient.MySqlParameter("_PermitirFraccionBulto", producto.PermitirFraccionBulto);
                MySql.Data.MySqlClient.MySqlParameter param28 = new MySql.Data.MySqlClient.MySqlParameter("_PermitirFraccionUnidad", producto.PermitirFraccionUnidad);
                MySql.Data.MySqlClient.MySqlParameter param29 = new MySql.Data.MySqlClient.MySqlParameter("_CostoPredeterminado", producto.CostoPredeterminado);
                MySql.Data.MySqlClient.MySqlParameter param30 = new MySql.Data.MySqlClient.MySqlParameter("_GestionarSeries", producto.GestionarSeries);
                MySql.Data.MySqlClient.MySqlParameter param31 = new MySql.Data.MySqlClient.MySqlParameter("_MontoRecargoCompra", producto.MontoRecargoCompra);
                MySql.Data.MySqlClient.MySqlParameter param32 = new MySql.Data.MySqlClient.MySqlParameter("_TipoRecargoCompra", producto.TipoRecargoCompra);
                MySql.Data.MySqlClient.MySqlParameter param33 = new MySql.Data.MySqlClient.MySqlParameter("_MontoRecargoVenta", producto.MontoRecargoVenta);
                MySql.Data.MySqlClient.MySqlParameter param34 = new MySql.Data.MySqlClient.MySqlParameter("_TipoRecargoVenta", producto.TipoRecargoVenta);
                MySql.Data.MySqlClient.MySqlParameter param35 = new MySql.Data.MySqlClient.MySqlParameter("_ActualizarCostoUltimaCompra", producto.ActualizarCostoUltimaCompra);
                MySql.Data.MySqlClient.MySqlParameter param36 = new MySql.Data.MySqlClient.MySqlParameter("_NumeroRegistro", producto.NumeroRegistro);

                // As in Agregar, a parameter that is created but missing from this list is never
                // sent, so the two lists must be kept in step when fields change.
                servicios.Update("spProductoModificar", producto, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, param11, param12, param13, param14, param15, param16, param17, param18, param19, param20, param21, param22, param23, param24, param25, param26, param27, param28, param29, param30, param31, param32, param33, param34, param35, param36);
            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Sends a field name and its new value, both as strings, together with a line id and a
        /// class id. Whatever the target column's type, the value arrives as text; any conversion
        /// happens outside this method.
        /// </summary>
        public void Modificar(int _LineaProducto, int _ClaseProducto, string _Campo, string _ValorCampo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_LineaProducto", _LineaProducto);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ClaseProducto", _ClaseProducto);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_Campo", _Campo);
                MySql.Data.MySqlClient.MySqlParameter param4 = new MySql.Data.MySqlClient.MySqlParameter("_ValorCampo", _ValorCampo);

                // This Update call passes no entity, only parameters, unlike the Update in
                // Modificar(Producto).
                servicios.Update("spProductoModificarCampo", param1, param2, param3, param4);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Sends a product id and a migration id to their own update procedure. Both are ints, so
        /// argument order must match _ProductoId, _MigracionId.
        /// </summary>
        public void ModificarMigracion(int _ProductoId, int _MigracionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_MigracionId", _MigracionId);

                servicios.Update("spProductoModificarMigracion", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Changes only the class of one product. ModificarClaseProducto(9, 3) moves product 9 to
        /// class 3.
        /// </summary>
        public void ModificarClaseProducto(int _ProductoId, int _ClaseProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ClaseProductoId", _ClaseProductoId);

                servicios.Update("spProductoModificarClaseProducto", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// The method takes the cost before the quantity but creates _CantidadUltimaCompra before
        /// _CostoUltimaCompra. Modificar(7, 10.5m, 3m) therefore sends cantidad 3 and costo 10.5.
        /// Int arguments convert implicitly to decimal, so Modificar(7, 10, 3) also resolves here
        /// and not to the four-argument field overload.
        /// </summary>
        public void Modificar(int _ProductoId, decimal _CostoUltimaCompra, decimal _CantidadUltimaCompra)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_CantidadUltimaCompra", _CantidadUltimaCompra);
                MySql.Data.MySqlClient.MySqlParameter param3 = new MySql.Data.MySqlClient.MySqlParameter("_CostoUltimaCompra", _CostoUltimaCompra);

                // Update runs with three parameters and no entity object.
                servicios.Update("spProductoModificarCantidadCostoUltimoMovimiento", param1, param2, param3);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Sends only the product id; the date value is not supplied from here.
        /// </summary>
        public void ModificarFechaUltimoMovimiento(int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);

                servicios.Update("spProductoModificarFechaUltimoMovimiento", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Sets an alternate code string for one product.
        /// </summary>
        public void ModificarCodigoAlterno(int _ProductoId, string _CodigoAlterno)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoProducto> servicios = new Servicios<Ixmezo.Entidades.CostoProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_CodigoAlterno", _CodigoAlterno);

                servicios.Update("spProductoModificarCodigoAlterno", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        public void ModificarCosto(int idBodega, int idProducto, System.DateTime fechaMovimiento)
        {
            try
            {

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Prices for a product in a bodega, returned as PreciosProducto rows. The bodega id comes
        /// first.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.PreciosProducto> ConsultarPreciosProducto(int bodegaId, int productoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.PreciosProducto> servicios = new Servicios<Ixmezo.Clases.PreciosProducto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", bodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                return servicios.Select("spProductoConsultarPreciosProducto", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Service prices are scoped by establecimiento rather than by bodega, unlike
        /// ConsultarPreciosProducto, and the rows are mapped to PreciosServicio.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.PreciosServicio> ConsultarPreciosServicio(int _EstablecimientoId, int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.PreciosServicio> servicios = new Servicios<Ixmezo.Clases.PreciosServicio>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", _ProductoId);

                return servicios.Select("spProductoConsultarPreciosServicio", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// Returns one CostoBodegas row set for the product. CostoBodega(int, int) returns a single
        /// decimal for one bodega instead.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.CostoBodegas> ConsultarCostosBodegas(int ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.CostoBodegas> servicios = new Servicios<Ixmezo.Clases.CostoBodegas>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", ProductoId);

                return servicios.Select("spProductoConsultarCostosBodegas", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }
        /// <summary>
        /// List counterpart of the scalar Stock methods, mapped to StockBodegas, by product id
        /// alone.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.StockBodegas> ConsultarStockBodegas(int ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.StockBodegas> servicios = new Servicios<Ixmezo.Clases.StockBodegas>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", ProductoId);

                return servicios.Select("spProductoConsultarStockBodegas", param1);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// Uses Execute with the product id only. Whether dependent rows block the delete is
        /// decided by the database, and any such error reaches the caller as BaseDatosException.
        /// </summary>
        public void Eliminar(int productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto> servicios = new Servicios<Ixmezo.Entidades.Producto>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_ProductoId", productoId);

                servicios.Execute("spProductoEliminar", param1);
            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        /// <summary>
        /// The procedure carries a rep prefix rather than sp. It filters by bodega and emission
        /// date and maps the rows to ExistenciasValoradasProductos.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.ExistenciasValoradasProductos> ReporteExistenciasValoradasProductos(int _BodegaId, System.DateTime _FechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Clases.ExistenciasValoradasProductos> servicios = new Servicios<Ixmezo.Clases.ExistenciasValoradasProductos>();
                MySql.Data.MySqlClient.MySqlParameter param1 = new MySql.Data.MySqlClient.MySqlParameter("_BodegaId", _BodegaId);
                MySql.Data.MySqlClient.MySqlParameter param2 = new MySql.Data.MySqlClient.MySqlParameter("_FechaEmision", _FechaEmision);


                return servicios.Select("repInventarioExistenciasValoradasPorCostoPromedioPorBodega", param1, param2);

            }
            catch (System.Exception correcion)
            {
                throw new BaseDatosException(correcion.Message);
            }
        }

        #endregion
    

        /// <summary>
        /// Unlike the static Kardex overloads, which read, this instance method returns nothing and
        /// calls a generation procedure through Update. The parameter is created inline using the
        /// short MySqlParameter name made available by the using directive at the top.
        /// </summary>
        public void Kardex(int productoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                // Update is called on a Servicios typed for Documento; only the procedure name and
                // the inline parameter are passed.
                servicios.Update("spProductosGenerarKardex",
                    new MySqlParameter("_ProductoId", productoId));
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Generates for a range of product codes given as strings, sent as _CodigoDesde and
        /// _CodigoHasta. How the range is compared is decided by the procedure, and the bounds are
        /// forwarded in the order given.
        /// </summary>
        public void Kardex(string codigoDesde, string codigoHasta)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                // Both parameters are built inline inside the call, so there are no local
                // variables to keep in step with the argument list.
                servicios.Update("spProductosGenerarKardexPorCodigos",
                    new MySqlParameter("_CodigoDesde", codigoDesde),
                    new MySqlParameter("_CodigoHasta", codigoHasta));
            }
            catch (System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
