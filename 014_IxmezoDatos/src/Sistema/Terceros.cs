/*
 * Provides data access for third-party records, called terceros in the code. Each query or update
 * method builds MySqlParameter values from its arguments and passes a named procedure to either
 * Servicios<T>, for mapped lists, inserts, updates and commands, or the BaseDatos singleton, for
 * scalar integers, decimals and DataSets. Methods that take a TipoTercero choose the procedure by
 * testing the value against a fixed series of categories, and they return null when none matches.
 * Every method catches any exception and rethrows a BaseDatosException built from the message text
 * alone. The class holds no fields, so calls share no state and may be made in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using TerceroVendedor = Ixmezo.Clases.TerceroVendedor;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;
namespace Ixmezo.Datos.Sistema
{
    /// <summary>
    /// All members are instance methods, but with no fields each one depends only on its arguments
    /// and on what the database returns. Results come back either as mapped lists from
    /// Servicios&lt;T&gt;.Select or as scalars and DataSets from BaseDatos.Get().
    /// </summary>
    public class Terceros 
    {
        /// <summary>
        /// Being private, this constructor stops code outside the class from writing new
        /// Terceros(). Callers must go through Get instead.
        /// </summary>
        private Terceros()
        {

        }

        /// <summary>
        /// Returns whatever instance Singleton&lt;Terceros&gt;.Instancia exposes. How and when that
        /// instance is created is left to Singleton&lt;T&gt;. Because Terceros keeps no fields,
        /// sharing one instance between callers carries no per-call data across calls.
        /// </summary>
        public static Terceros Get()
        {
            return Singleton<Terceros>.Instancia;
        }

        /// <summary>
        /// Lists sellers as Clases.TerceroVendedor, through the alias above, with no filter. It
        /// differs from ConsultarVendedoresOrdenNombre only in the procedure name it passes, so the
        /// ordering is decided entirely by the procedure.
        /// </summary>
        public List<TerceroVendedor> ConsultarVendedoresOrdenCodigo()
        {
            try
            {
                Servicios<TerceroVendedor> _RegistroServicios = new Servicios<TerceroVendedor>();
                // Servicios<T>.Select receives the procedure name and no parameters, and its list
                // is returned unchanged to the caller.
                return _RegistroServicios.Select("spTercerosConsultarVendedoresOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only ex.Message reaches the new exception. The original exception object, its
                // type and its stack trace are not handed to BaseDatosException here. Callers
                // therefore see one exception type for any failure raised inside the try block,
                // including failures inside Servicios<T>. The same wrapping is repeated in every
                // method below.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the terceros tied to one user id. The integer is forwarded as-is, so zero or a
        /// negative id is sent to the procedure without any check on the C# side.
        /// </summary>
        public List<Entidades.Tercero> ConsultarPorUsuario(int _UsuarioId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                // The first constructor argument is the parameter name the procedure receives.
                // Renaming the C# argument has no effect on the call, but changing this string
                // changes what the procedure sees.
                MySqlParameter _P1 = new MySqlParameter("_UsuarioId", _UsuarioId);
                return _RegistroServicios.Select("spTercerosConsultarPorUsuario", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Same shape as ConsultarVendedoresOrdenCodigo, with only the procedure name changed. The
        /// result list type is Clases.TerceroVendedor through the alias.
        /// </summary>
        public List<TerceroVendedor> ConsultarVendedoresOrdenNombre()
        {
            try
            {
                Servicios<TerceroVendedor> _RegistroServicios = new Servicios<TerceroVendedor>();
                return _RegistroServicios.Select("spTercerosConsultarVendedoresOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Fetches one tercero by id, yet returns a list, so callers take the first element if
        /// present. ConsultarId below issues the identical call, with the same procedure and the
        /// same parameter name, so the two methods return the same rows for the same id.
        /// </summary>
        public List<Entidades.Tercero> Consultar(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                return _RegistroServicios.Select("spTercerosConsultar", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //este metodo consulta los duplicados para el cambio de codigo de terceros.
        public List<Clases.Tercero> ConsultarDuplicados()
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                return _RegistroServicios.Select("spTercerosConsultarDuplicados");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads a single integer from a procedure with no parameters, using the BaseDatos
        /// singleton rather than Servicios&lt;T&gt;. ConsultarMaximoId follows the same pattern
        /// with a different procedure name.
        /// </summary>
        public int ConsultarMinimoId()
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                // ExecuteScalarInteger decides how a missing value becomes an int. This method
                // adds no handling of its own beyond the exception wrapping.
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosConsultarMinimoId");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// The counterpart of ConsultarMinimoId, differing only in the procedure name.
        /// </summary>
        public int ConsultarMaximoId()
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosConsultarMaximoId");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Returns the customer records linked to one seller id, mapped into
        /// Entidades.TerceroCliente rather than Tercero.
        /// </summary>
        public List<Entidades.TerceroCliente> ConsultarTercerosClientesPorTerceroVendedor(int _TerceroVendedorId)
        {
            try
            {
                Servicios<Entidades.TerceroCliente> _RegistroServicios = new Servicios<Entidades.TerceroCliente>();
                MySqlParameter _P1 = new MySqlParameter("_TerceroVendedorId", _TerceroVendedorId);
                return _RegistroServicios.Select("spTercerosClientesConsultarPorTerceroVendedor", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Builds exactly the same call as Consultar(int), with procedure spTercerosConsultar and
        /// parameter _TerceroId. Any change to one should be judged against callers of the other.
        /// </summary>
        public List<Entidades.Tercero> ConsultarId(int _TerceroId)
        {
            try
            {
                //Datos Generales
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                return _RegistroServicios.Select("spTercerosConsultar", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up terceros by a session id. The value is passed straight through under the name
        /// _SesionId.
        /// </summary>
        public List<Entidades.Tercero> ConsultarPorSesion(int _SesionId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_SesionId", _SesionId);
                return _RegistroServicios.Select("spTercerosConsultarPorSesion", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
     
        #region Codigo
        /// <summary>
        /// Returns a list of CodigoTercero rows for one establishment. CodigoSugerido and
        /// CodigoSugeridoSinActualizar below each return a single integer instead.
        /// </summary>
        public List<CodigoTercero> CodigoSugeridoConsultar(int _EstablecimientoId)
        {
            try
            {
                Servicios<CodigoTercero> _RegistroServicios = new Servicios<CodigoTercero>();
                MySqlParameter _P1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return _RegistroServicios.Select("spTercerosCodigoSugeridoConsultar", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns one integer code for the establishment through ExecuteScalarInteger. It differs
        /// from CodigoSugeridoSinActualizar only in the procedure name. Whether stored numbering
        /// changes when either one is called is decided inside the procedures, not here.
        /// </summary>
        public Int32 CodigoSugerido(int _EstablecimientoId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_EstablecimientoId)", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosCodigoSugerido", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same call shape as CodigoSugerido, with the SinActualizar procedure. The integer comes
        /// back unchanged from ExecuteScalarInteger.
        /// </summary>
        public Int32 CodigoSugeridoSinActualizar(int _EstablecimientoId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_EstablecimientoId)", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosCodigoSugeridoSinActualizar", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends two values to spTercerosModificarCodigoSugerido through Execute, the establishment
        /// id first and the code second. Nothing is returned, so a failed update is seen only as a
        /// BaseDatosException.
        /// </summary>
        public void CodigoSugeridoModificar(int _EstablecimientoId, int _Codigo)
        {
            try
            {
                Servicios<Entidades.CuentaContable> _RegistroServicios = new Servicios<Entidades.CuentaContable>();
                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _EstablecimientoId);
                MySqlParameter _P2 = new MySqlParameter("_TerceroNuevoId", _Codigo);
                _RegistroServicios.Execute("spTercerosModificarCodigoSugerido",_P1, _P2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
     
        #region Consultar

        #region Consutar Id
        /// <summary>
        /// Returns a single integer for the establishment through ExecuteScalarInteger. Its region
        /// name says Id, but the value comes from the NumeracionCodigo procedure.
        /// </summary>
        public int ConsultarNumeracionCodigo(int _EstablecimientoId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_EstablecimientoId)", _EstablecimientoId);
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosConsultarNumeracionCodigo", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region ConsultarTercero

        /// <summary>
        /// Searches by code with spTercerosConsultarPorCodigoTercero. The one-argument
        /// ConsultarCodigoLike uses spTercerosConsultarPorCodigo instead, so the two differ in the
        /// procedure called, not in how the argument is sent.
        /// </summary>
        public List<Entidades.Tercero> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Codigo", _Codigo);

                return _RegistroServicios.Select("spTercerosConsultarPorCodigoTercero", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches by identification with spTercerosConsultarPorIdentificacionTercero, a different
        /// procedure from the one ConsultarIdentificacionLike(string) calls. The result type is
        /// Entidades.Tercero.
        /// </summary>
        public List<Entidades.Tercero> ConsultarPorIdentificacion(string _Identificacion)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Identificacion)", _Identificacion);
                return _RegistroServicios.Select("spTercerosConsultarPorIdentificacionTercero", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns an integer for an identification string through ExecuteScalarInteger. Only the
        /// procedure decides what the number counts.
        /// </summary>
        public int ConsultarRFAPorIdentificacion(string _Identificacion)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Identificacion)", _Identificacion);
                return BaseDatos.Get().ExecuteScalarInteger("spTercerosConsultarRFAPorIdentificacion", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns every tercero as Clases.Tercero with no filter. Its string and TipoTercero
        /// overloads below narrow the rows by passing a parameter or by choosing a category
        /// procedure.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                return _RegistroServicios.Select("spTercerosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the unfiltered list. Its DataSet form, ConsultarOrdenNombreDataSet(), calls the
        /// same procedure but returns untyped tables instead of mapped objects.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                return _RegistroServicios.Select("spTercerosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// This overload is chosen whenever the argument is a string. A TipoTercero argument binds
        /// to ConsultarOrdenNombre(TipoTercero) instead, so a call with a string variable never
        /// reaches the category dispatch.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenNombre(string _Nombre)
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                return _RegistroServicios.Select("spTercerosConsultarOrdenNombrePorNombre", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
       
        /// <summary>
        /// Filters by code with the OrdenCodigoPorCodigo procedure. The text is passed unchanged,
        /// so any wildcard matching happens in the procedure.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenCodigo(string _Codigo)
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Codigo", _Codigo);
                return _RegistroServicios.Select("spTercerosConsultarOrdenCodigoPorCodigo", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by identification text, sent under the name _Identificacion, and returns
        /// Clases.Tercero rows.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenIdentificacion(string _Identificacion)
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Identificacion", _Identificacion);
                return _RegistroServicios.Select("spTercerosConsultarOrdenIdentificacionPorIdentificacion", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// The argument is sent under the parameter name _Nombre to the NombreComercial procedure.
        /// When editing, the procedure name and this parameter name should be kept in agreement
        /// with each other.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenNombreComercial(string _NombreNombreComercial)
        {
            try
            {
                Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Nombre", _NombreNombreComercial);
                return _RegistroServicios.Select("spTercerosConsultarOrdenNombreComercialPorNombreComercial", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Clases.Tercero> ConsultarOrdenCodigo(TipoTercero tipoTercero)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosClientesConsultarOrdenCodigo");
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarOrdenCodigo");
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarOrdenCodigo");
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarOrdenCodigo");
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarOrdenCodigo");
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarOrdenCodigo");
                }
                // Reached for any value outside the six categories. The result is null rather than
                // an empty list, so callers must check for null before iterating.
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Covers the same six categories as the code-ordered version. Transportistas is tested
        /// before Empleados here, which has no effect because each value matches at most one
        /// branch. An unmatched value again yields null.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenNombre(TipoTercero tipoTercero)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosClientesConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarOrdenNombre");
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Each of the six branches sends the same _Nombre parameter, and only the procedure name
        /// changes with the category. The string goes through unchanged, and categories outside the
        /// six return null.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenNombre(TipoTercero tipoTercero, string _Nombre)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosClientesConsultarOrdenNombrePorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarOrdenNombrePorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarOrdenNombrePorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarOrdenNombrePorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarOrdenNombrePorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarOrdenNombrePorNombre", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Only Clientes and Proveedores are handled. For example,
        /// ConsultarOrdenCodigo(TipoTercero.Vendedores, "A1") fails both checks and returns null,
        /// unlike the one-argument category overload, which does have a Vendedores branch.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenCodigo(TipoTercero tipoTercero, string _Codigo)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", _Codigo);
                    return _RegistroServicios.Select("spTercerosClientesConsultarOrdenCodigoPorCodigo", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", _Codigo);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarOrdenCodigoPorCodigo", _P1);
                }
                // Null is returned for every category other than customers and suppliers.
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Handles only Clientes and Proveedores. The search text arrives in _Nombre and is sent
        /// under that parameter name. The supplier branch calls a procedure whose name ends in
        /// PorIdent, while the customer branch's name ends in PorIdentificacion.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenIdentificacion(TipoTercero tipoTercero, string _Nombre)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosClientesConsultarOrdenIdentificacionPorIdentificacion", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarOrdenIdentificacionPorIdent", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Handles only customers and suppliers, passing the text as _Nombre to the NombreComercial
        /// procedures. Every other category returns null.
        /// </summary>
        public List<Clases.Tercero> ConsultarOrdenNombreComercial(TipoTercero tipoTercero, string _Nombre)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosClientesConsultarOrdenNombreComercialPorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Clases.Tercero> _RegistroServicios = new Servicios<Clases.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", _Nombre);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarOrdenNombreComercialPorNombre", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region ConsultarLike
        /// <summary>
        /// Dispatches over the same six categories as the ordering methods and maps rows into
        /// Entidades.Tercero. The text in cadena is forwarded untouched, with no '%' or other
        /// pattern characters added in C#, so partial matching, if any, is up to each procedure.
        /// </summary>
        public List<Entidades.Tercero> ConsultarCodigoLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", cadena);
                    return _RegistroServicios.Select("spTercerosClientesConsultarPorCodigo", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", cadena);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarPorCodigo", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", cadena);
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarPorCodigo", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", cadena);
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarPorCodigo", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", cadena);
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarPorCodigo", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Codigo", cadena);
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarPorCodigo", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same six-way dispatch as ConsultarCodigoLike, with the text sent as _Nombre. Only the
        /// procedure names differ from branch to branch.
        /// </summary>
        public List<Entidades.Tercero> ConsultarNombreLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                    return _RegistroServicios.Select("spTercerosClientesConsultarPorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarPorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarPorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarPorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarPorNombre", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarPorNombre", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same six-way dispatch, with the text sent as _NombreComercial. Unmatched categories
        /// return null.
        /// </summary>
        public List<Entidades.Tercero> ConsultarNombreComercialLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_NombreComercial", cadena);
                    return _RegistroServicios.Select("spTercerosClientesConsultarPorNombreComercial", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_NombreComercial", cadena);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarPorNombreComercial", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_NombreComercial", cadena);
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarPorNombreComercial", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_NombreComercial", cadena);
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarPorNombreComercial", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_NombreComercial", cadena);
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarPorNombreComercial", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_NombreComercial", cadena);
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarPorNombreComercial", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Entidades.Tercero> ConsultarIdentificacionLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Todos))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                    return _RegistroServicios.Select("spTercerosConsultarPorIdentificacion", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                    return _RegistroServicios.Select("spTercerosClientesConsultarPorIdentificacion", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarPorIdentificacion", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarPorIdentificacion", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarPorIdentificacion", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarPorIdentificacion", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarPorIdentificacion", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Entidades.Tercero> ConsultarContactoLike(TipoTercero tipoTercero, string cadena)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Contacto", cadena);
                    return _RegistroServicios.Select("spTercerosClientesConsultarPorContacto", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Contacto", cadena);
                    return _RegistroServicios.Select("spTercerosProveedoresConsultarPorContacto", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Contacto", cadena);
                    return _RegistroServicios.Select("spTercerosVendedoresConsultarPorContacto", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Contacto", cadena);
                    return _RegistroServicios.Select("spTercerosEmpleadosConsultarPorContacto", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Contacto", cadena);
                    return _RegistroServicios.Select("spTercerosTransportistasConsultarPorContacto", _P1);
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    MySqlParameter _P1 = new MySqlParameter("_Contacto", cadena);
                    return _RegistroServicios.Select("spTercerosRecaudadoresConsultarPorContacto", _P1);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        #endregion
        #endregion

        #region ConsultarDataSet

        /// <summary>
        /// Runs the same procedure as ConsultarOrdenNombre() but through
        /// BaseDatos.ExecuteQueryDataSet. The rows come back as DataSet tables, with columns as the
        /// procedure returns them, rather than mapped Tercero objects.
        /// </summary>
        public DataSet ConsultarOrdenNombreDataSet()
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                return BaseDatos.Get().ExecuteQueryDataSet("spTercerosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The DataSet form of ConsultarOrdenNombre(TipoTercero). The six procedure names match
        /// that method's, so both return the same rows in different shapes, and unmatched
        /// categories again return null.
        /// </summary>
        public DataSet ConsultarOrdenNombreDataSet(TipoTercero tipoTercero)
        {
            try
            {
                if (tipoTercero.Equals(TipoTercero.Clientes))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosClientesConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Proveedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosProveedoresConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Vendedores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosVendedoresConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Empleados))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosEmpleadosConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Transportistas))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosTransportistasConsultarOrdenNombre");
                }
                if (tipoTercero.Equals(TipoTercero.Recaudadores))
                {
                    Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                    return BaseDatos.Get().ExecuteQueryDataSet("spTercerosRecaudadoresConsultarOrdenNombre");
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region ConsultarLike
        /// <summary>
        /// Searches across all categories, with no TipoTercero argument, by passing the text as
        /// _Codigo to spTercerosConsultarPorCodigo. The text is sent unchanged.
        /// </summary>
        public List<Entidades.Tercero> ConsultarCodigoLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Codigo", cadena);
                return _RegistroServicios.Select("spTercerosConsultarPorCodigo", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches all terceros by name through spTercerosConsultarPorNombre. The text is
        /// forwarded as is.
        /// </summary>
        public List<Entidades.Tercero> ConsultarNombreLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                return _RegistroServicios.Select("spTercerosConsultarPorNombre", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same _Nombre parameter as ConsultarNombreLike but calls
        /// spTercerosConsultarPorNombreTercero. The procedure name is the only difference between
        /// the two methods.
        /// </summary>
        public List<Entidades.Tercero> ConsultarNombre(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Nombre", cadena);
                return _RegistroServicios.Select("spTercerosConsultarPorNombreTercero", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches all terceros by trade name, sent as _NombreComercial, returning
        /// Entidades.Tercero rows.
        /// </summary>
        public List<Entidades.Tercero> ConsultarNombreComercialLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_NombreComercial", cadena);
                return _RegistroServicios.Select("spTercerosConsultarPorNombreComercial", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Consultar 2
        public List<Entidades.Tercero> ConsultarIdentificacionLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Identificacion", cadena);
                return _RegistroServicios.Select("spTercerosConsultarPorIdentificacion", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches all terceros by contact text, sent as _Contacto to
        /// spTercerosConsultarPorContacto.
        /// </summary>
        public List<Entidades.Tercero> ConsultarContactoLike(string cadena)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Contacto", cadena);
                return _RegistroServicios.Select("spTercerosConsultarPorContacto", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Consultar Especificos
        /// <summary>
        /// Code search limited to sellers by the procedure chosen. The code goes through unchanged
        /// under _Codigo.
        /// </summary>
        public List<Entidades.Tercero> ConsultarCodigoVendedorLike(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Codigo", _Codigo);
                return _RegistroServicios.Select("spTercerosConsultarPorCodigoVendedor", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Code search limited to employees. It has the same shape as the seller and collector
        /// versions, and only the procedure differs.
        /// </summary>
        public List<Entidades.Tercero> ConsultarCodigoEmpleadoLike(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Codigo", _Codigo);
                return _RegistroServicios.Select("spTercerosConsultarPorCodigoEmpleado", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Code search limited to collectors, called Recaudadores in the category methods. It
        /// returns Entidades.Tercero rows.
        /// </summary>
        public List<Entidades.Tercero> ConsultarCodigoRecaudadorLike(string _Codigo)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_Codigo", _Codigo);
                return _RegistroServicios.Select("spTercerosConsultarPorCodigoRecaudador", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Metodos Agregar

        /// <summary>
        /// Inserts a new tercero from 27 values read off the entity. The integer result is whatever
        /// Servicios&lt;T&gt;.Insert returns. The parameter list here matches Modificar's list
        /// below with _TerceroId removed, so a field added to the record must be added in both
        /// methods.
        /// </summary>
        public int Agregar(Entidades.Tercero tercero)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                //datos generales
                MySqlParameter _P1 = new MySqlParameter("_TipoIdentificacionId", tercero.TipoIdentificacionId);
                MySqlParameter _P2 = new MySqlParameter("_ProvinciaId", tercero.ProvinciaId);
                MySqlParameter _P3 = new MySqlParameter("_TipoPersonaId", tercero.TipoPersonaId);
                MySqlParameter _P4 = new MySqlParameter("_PaisId", tercero.PaisId);
                MySqlParameter _P5 = new MySqlParameter("_Codigo", tercero.Codigo);
                MySqlParameter _P6 = new MySqlParameter("_Identificacion", tercero.Identificacion);
                MySqlParameter _P7 = new MySqlParameter("_Nombre", tercero.Nombre);
                MySqlParameter _P8 = new MySqlParameter("_Direccion", tercero.Direccion);
                MySqlParameter _P9 = new MySqlParameter("_NombreComercial", tercero.NombreComercial);
                MySqlParameter _P10 = new MySqlParameter("_Telefonos", tercero.Telefonos);
                MySqlParameter _P11 = new MySqlParameter("_Ciudad", tercero.Ciudad);
                MySqlParameter _P12 = new MySqlParameter("_Fax", tercero.Fax);
                MySqlParameter _P13 = new MySqlParameter("_Contacto", tercero.Contacto);
                MySqlParameter _P14 = new MySqlParameter("_RegistroEmpresarial", tercero.RegistroEmpresarial);
                MySqlParameter _P15 = new MySqlParameter("_Email", tercero.Email);
                // The procedure parameter is named _ActividadComercial, but its value comes from
                // the ActividadEconomica property. Renaming either side requires looking up the
                // other name.
                MySqlParameter _P16 = new MySqlParameter("_ActividadComercial", tercero.ActividadEconomica);
                MySqlParameter _P17 = new MySqlParameter("_ClaseContribuyente", tercero.ClaseContribuyente);
                MySqlParameter _P18 = new MySqlParameter("_Notas", tercero.Notas);
                // These six values are the category flags (Cliente through Recaudador) that the
                // TipoTercero-based procedures appear to group by. They are sent as the entity
                // holds them, without any check that at least one is set.
                MySqlParameter _P19 = new MySqlParameter("_Cliente", tercero.Cliente);
                MySqlParameter _P20 = new MySqlParameter("_Proveedor", tercero.Proveedor);
                MySqlParameter _P21 = new MySqlParameter("_Vendedor", tercero.Vendedor);
                MySqlParameter _P22 = new MySqlParameter("_Empleado", tercero.Empleado);
                MySqlParameter _P23 = new MySqlParameter("_Transportista", tercero.Transportista);
                MySqlParameter _P24 = new MySqlParameter("_Recaudador", tercero.Recaudador);
                MySqlParameter _P25 = new MySqlParameter("_ParteRelacionada", tercero.ParteRelacionada);
                MySqlParameter _P26 = new MySqlParameter("_EstadoContribuyente", tercero.EstadoContribuyente);
                MySqlParameter _P27 = new MySqlParameter("_ObligadoContabilidad", tercero.ObligadoContabilidad);

                // The entity object itself is also handed to Insert along with the parameters.
                // What Insert does with it is defined in Servicios<T>, not here.
                return _RegistroServicios.Insert("spTercerosAgregar", tercero, _P1, _P2, _P3,_P4, _P5, _P6, _P7, _P8, _P9, _P10, _P11, _P12, _P13, _P14, _P15, _P16, _P17, _P18, _P19, _P20, _P21, _P22, _P23, _P24, _P25, _P26, _P27);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }
        
        #endregion
        
        #region Metodos Modificar
        /// <summary>
        /// Updates a whole tercero. The id goes first and is followed by the same 27 values Agregar
        /// sends, in the same order, so the two lists must change together.
        /// </summary>
        public void Modificar(Entidades.Tercero tercero)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                //datos generales
                MySqlParameter _P1 = new MySqlParameter("_TerceroId", tercero.TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_TipoIdentificacionId", tercero.TipoIdentificacionId);
                MySqlParameter _P3 = new MySqlParameter("_ProvinciaId", tercero.ProvinciaId);
                MySqlParameter _P4 = new MySqlParameter("_TipoPersonaId", tercero.TipoPersonaId);
                MySqlParameter _P5 = new MySqlParameter("_PaisId", tercero.PaisId);
                MySqlParameter _P6 = new MySqlParameter("_Codigo", tercero.Codigo);
                MySqlParameter _P7 = new MySqlParameter("_Identificacion", tercero.Identificacion);
                MySqlParameter _P8 = new MySqlParameter("_Nombre", tercero.Nombre);
                MySqlParameter _P9 = new MySqlParameter("_Direccion", tercero.Direccion);
                MySqlParameter _P10 = new MySqlParameter("_NombreComercial", tercero.NombreComercial);
                MySqlParameter _P11 = new MySqlParameter("_Telefonos", tercero.Telefonos);
                MySqlParameter _P12 = new MySqlParameter("_Ciudad", tercero.Ciudad);
                MySqlParameter _P13 = new MySqlParameter("_Fax", tercero.Fax);
                MySqlParameter _P14 = new MySqlParameter("_Contacto", tercero.Contacto);
                MySqlParameter _P15 = new MySqlParameter("_RegistroEmpresarial", tercero.RegistroEmpresarial);
                MySqlParameter _P16 = new MySqlParameter("_Email", tercero.Email);
                MySqlParameter _P17 = new MySqlParameter("_ActividadComercial", tercero.ActividadEconomica);
                MySqlParameter _P18 = new MySqlParameter("_ClaseContribuyente", tercero.ClaseContribuyente);
                MySqlParameter _P19 = new MySqlParameter("_Notas", tercero.Notas);
                MySqlParameter _P20 = new MySqlParameter("_Cliente", tercero.Cliente);
                MySqlParameter _P21 = new MySqlParameter("_Proveedor", tercero.Proveedor);
                MySqlParameter _P22 = new MySqlParameter("_Vendedor", tercero.Vendedor);
                MySqlParameter _P23 = new MySqlParameter("_Empleado", tercero.Empleado);
                MySqlParameter _P24 = new MySqlParameter("_Transportista", tercero.Transportista);
                MySqlParameter _P25 = new MySqlParameter("_Recaudador", tercero.Recaudador);
                MySqlParameter _P26 = new MySqlParameter("_ParteRelacionada", tercero.ParteRelacionada);
                MySqlParameter _P27 = new MySqlParameter("_EstadoContribuyente", tercero.EstadoContribuyente);
                MySqlParameter _P28 = new MySqlParameter("_ObligadoContabilidad", tercero.ObligadoContabilidad);

                // Update returns nothing to the caller, and any failure shows up only as a
                // BaseDatosException.
                _RegistroServicios.Update("spTercerosModificar", tercero, _P1,  _P2, _P3, _P4, _P5, _P6, _P7, _P8, _P9, _P10, _P11, _P12, _P13, _P14, _P15, _P16, _P17, _P18, _P19, _P20, _P21, _P22, _P23, _P24, _P25, _P26, _P27, _P28);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// The Modificar overloads are told apart only by argument count and types. Two arguments
        /// (int, string) set the active flag, three set phones and email, six set personal data,
        /// seven set tax-regime data, and an Entidades.Tercero rewrites the whole record. This
        /// three-argument form sends the id, phones and email to
        /// spTercerosModificarInformacionContacto.
        /// </summary>
        public void Modificar(int _TerceroId, string _Telefonos, string _Email)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_Telefonos", _Telefonos);
                MySqlParameter _P3 = new MySqlParameter("_Email", _Email);

                _RegistroServicios.Execute("spTercerosModificarInformacionContacto", _P1, _P2, _P3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates one text field for the tercero through spTercerosModificarMensajeriaInstantanea,
        /// passing the id and the text.
        /// </summary>
        public void ModificarMensajeriaInstantanea(int _TerceroId, string _MensajeriaInstantanea)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_Telefonos", _MensajeriaInstantanea);
           
                _RegistroServicios.Execute("spTercerosModificarMensajeriaInstantanea", _P1, _P2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Metodo que activa o desactiva un tercero
        /// </summary>
        public void Modificar(int _TerceroId, string _Activo)
        {
            // Calling Modificar(id, someString) always lands here, whatever the string holds. A
            // name change must therefore use ModificarNombre, or the text is stored as the active
            // value. The string is forwarded without checking, so which values mean active is
            // decided by the procedure.
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_Activo", _Activo);

                _RegistroServicios.Execute("spTercerosModificarActivo", _P1, _P2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }
    
        /// <summary>
        /// A separate method name keeps this update from colliding with Modificar(int, string),
        /// which changes the active flag. The name is sent unchanged.
        /// </summary>
        public void ModificarNombre(int _TerceroId, string _Nombre)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
            
                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_Nombre", _Nombre);

                _RegistroServicios.Execute("spTercerosModificarNombre", _P1, _P2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Changes only the identification type id, sending two integers through Execute.
        /// </summary>
        public void ModificarTipoIdentificacion(int _TerceroId, int _TipoIdentificacionId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                 MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_TipoIdentificacionId", _TipoIdentificacionId);
           
                _RegistroServicios.Execute("spTercerosModificarTipoIdentificacion", _P1, _P2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the id and the new identification text to spTercerosModificarIdentificacion. It is
        /// separate from ModificarTipoIdentificacion, so changing both takes two calls.
        /// </summary>
        public void ModificarIdentificacion(int _TerceroId, string _Identificacion)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_TipoIdentificacionId", _Identificacion);

                _RegistroServicios.Execute("spTercerosModificarIdentificacion", _P1, _P2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the id followed by sex, schooling, disability, birth date and marital status, in
        /// that order, to spTercerosModificarDatosAdicionales. The DateTime value is given to
        /// MySqlParameter as a DateTime, so its database type is inferred from that value.
        /// </summary>
        public void Modificar(int _TerceroId, string _Sexo, string _Instruccion, string _Discapacidad, DateTime _FechaNacimiento, string _EstadoCivil)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_Activo", _Sexo);
                MySqlParameter _P3 = new MySqlParameter("_Activo", _Instruccion);
                MySqlParameter _P4 = new MySqlParameter("_Activo", _Discapacidad);
                MySqlParameter _P5 = new MySqlParameter("_Activo", _FechaNacimiento);
                MySqlParameter _P6 = new MySqlParameter("_Activo", _EstadoCivil);

                _RegistroServicios.Execute("spTercerosModificarDatosAdicionales", _P1, _P2, _P3, _P4, _P5, _P6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends seven values, the tercero id, supplier id, identification, contributor class,
        /// popular-business text, tax-support id and supplier type id, in that order, to
        /// spTercerosModificarRegimen. Nothing is returned.
        /// </summary>
        public void Modificar(int _TerceroId, int _TerceroProveedorId, string _Identificacion, string _ClaseContribuyente, string _NegocioPopular, int _SustentoTributarioId, int _TipoProveedorId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_Activo", _TerceroProveedorId);
                MySqlParameter _P3 = new MySqlParameter("_Activo", _Identificacion);
                MySqlParameter _P4 = new MySqlParameter("_Activo", _ClaseContribuyente);
                MySqlParameter _P5 = new MySqlParameter("_Activo", _NegocioPopular);
                MySqlParameter _P6 = new MySqlParameter("_Activo", _SustentoTributarioId);
                MySqlParameter _P7 = new MySqlParameter("_Activo", _TipoProveedorId);

                _RegistroServicios.Execute("spTercerosModificarRegimen", _P1, _P2, _P3, _P4, _P5, _P6, _P7);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes a tercero by id through spTercerosEliminar. Whatever related rows the procedure
        /// touches or refuses to touch is decided there, and a refusal reaches the caller only as a
        /// BaseDatosException.
        /// </summary>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _TerceroId);
                _RegistroServicios.Execute("spTercerosEliminar", _P1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Passes the fiscal year, the tercero being merged and the tercero it merges into, in that
        /// order, to spTercerosUnificar. Swapping the two ids would merge in the opposite
        /// direction, so the argument order matters.
        /// </summary>
        public void Unificar(int _Ejercicio, int _TerceroId, int _TerceroNuevoId)
        {
            try
            {
                Servicios<Entidades.Tercero> _RegistroServicios = new Servicios<Entidades.Tercero>();
                MySqlParameter _P1 = new MySqlParameter("_TerceroId", _Ejercicio);
                MySqlParameter _P2 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _P3 = new MySqlParameter("_TerceroNuevoId", _TerceroNuevoId);
                _RegistroServicios.Execute("spTercerosUnificar", _P1, _P2, _P3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Costos de Retencion

        /// <summary>
        /// Metodo que consulta la cantida de la compras por mes del proveedor 
        /// </summary>
        public decimal ConsultarCantidadCompraPorTercero(int _TerceroId, int _Mes)
        {
            try
            {
                // Returns a decimal total for one supplier and one month through
                // ExecuteScalarDecimal. The month is an int forwarded unchecked, and the per-month
                // grouping happens in the procedure.
                Servicios<CupoMaximoCompraProveedor> _cantidad = new Servicios<CupoMaximoCompraProveedor>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroProveedorId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_TerceroProveedorId", _Mes);

                return BaseDatos.Get().ExecuteScalarDecimal("spTercerosConsultarCantidadCompraPorTerceroPorMes", _P1, _P2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The date-range form of the previous method. The start and end dates follow the supplier
        /// id, in that order, and are sent as DateTime values. Whether the end date is inclusive is
        /// decided by spTercerosConsultarCantidadCompraPorTerceroPorFecha.
        /// </summary>
        public decimal ConsultarCantidadCompraPorTercero(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> _cantidad = new Servicios<CupoMaximoCompraProveedor>();

                MySqlParameter _P1 = new MySqlParameter("_TerceroProveedorId", _TerceroId);
                MySqlParameter _P2 = new MySqlParameter("_TerceroProveedorId", _FechaDesde);
                MySqlParameter _P3 = new MySqlParameter("_TerceroProveedorId", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spTercerosConsultarCantidadCompraPorTerceroPorFecha", _P1, _P2, _P3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        #endregion
    }
}
