/*
 * Maps each query, insert, update, delete and merge on third parties (terceros) to a named MySQL
 * stored procedure. The procedure is chosen either by the method itself or by a TipoTercero value.
 * Each data method builds MySqlParameter values from its arguments, if it has any, and hands them
 * with the procedure name to a new Servicios<T> or to BaseDatos.Get(). Any result comes back
 * unchanged as a List<T>, a DataSet or a single integer. The class has no fields, so calls share
 * no state and may come in any order. Failures are rethrown as BaseDatosException carrying only
 * the original message, and the TipoTercero dispatchers return null for values they do not test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Implementación del servicio de acceso a datos de terceros
    /// </summary>
    public class Terceros
    {
        /// <summary>
        /// The private constructor stops outside code from writing new Terceros(), so callers reach
        /// an instance through Get.
        /// </summary>
        private Terceros()
        {
        }

        public static Terceros Get()
        {
            // Get returns whatever Singleton<Terceros>.Instancia holds. Terceros declares no
            // fields, so no data of this class carries over from one call to the next, whichever
            // instance is used.
            return Singleton<Terceros>.Instancia;
        }

        #region Consultar

        /// <summary>
        /// Consulta los terceros vendedores ordenados por código
        /// </summary>
        /// <returns></returns>
        public List<Clases.TerceroVendedor> ConsultarVendedoresOrdenCodigo()
        {
            // The try covers building the service as well as running the query, so a failure in
            // either reaches the caller as BaseDatosException. The list from Select is returned as
            // it comes, with no sorting or filtering in this method.
            try
            {
                // A new Servicios is created for every call. Its type argument,
                // Clases.TerceroVendedor, sets the element type of the returned list.
                Servicios<Clases.TerceroVendedor> servicios = new Servicios<Clases.TerceroVendedor>();

                // No parameters are sent. The ordering by code exists only in what the procedure
                // returns, because nothing here sorts the list.
                return servicios.Select("spTercerosConsultarVendedoresOrdenCodigo");
            }
            catch (Exception ex)
            {
                // The new exception is built from ex.Message alone, so the original exception type
                // and stack trace do not reach callers. Catching BaseDatosException is how callers
                // detect a failure in any method of this class.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta terceros por usuario
        /// </summary>
        /// <param name="_UsuarioId"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarPorUsuario(int _UsuarioId)
        {
            // Rows come back typed as Entidades.Tercero, not Clases.Tercero. This list is
            // therefore not interchangeable with the lists from ConsultarOrdenCodigo() or
            // ConsultarOrdenNombre().
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // The user id travels under the name _UsuarioId, exactly as passed. A zero or
                // negative id is not rejected here, and the outcome for such a value is left to
                // the procedure.
                MySqlParameter Parametro_UsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);

                return servicios.Select("spTercerosConsultarPorUsuario", Parametro_UsuarioId);
            }
            catch (Exception ex)
            {
                // The caller gets BaseDatosException whether the failure came from creating the
                // parameter, from Servicios, or from the procedure itself.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros vendedores ordenados por nombre
        /// </summary>
        /// <returns></returns>
        public List<Clases.TerceroVendedor> ConsultarVendedoresOrdenNombre()
        {
            try
            {
                // Differs from ConsultarVendedoresOrdenCodigo only in the procedure it names. Both
                // methods return lists of Clases.TerceroVendedor with no parameters sent.
                Servicios<Clases.TerceroVendedor> servicios = new Servicios<Clases.TerceroVendedor>();

                return servicios.Select("spTercerosConsultarVendedoresOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el tercero por id
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> Consultar(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // A lookup by id still returns a list. Callers that want one tercero take the
                // first element and must allow for a list with no rows.
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                // The result of Select passes straight through, so any count of rows the procedure
                // yields for one id reaches the caller unchanged.
                return servicios.Select("spTercerosConsultar", Parameter_TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los clientes por tercero vendedor
        /// </summary>
        /// <param name="_TerceroVendedorId"></param>
        /// <returns></returns>
        public List<Entidades.TerceroCliente> ConsultarTercerosClientesPorTerceroVendedor(int _TerceroVendedorId)
        {
            try
            {
                Servicios<Entidades.TerceroCliente> servicios = new Servicios<Entidades.TerceroCliente>();
                MySqlParameter Parameter_TerceroVendedorId = new MySqlParameter("_TerceroVendedorId", _TerceroVendedorId);

                return servicios.Select("spTercerosClientesConsultarPorTerceroVendedor", Parameter_TerceroVendedorId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el tercero por id
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarId(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // Builds the same _TerceroId parameter as Consultar.
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                // Names the same procedure, spTercerosConsultar, as Consultar, so for a given id
                // both methods return the same rows. A change made to one method does not carry
                // over to the other.
                return servicios.Select("spTercerosConsultar", Parameter_TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros por id de la sesión
        /// </summary>
        /// <param name="_SesionId"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarPorSesion(int _SesionId)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // The session id is sent as _SesionId. This is the only input, so which terceros
                // belong to a session is decided entirely by spTercerosConsultarPorSesion.
                MySqlParameter Parametro_SesionId = new MySqlParameter("_SesionId", _SesionId);

                return servicios.Select("spTercerosConsultarPorSesion", Parametro_SesionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el codigo sugerido para el siguiente tercero
        /// </summary>
        /// <param name="_EstablecimientoId"></param>
        /// <returns></returns>
        public int CodigoSugerido(int _EstablecimientoId)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                // Unlike the list queries, this value comes from
                // BaseDatos.Get().ExecuteScalarInteger, which gives back one int for the
                // establishment named in _EstablecimientoId. The method returns that int to the
                // caller as is.
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosCodigoSugerido", Parameter_EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el codigo sugerido sin actualizar
        /// </summary>
        /// <param name="_EstablecimientoId"></param>
        /// <returns></returns>
        public int CodigoSugeridoSinActualizar(int _EstablecimientoId)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // Takes the same single _EstablecimientoId parameter as CodigoSugerido.
                MySqlParameter Parameter_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                // The procedure name is the only difference from CodigoSugerido. Any difference in
                // effect on the stored numbering lies in the two procedures, not in this class.
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosCodigoSugeridoSinActualizar", Parameter_EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta la numeracion del codigo
        /// </summary>
        /// <param name="_EstablecimientoId"></param>
        /// <returns></returns>
        public int ConsultarNumeracionCodigo(int _EstablecimientoId)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                // Also a scalar read through BaseDatos for one establishment. It shares the
                // parameter name _EstablecimientoId with the two suggested-code methods, so all
                // three can be called with the same id.
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosConsultarNumeracionCodigo", Parameter_EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el tercero por código
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // The code is a string and is sent exactly as typed. For example, "007" stays
                // "007" and is not turned into 7.
                MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", _Codigo);

                // Calls spTercerosConsultarPorCodigoTercero, a different procedure from the
                // spTercerosConsultarPorCodigo used by ConsultarCodigoLike(string). The two
                // methods can therefore return different rows for the same text.
                return servicios.Select("spTercerosConsultarPorCodigoTercero", Parameter_Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el tercero por identificacion
        /// </summary>
        /// <param name="_Identificacion"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarPorIdentificacion(string _Identificacion)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // The identification text is passed unchanged as _Identificacion.
                MySqlParameter Parameter_Identificacion = new MySqlParameter("_Identificacion", _Identificacion);

                // Calls spTercerosConsultarPorIdentificacionTercero, not the
                // spTercerosConsultarPorIdentificacion behind ConsultarIdentificacionLike. Keep
                // the two apart when changing either query.
                return servicios.Select("spTercerosConsultarPorIdentificacionTercero", Parameter_Identificacion);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por código
        /// </summary>
        /// <returns></returns>
        public List<Clases.Tercero> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                // Parameterless, like ConsultarOrdenNombre(). Rows map to Clases.Tercero, the same
                // element type that the TipoTercero overloads of this method return.
                return servicios.Select("spTercerosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por nombre
        /// </summary>
        /// <returns></returns>
        public List<Clases.Tercero> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                // spTercerosConsultarOrdenNombre is also the procedure behind
                // ConsultarOrdenNombreDataSet(), which returns the same query as a DataSet instead
                // of a List<Clases.Tercero>.
                return servicios.Select("spTercerosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta las empresas fantasmas ordenadas por nombre
        /// </summary>
        /// <returns></returns>
        public List<Clases.Tercero> ConsultarEmpresasFantasmasOrdenNombre()
        {
            try
            {
                Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                // A parameterless query with its own procedure. The selection of rows lives wholly
                // in spTercerosConsultarEmpresasFantasmasOrdenNombre.
                return servicios.Select("spTercerosConsultarEmpresasFantasmasOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por nombre
        /// </summary>
        /// <param name="_Nombre"></param>
        /// <returns></returns>
        public List<Clases.Tercero> ConsultarOrdenNombre(string _Nombre)
        {
            try
            {
                Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                // Overload choice decides which procedure runs. ConsultarOrdenNombre("ana") lands
                // here and sends _Nombre, ConsultarOrdenNombre() sends nothing, and
                // ConsultarOrdenNombre(TipoTercero.Cliente) picks the enum overload.
                MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", _Nombre);

                // The name text goes to the procedure unchanged. Nothing in this method trims it
                // or adds wildcard characters.
                return servicios.Select("spTercerosConsultarOrdenNombrePorNombre", Parameter_Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por código
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <returns></returns>
        public List<Clases.Tercero> ConsultarOrdenCodigo(TipoTercero tipoTercero)
        {
            try
            {
                // tipoTercero is compared with six values in turn, and the first match picks the
                // procedure. For example, TipoTercero.Proveedor fails the Cliente test and then
                // runs spTercerosProveedoresConsultarOrdenCodigo.
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    // Each branch creates its own Servicios, so a Servicios is built only when a
                    // branch matches.
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosClientesConsultarOrdenCodigo");
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosProveedoresConsultarOrdenCodigo");
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosVendedoresConsultarOrdenCodigo");
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosEmpleadosConsultarOrdenCodigo");
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosTransportistasConsultarOrdenCodigo");
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosRecaudadoresConsultarOrdenCodigo");
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The null return is not an exception and never reaches this catch. Only failures
                // while building or running a query arrive here.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por nombre
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <returns></returns>
        public List<Clases.Tercero> ConsultarOrdenNombre(TipoTercero tipoTercero)
        {
            try
            {
                // Each of the six values maps to a procedure named spTerceros, then the plural
                // type, then ConsultarOrdenNombre. A new TipoTercero value needs both a branch
                // here and a matching procedure, or the call falls through to null.
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosClientesConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosProveedoresConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosVendedoresConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosTransportistasConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosEmpleadosConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();

                    return servicios.Select("spTercerosRecaudadoresConsultarOrdenNombre");
                }
                else
                {
                    // As in the other dispatchers, an untested value yields null with no database
                    // call.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por nombre
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <param name="_Nombre"></param>
        /// <returns></returns>
        public List<Clases.Tercero> ConsultarOrdenNombre(TipoTercero tipoTercero, string _Nombre)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();
                    // The _Nombre parameter is rebuilt inside each branch with the same name and
                    // value. Only the procedure changes: (Empleado, "lu") runs
                    // spTercerosEmpleadosConsultarOrdenNombrePorNombre with _Nombre set to "lu".
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", _Nombre);

                    return servicios.Select("spTercerosClientesConsultarOrdenNombrePorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", _Nombre);

                    return servicios.Select("spTercerosProveedoresConsultarOrdenNombrePorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", _Nombre);

                    return servicios.Select("spTercerosVendedoresConsultarOrdenNombrePorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", _Nombre);

                    return servicios.Select("spTercerosEmpleadosConsultarOrdenNombrePorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", _Nombre);

                    return servicios.Select("spTercerosTransportistasConsultarOrdenNombrePorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Clases.Tercero> servicios = new Servicios<Clases.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", _Nombre);

                    return servicios.Select("spTercerosRecaudadoresConsultarOrdenNombrePorNombre", Parameter_Nombre);
                }
                else
                {
                    // For an untested type, _Nombre is never created and no query runs. The caller
                    // gets null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por código
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarCodigoLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                // cadena is sent unchanged as _Codigo. Nothing here adds wildcard characters, so
                // any partial matching comes from the procedure or from what the caller puts in
                // cadena.
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", cadena);

                    return servicios.Select("spTercerosClientesConsultarPorCodigo", Parameter_Codigo);
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", cadena);

                    return servicios.Select("spTercerosProveedoresConsultarPorCodigo", Parameter_Codigo);
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", cadena);

                    return servicios.Select("spTercerosVendedoresConsultarPorCodigo", Parameter_Codigo);
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", cadena);

                    return servicios.Select("spTercerosEmpleadosConsultarPorCodigo", Parameter_Codigo);
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", cadena);

                    return servicios.Select("spTercerosTransportistasConsultarPorCodigo", Parameter_Codigo);
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", cadena);

                    return servicios.Select("spTercerosRecaudadoresConsultarPorCodigo", Parameter_Codigo);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por nombre
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarNombreLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                // Uses the same six-way dispatch and sends cadena as _Nombre. The procedure for
                // each type is spTerceros, then the plural type, then ConsultarPorNombre.
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                    return servicios.Select("spTercerosClientesConsultarPorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                    return servicios.Select("spTercerosProveedoresConsultarPorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                    return servicios.Select("spTercerosVendedoresConsultarPorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                    return servicios.Select("spTercerosEmpleadosConsultarPorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                    return servicios.Select("spTercerosTransportistasConsultarPorNombre", Parameter_Nombre);
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                    return servicios.Select("spTercerosRecaudadoresConsultarPorNombre", Parameter_Nombre);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por nombre comercial
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarNombreComercialLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                // Every branch uses the parameter name _NombreComercial, so a procedure added for
                // a new type must declare that name to receive cadena.
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", cadena);

                    return servicios.Select("spTercerosClientesConsultarPorNombreComercial", Parameter_NombreComercial);
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", cadena);

                    return servicios.Select("spTercerosProveedoresConsultarPorNombreComercial", Parameter_NombreComercial);
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", cadena);

                    return servicios.Select("spTercerosVendedoresConsultarPorNombreComercial", Parameter_NombreComercial);
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", cadena);

                    return servicios.Select("spTercerosEmpleadosConsultarPorNombreComercial", Parameter_NombreComercial);
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", cadena);

                    return servicios.Select("spTercerosTransportistasConsultarPorNombreComercial", Parameter_NombreComercial);
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", cadena);

                    return servicios.Select("spTercerosRecaudadoresConsultarPorNombreComercial", Parameter_NombreComercial);
                }
                else
                {
                    // An untested type returns null, not the results of
                    // ConsultarNombreComercialLike(string).
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por identificación
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarIdentificacionLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Todos))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    // The local variable is called Parameter_Cadena, but the name sent to the
                    // database is _Identificacion. The database side sees only that name.
                    MySqlParameter Parameter_Cadena = new MySqlParameter("_Identificacion", cadena);

                    return servicios.Select("spTercerosConsultarPorIdentificacion", Parameter_Cadena);
                }
                else if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Cadena = new MySqlParameter("_Identificacion", cadena);

                    return servicios.Select("spTercerosClientesConsultarPorIdentificacion", Parameter_Cadena);
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Cadena = new MySqlParameter("_Identificacion", cadena);

                    return servicios.Select("spTercerosProveedoresConsultarPorIdentificacion", Parameter_Cadena);
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Cadena = new MySqlParameter("_Identificacion", cadena);

                    return servicios.Select("spTercerosVendedoresConsultarPorIdentificacion", Parameter_Cadena);
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Cadena = new MySqlParameter("_Identificacion", cadena);

                    return servicios.Select("spTercerosEmpleadosConsultarPorIdentificacion", Parameter_Cadena);
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Cadena = new MySqlParameter("_Identificacion", cadena);

                    return servicios.Select("spTercerosTransportistasConsultarPorIdentificacion", Parameter_Cadena);
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Cadena = new MySqlParameter("_Identificacion", cadena);

                    return servicios.Select("spTercerosRecaudadoresConsultarPorIdentificacion", Parameter_Cadena);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por contacto
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarContactoLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                // The same six-way dispatch as the other Like methods, sending cadena as _Contacto
                // to the contact procedure of the chosen type.
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", cadena);

                    return servicios.Select("spTercerosClientesConsultarPorContacto", Parameter_Contacto);
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", cadena);

                    return servicios.Select("spTercerosProveedoresConsultarPorContacto", Parameter_Contacto);
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", cadena);

                    return servicios.Select("spTercerosVendedoresConsultarPorContacto", Parameter_Contacto);
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", cadena);

                    return servicios.Select("spTercerosEmpleadosConsultarPorContacto", Parameter_Contacto);
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", cadena);

                    return servicios.Select("spTercerosTransportistasConsultarPorContacto", Parameter_Contacto);
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", cadena);

                    return servicios.Select("spTercerosRecaudadoresConsultarPorContacto", Parameter_Contacto);
                }
                else
                {
                    // An untested type yields null, as in the other dispatchers.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por nombre
        /// </summary>
        /// <returns></returns>
        public DataSet ConsultarOrdenNombreDataSet()
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();

                // The query runs through BaseDatos.Get().ExecuteQueryDataSet rather than
                // Servicios.Select. Results arrive as DataSet tables instead of typed objects, and
                // callers read columns by name.
                return BaseDatos.Get().ExecuteQueryDataSet("spTercerosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los terceros ordenados por nombre
        /// </summary>
        /// <param name="tipoTercero"></param>
        /// <returns></returns>
        public DataSet ConsultarOrdenNombreDataSet(TipoTercero tipoTercero)
        {
            try
            {
                // Each type maps to the same procedure name as ConsultarOrdenNombre(TipoTercero).
                // For example, Recaudador runs spTercerosRecaudadoresConsultarOrdenNombre in both,
                // so the list form and the DataSet form read the same rows.
                if (tipoTercero.Equals(TipoTercero.Cliente))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();

                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosClientesConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Proveedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();

                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosProveedoresConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Vendedor))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();

                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosVendedoresConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Empleado))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();

                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosEmpleadosConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Transportista))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();

                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosTransportistasConsultarOrdenNombre");
                }
                else if (tipoTercero.Equals(TipoTercero.Recaudador))
                {
                    Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();

                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosRecaudadoresConsultarOrdenNombre");
                }
                else
                {
                    // For untested types the DataSet is null, not an empty DataSet. Data-binding
                    // callers must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por código
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarCodigoLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", cadena);

                return servicios.Select("spTercerosConsultarPorCodigo", Parameter_Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por nombre
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarNombreLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                // Runs spTercerosConsultarPorNombre, which is different from the
                // spTercerosConsultarPorNombreTercero called by ConsultarNombre(string) below.
                return servicios.Select("spTercerosConsultarPorNombre", Parameter_Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por nombre
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarNombre(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", cadena);

                // Same parameter name and value as ConsultarNombreLike(string), but a different
                // procedure. The two methods differ only in which procedure they call.
                return servicios.Select("spTercerosConsultarPorNombreTercero", Parameter_Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por nombre comercial
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarNombreComercialLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", cadena);

                // Queries without a type filter. The rows are whatever
                // spTercerosConsultarPorNombreComercial returns for cadena.
                return servicios.Select("spTercerosConsultarPorNombreComercial", Parameter_NombreComercial);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por identificación
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarIdentificacionLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Identificacion = new MySqlParameter("_Identificacion", cadena);

                return servicios.Select("spTercerosConsultarPorIdentificacion", Parameter_Identificacion);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el/los tercero(s) por contacto
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarContactoLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", cadena);

                // Queries without a type filter, through spTercerosConsultarPorContacto with
                // cadena as _Contacto.
                return servicios.Select("spTercerosConsultarPorContacto", Parameter_Contacto);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el código de vendedor
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarCodigoVendedorLike(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", _Codigo);

                // The type here is fixed by the method, not by a TipoTercero value.
                // ConsultarCodigoVendedorLike("V1") calls spTercerosConsultarPorCodigoVendedor,
                // while ConsultarCodigoLike(TipoTercero.Vendedor, "V1") calls
                // spTercerosVendedoresConsultarPorCodigo. The two are different procedures.
                return servicios.Select("spTercerosConsultarPorCodigoVendedor", Parameter_Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el código de empleado
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarCodigoEmpleadoLike(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", _Codigo);

                // Mirrors the vendor method with the employee procedure. There is no null path
                // here, because no type is dispatched.
                return servicios.Select("spTercerosConsultarPorCodigoEmpleado", Parameter_Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el código de recaudador
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public List<Entidades.Tercero> ConsultarCodigoRecaudadorLike(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", _Codigo);

                // Mirrors the vendor method with the collector procedure. It is the third of three
                // fixed-type code searches.
                return servicios.Select("spTercerosConsultarPorCodigoRecaudador", Parameter_Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Agregar

        /// <summary>
        /// Agrega un nuevo tercero
        /// </summary>
        /// <param name="tercero"></param>
        /// <returns></returns>
        public int Agregar(Entidades.Tercero tercero)
        {
            try
            {
                // Twenty-seven values are read from tercero into parameters, so tercero must not
                // be null. Reading a property of a null reference throws NullReferenceException,
                // which the catch turns into BaseDatosException.
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_TipoIdentificacionId = new MySqlParameter("_TipoIdentificacionId", tercero.TipoIdentificacionId);
                MySqlParameter Parameter_ProvinciaId = new MySqlParameter("_ProvinciaId", tercero.ProvinciaId);
                MySqlParameter Parameter_TipoPersonaId = new MySqlParameter("_TipoPersonaId", tercero.TipoPersonaId);
                MySqlParameter Parameter_PaisId = new MySqlParameter("_PaisId", tercero.PaisId);
                MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", tercero.Codigo);
                MySqlParameter Parameter_Identificacion = new MySqlParameter("_Identificacion", tercero.Identificacion);
                MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", tercero.Nombre);
                MySqlParameter Parameter_Direccion = new MySqlParameter("_Direccion", tercero.Direccion);
                MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", tercero.NombreComercial);
                MySqlParameter Parameter_Telefonos = new MySqlParameter("_Telefonos", tercero.Telefonos);
                MySqlParameter Parameter_Ciudad = new MySqlParameter("_Ciudad", tercero.Ciudad);
                MySqlParameter Parameter_Fax = new MySqlParameter("_Fax", tercero.Fax);
                MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", tercero.Contacto);
                MySqlParameter Parameter_RegistroEmpresarial = new MySqlParameter("_RegistroEmpresarial", tercero.RegistroEmpresarial);
                MySqlParameter Parameter_Email = new MySqlParameter("_Email", tercero.Email);
                // _ActividadComercial is filled from the entity's ActividadEconomica property. The
                // database name and the property name differ, so searching for either name alone
                // misses this link.
                MySqlParameter Parameter_ActividadComercial = new MySqlParameter("_ActividadComercial", tercero.ActividadEconomica);
                MySqlParameter Parameter_ClaseContribuyente = new MySqlParameter("_ClaseContribuyente", tercero.ClaseContribuyente);
                MySqlParameter Parameter_Notas = new MySqlParameter("_Notas", tercero.Notas);
                // Six role values, Cliente through Recaudador, are sent as separate parameters.
                // They carry the same role names as the TipoTercero values the dispatch methods
                // test.
                MySqlParameter Parameter_Cliente = new MySqlParameter("_Cliente", tercero.Cliente);
                MySqlParameter Parameter_Proveedor = new MySqlParameter("_Proveedor", tercero.Proveedor);
                MySqlParameter Parameter_Vendedor = new MySqlParameter("_Vendedor", tercero.Vendedor);
                MySqlParameter Parameter_Empleado = new MySqlParameter("_Empleado", tercero.Empleado);
                MySqlParameter Parameter_Transportista = new MySqlParameter("_Transportista", tercero.Transportista);
                MySqlParameter Parameter_Recaudador = new MySqlParameter("_Recaudador", tercero.Recaudador);
                MySqlParameter Parameter_ParteRelacionada = new MySqlParameter("_ParteRelacionada", tercero.ParteRelacionada);
                MySqlParameter Parameter_EstadoContribuyente = new MySqlParameter("_EstadoContribuyente", tercero.EstadoContribuyente);
                MySqlParameter Parameter_ObligadoContabilidad = new MySqlParameter("_ObligadoContabilidad", tercero.ObligadoContabilidad);

                // Insert receives tercero itself as well as the 27 parameters. The integer Insert
                // returns is handed to the caller unchanged.
                return servicios.Insert("spTercerosAgregar", tercero, Parameter_TipoIdentificacionId, Parameter_ProvinciaId, Parameter_TipoPersonaId, Parameter_PaisId,
                    Parameter_Codigo, Parameter_Identificacion, Parameter_Nombre, Parameter_Direccion, Parameter_NombreComercial, Parameter_Telefonos, Parameter_Ciudad,
                    Parameter_Fax, Parameter_Contacto, Parameter_RegistroEmpresarial, Parameter_Email, Parameter_ActividadComercial, Parameter_ClaseContribuyente,
                    Parameter_Notas, Parameter_Cliente, Parameter_Proveedor, Parameter_Vendedor, Parameter_Empleado, Parameter_Transportista, Parameter_Recaudador,
                    Parameter_ParteRelacionada, Parameter_EstadoContribuyente, Parameter_ObligadoContabilidad);
            }
            catch (Exception ex)
            {
                // Agregar has no check of its own for a duplicate code or identification. Any
                // refusal from the database arrives here and leaves as BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Modificar

        /// <summary>
        /// Graba la información del tercero
        /// </summary>
        /// <param name="tercero"></param>
        public void Modificar(Entidades.Tercero tercero)
        {
            try
            {
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                // The parameter list is Agregar's 27 plus _TerceroId at the front, 28 in all. A
                // field added to the entity has to be added in both Agregar and Modificar to reach
                // the database.
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", tercero.TerceroId);
                MySqlParameter Parameter_TipoIdentificacionId = new MySqlParameter("_TipoIdentificacionId", tercero.TipoIdentificacionId);
                MySqlParameter Parameter_ProvinciaId = new MySqlParameter("_ProvinciaId", tercero.ProvinciaId);
                MySqlParameter Parameter_TipoPersonaId = new MySqlParameter("_TipoPersonaId", tercero.TipoPersonaId);
                MySqlParameter Parameter_PaisId = new MySqlParameter("_PaisId", tercero.PaisId);
                MySqlParameter Parameter_Codigo = new MySqlParameter("_Codigo", tercero.Codigo);
                MySqlParameter Parameter_Identificacion = new MySqlParameter("_Identificacion", tercero.Identificacion);
                MySqlParameter Parameter_Nombre = new MySqlParameter("_Nombre", tercero.Nombre);
                MySqlParameter Parameter_Direccion = new MySqlParameter("_Direccion", tercero.Direccion);
                MySqlParameter Parameter_NombreComercial = new MySqlParameter("_NombreComercial", tercero.NombreComercial);
                MySqlParameter Parameter_Telefonos = new MySqlParameter("_Telefonos", tercero.Telefonos);
                MySqlParameter Parameter_Ciudad = new MySqlParameter("_Ciudad", tercero.Ciudad);
                MySqlParameter Parameter_Fax = new MySqlParameter("_Fax", tercero.Fax);
                MySqlParameter Parameter_Contacto = new MySqlParameter("_Contacto", tercero.Contacto);
                MySqlParameter Parameter_RegistroEmpresarial = new MySqlParameter("_RegistroEmpresarial", tercero.RegistroEmpresarial);
                MySqlParameter Parameter_Email = new MySqlParameter("_Email", tercero.Email);
                MySqlParameter Parameter_ActividadComercial = new MySqlParameter("_ActividadComercial", tercero.ActividadEconomica);
                MySqlParameter Parameter_ClaseContribuyente = new MySqlParameter("_ClaseContribuyente", tercero.ClaseContribuyente);
                MySqlParameter Parameter_Notas = new MySqlParameter("_Notas", tercero.Notas);
                MySqlParameter Parameter_Cliente = new MySqlParameter("_Cliente", tercero.Cliente);
                MySqlParameter Parameter_Proveedor = new MySqlParameter("_Proveedor", tercero.Proveedor);
                MySqlParameter Parameter_Vendedor = new MySqlParameter("_Vendedor", tercero.Vendedor);
                MySqlParameter Parameter_Empleado = new MySqlParameter("_Empleado", tercero.Empleado);
                MySqlParameter Parameter_Transportista = new MySqlParameter("_Transportista", tercero.Transportista);
                MySqlParameter Parameter_Recaudador = new MySqlParameter("_Recaudador", tercero.Recaudador);
                MySqlParameter Parameter_ParteRelacionada = new MySqlParameter("_ParteRelacionada", tercero.ParteRelacionada);
                MySqlParameter Parameter_EstadoContribuyente = new MySqlParameter("_EstadoContribuyente", tercero.EstadoContribuyente);
                MySqlParameter Parameter_ObligadoContabilidad = new MySqlParameter("_ObligadoContabilidad", tercero.ObligadoContabilidad);

                // Any result of Update is discarded. A call that matches no row returns normally
                // unless Servicios or the procedure raises an error.
                servicios.Update("spTercerosModificar", tercero, Parameter_TerceroId, Parameter_TipoIdentificacionId, Parameter_ProvinciaId, Parameter_TipoPersonaId, Parameter_PaisId,
                    Parameter_Codigo, Parameter_Identificacion, Parameter_Nombre, Parameter_Direccion, Parameter_NombreComercial, Parameter_Telefonos, Parameter_Ciudad,
                    Parameter_Fax, Parameter_Contacto, Parameter_RegistroEmpresarial, Parameter_Email, Parameter_ActividadComercial, Parameter_ClaseContribuyente,
                    Parameter_Notas, Parameter_Cliente, Parameter_Proveedor, Parameter_Vendedor, Parameter_Empleado, Parameter_Transportista, Parameter_Recaudador,
                    Parameter_ParteRelacionada, Parameter_EstadoContribuyente, Parameter_ObligadoContabilidad);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica la información del Tercero
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_Telefonos"></param>
        /// <param name="_Email"></param>
        public void Modificar(int _TerceroId, string _Telefonos, string _Email)
        {
            try
            {
                // Overload resolution picks this method for (int, string, string). Modificar(12,
                // telefonos, email) changes contact data only, through
                // spTercerosModificarInformacionContacto.
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter Parameter_Telefonos = new MySqlParameter("_Telefonos", _Telefonos);
                MySqlParameter Parameter_Email = new MySqlParameter("_Email", _Email);

                // Execute is used rather than Update, and no Tercero object is passed.
                // Entidades.Tercero only sets the type argument of Servicios.
                servicios.Execute("spTercerosModificarInformacionContacto", Parameter_TerceroId, Parameter_Telefonos, Parameter_Email);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica la información de activo del Tercero
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_Activo"></param>
        public void Modificar(int _TerceroId, string _Activo)
        {
            try
            {
                // Two arguments, (int, string), bind to this overload. Modificar(12, valor) sets
                // the active state, and the accepted text for _Activo is set by
                // spTercerosModificarActivo, not checked here.
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter Parameter_Activo = new MySqlParameter("_Activo", _Activo);

                servicios.Execute("spTercerosModificarActivo", Parameter_TerceroId, Parameter_Activo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica la información adicional del tercero
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_Sexo"></param>
        /// <param name="_Instruccion"></param>
        /// <param name="_Discapacidad"></param>
        /// <param name="_FechaNacimiento"></param>
        /// <param name="_EstadoCivil"></param>
        public void Modificar(int _TerceroId, string _Sexo, string _Instruccion, string _Discapacidad, System.DateTime _FechaNacimiento,
                string _EstadoCivil)
        {
            try
            {
                // Six arguments select this overload. _FechaNacimiento is a DateTime and cannot be
                // null, so callers without a birth date must still pass a value, such as
                // DateTime.MinValue, which is sent to the procedure as given.
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter Parameter_Sexo = new MySqlParameter("_Sexo", _Sexo);
                MySqlParameter Parameter_Instruccion = new MySqlParameter("_Instruccion", _Instruccion);
                MySqlParameter Parameter_Discapacidad = new MySqlParameter("_Discapacidad", _Discapacidad);
                MySqlParameter Parameter_FechaNacimiento = new MySqlParameter("_FechaNacimiento", _FechaNacimiento);
                MySqlParameter Parameter_EstadoCivil = new MySqlParameter("_EstadoCivil", _EstadoCivil);

                // The five values follow _TerceroId in the order they are declared. Only these
                // extra fields are sent, so the rest of the tercero is not part of this call.
                servicios.Execute("spTercerosModificarDatosAdicionales", Parameter_TerceroId, Parameter_Sexo, Parameter_Instruccion, Parameter_Discapacidad,
                    Parameter_FechaNacimiento, Parameter_EstadoCivil);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Eliminar

        /// <summary>
        /// Elimina un tercero
        /// </summary>
        /// <param name="_TerceroId"></param>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                // Sends only the id to spTercerosEliminar. Any refusal by the database comes back
                // as BaseDatosException, not as a return value.
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                servicios.Execute("spTercerosEliminar", Parameter_TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unifica dos terceros
        /// </summary>
        /// <param name="_Ejercicio"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_TerceroNuevoId"></param>
        public void Unificar(int _Ejercicio, int _TerceroId, int _TerceroNuevoId)
        {
            try
            {
                // Three integers go to spTercerosUnificar in the order _Ejercicio, _TerceroId,
                // _TerceroNuevoId. The two tercero ids are both int, so swapping them at the call
                // site compiles, yet it reverses which one is sent as the new id.
                Servicios<Entidades.Tercero> servicios = new Servicios<Entidades.Tercero>();
                MySqlParameter Parameter_Ejercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter Parameter_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter Parameter_TerceroNuevoId = new MySqlParameter("_TerceroNuevoId", _TerceroNuevoId);

                servicios.Execute("spTercerosUnificar", Parameter_Ejercicio, Parameter_TerceroId, Parameter_TerceroNuevoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    

        public void VerificarIdentificacion()
        {
            // The procedure runs with no parameters and nothing is returned, so its only effect is
            // inside the database. A failure still surfaces as BaseDatosException.
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                // Update is called with the procedure name alone, without an entity or values.
                // Servicios is typed on Ixmezo.Entidades.Documento here rather than on a tercero
                // type.
                servicios.Update("spTercerosVerificarIdentificacion");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
