/*
 * Business-layer singleton for third parties. Most public methods pass a query or update to the
 * Datos.Sistema or Datos.Async data classes and rewrap any exception as a NegocioException
 * carrying only its message. Searches by role try the role-specific data call first and fall back
 * to the role-less one when it returns null. Adding and modifying run AsignarRol, Validar, an
 * optional transaction and the base row, then GuardarRoles. GuardarRoles writes one row per role
 * flagged "S" through GuardarRol and replaces that role's child lists. Registry look-ups use the
 * local tax registry or a web service whose address the licence holds, read as JSON.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Terceros
    {
        /// <summary>
        /// Private so the only instance is the one Singleton&lt;Terceros&gt; hands out through Get.
        /// </summary>
        private Terceros()
        {
        }

        public static Terceros Get()
        {
            return Singleton<Terceros>.Instancia;
        }

        /// <summary>
        /// Passes the id straight to Datos.Sistema.Terceros.Consultar, the same call AgregarRol
        /// uses to read a party.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> Consultar(int _TerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().Consultar(_TerceroId);
            }
            catch (Exception ex)
            {
                // Every catch in this class rethrows with only the message, so the original
                // exception type and stack trace are not kept.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The text is passed untouched; matching on the employee code is done by the data layer.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoEmpleadoLike(string _Codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoEmpleadoLike(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The searches by role; a role the data layer does not search by (none, every role) searches
        /// every third party.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                // Only null triggers the second search; an empty list from the role search is
                // returned as it is.
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoLike(tipoTercero, cadena) ?? Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Role-less search, also used as the fallback of the role overload above.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The collector and vendor code searches, like the employee one, call role-specific data
        /// methods with no fallback.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoRecaudadorLike(string _Codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoRecaudadorLike(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoVendedorLike(string _Codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoVendedorLike(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConsultarCodigoLike: a null from the role search runs the role-less
        /// contact search, while an empty list is returned.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarContactoLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarContactoLike(tipoTercero, cadena) ?? Ixmezo.Datos.Sistema.Terceros.Get().ConsultarContactoLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarContactoLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarContactoLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Reads through the Async data layer and returns Clases.Tercero rather than
        /// Entidades.Tercero.
        /// </summary>
        public List<Ixmezo.Clases.Tercero> ConsultarEmpresasFantasmasOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Terceros.Get().ConsultarEmpresasFantasmasOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarId(int _TerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarId(_TerceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Role-less identification search, used as the fallback of the overload below.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarIdentificacionLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarIdentificacionLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Role search on identification, falling back to the role-less identification search when
        /// the first call gives null.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarIdentificacionLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarIdentificacionLike(tipoTercero, cadena) ?? Ixmezo.Datos.Sistema.Terceros.Get().ConsultarIdentificacionLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Role search on trade name, falling back to the role-less trade-name search on null.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarNombreComercialLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreComercialLike(tipoTercero, cadena) ?? Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreComercialLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarNombreComercialLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreComercialLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Role search on name, falling back to the role-less name search on null.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarNombreLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreLike(tipoTercero, cadena) ?? Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarNombreLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Two overloads: one filters by the given name text, the other by role; both come back as
        /// Clases.Tercero.
        /// </summary>
        public List<Ixmezo.Clases.Tercero> ConsultarOrdenNombre(string _Nombre)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarOrdenNombre(_Nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Tercero> ConsultarOrdenNombre(Ixmezo.Clases.TipoTercero tipoTercero)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarOrdenNombre(tipoTercero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarPorIdentificacion(string _Identificacion)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarPorIdentificacion(_Identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarPorUsuario(int _UsuarioId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarPorUsuario(_UsuarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the data layer's int for the identification unchanged.
        /// </summary>
        public int ConsultarRFAPorIdentificacion(string _Identificacion)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarRFAPorIdentificacion(_Identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns Clases.TerceroVendedor rows rather than third parties.
        /// </summary>
        public List<Ixmezo.Clases.TerceroVendedor> ConsultarVendedoresOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarVendedoresOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
            /// Writes the supplier's tax fields in one call, passing the party id, its proveedor
            /// row id, the identification and the class strings to the data layer.
            /// </summary>
            public void Modificar(int _TerceroId, int _TerceroProveedorId, string _Identificacion, string _ClaseContribuyente, string _NegocioPopular, int _SustentoTributarioId, int _TipoProveedorId)
        {
            try
            {
                Ixmezo.Datos.Sistema.Terceros.Get().Modificar(_TerceroId, _TerceroProveedorId, _Identificacion, _ClaseContribuyente, _NegocioPopular, _SustentoTributarioId, _TipoProveedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Moves every document of the fiscal year from one third party to the other, which stays.
        /// </summary>
        public void Unificar(int terceroId, int terceroNuevoId)
        {
            // Tracks whether this call opened the transaction, so the catch cancels only what it
            // started.
            bool iniciada = false;
            try
            {
                // Checked before any transaction opens; the exception thrown here is caught below
                // and rethrown with the same message.
                if (terceroId == terceroNuevoId)
                {
                    throw new NegocioException("Seleccione dos terceros distintos.");
                }
                // Opened with the modify transaction code and the unify permission constant,
                // rather than the manage permission used by Agregar and Modificar.
                iniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.SISTEMA_TERCERO_MODIFICAR, Ixmezo.Entorno.Constantes.PERMISOS.SISTEMA_TERCEROS_UNIFICAR);
                // The fiscal year is the current one held in Entorno.Variables, not a parameter.
                Ixmezo.Datos.Sistema.Terceros.Get().Unificar(Ixmezo.Entorno.Variables.EjercicioContable.Ejercicio, terceroId, terceroNuevoId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);
            }
            catch (Exception ex)
            {
                // Skipped when the failure came before IniciarTransaccion, as with the equal-ids
                // check.
                if (iniciada)
                {
                    Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                }
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The next third-party code of the establishment, read without taking it.
        /// </summary>
        public int CodigoSugeridoSinActualizar()
        {
            try
            {
                // The establishment is the session's current one, the same id Agregar uses when it
                // compares and takes codes.
                return Ixmezo.Datos.Sistema.Terceros.Get().CodigoSugeridoSinActualizar(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The taxpayers of the tax registry (system database) under a RUC.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarIdentificacionCatastroTributario(string ruc)
        {
            try
            {
                // CatastroTributario is called directly, not through Ixmezo.Datos. An empty list
                // means no match, which the callers below turn into null or an error.
                return CatastroTributario.Get()._Consultar(ruc);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The people of the civil registry under a cédula: the service whose address the licence
        /// names (Servicio_Registro_Civil, "N" when there is none), asked by GET with the cédula appended, answering a JSON
        /// list of Tercero.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarIdentificacionCatastroRegistroCivil(string cedula)
        {
            try
            {
                // No digits are appended here, unlike the tax-registry look-ups; the cédula goes
                // to the service as given.
                return ConsultarServicio(Ixmezo.Entorno.Variables.Licencia.Servicio_Registro_Civil, cedula);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The first taxpayer of the tax registry for the ten digits of an identification, or null.
        /// </summary>
        public Ixmezo.Entidades.Tercero ConsultarIdentificacionCatastros(Ixmezo.Clases.TipoTercero tipoTercero, string identificacion)
        {
            try
            {
                // The tax registry is keyed by RUC, so "001" is always appended: "0912345678" is
                // looked up as "0912345678001". An identification that already has 13 characters
                // becomes 16.
                List<Ixmezo.Entidades.Tercero> terceros = ConsultarIdentificacionCatastroTributario(identificacion + "001");
                // Only the first match is returned; further matches are dropped and an empty
                // result gives null.
                return terceros.Count > 0 ? terceros[0] : null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The taxpayer class (régimen) the tax registry holds for an identification (a RUC, or a
        /// cédula whose RUC ends in 001).
        /// </summary>
        public string ConsultarRegimen(string identificacion)
        {
            try
            {
                // Unlike ConsultarIdentificacionCatastros, only a 10-character identification gets
                // "001": "0912345678" becomes "0912345678001", while a 13-character RUC is looked
                // up as given. A null identification fails on Length and surfaces as a
                // NegocioException.
                List<Ixmezo.Entidades.Tercero> terceros = ConsultarIdentificacionCatastroTributario(identificacion.Length == 10 ? identificacion + "001" : identificacion);
                // This not-found error is thrown inside the try, so the catch wraps it again with
                // the same text.
                if (terceros.Count == 0) throw new NegocioException("La identificación " + identificacion + " no consta en el catastro tributario.");
                return terceros[0].ClaseContribuyente;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// As ConsultarIdentificacionCatastros, from the tax registry service whose address the
        /// licence names (Servicio_Catastro_SRI).
        /// </summary>
        public Ixmezo.Entidades.Tercero ConsultarIdentificacionCatastrosRemotos(Ixmezo.Clases.TipoTercero tipoTercero, string identificacion)
        {
            try
            {
                // The remote service receives the 13-character RUC form, and only its first result
                // is kept.
                List<Ixmezo.Entidades.Tercero> terceros = ConsultarServicio(Ixmezo.Entorno.Variables.Licencia.Servicio_Catastro_SRI, identificacion + "001");
                return terceros.Count > 0 ? terceros[0] : null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the remote look-ups. It checks the configured address, sends a GET with the
        /// identification as the last path segment, and deserialises the JSON body into a list of
        /// Tercero. Network and parse errors are not caught here; each caller wraps them.
        /// </summary>
        private static List<Ixmezo.Entidades.Tercero> ConsultarServicio(string servicio, string identificacion)
        {
            // An empty address or the licence value "N" means no service is configured, so no
            // request is sent.
            if (string.IsNullOrEmpty(servicio) || servicio == "N")
            {
                throw new NegocioException("El servicio de consulta de identificaciones no está configurado en la licencia.");
            }
            using (var cliente = new System.Net.WebClient())
            {
                // UTF-8, so that accented names in the response decode correctly.
                cliente.Encoding = System.Text.Encoding.UTF8;
                // Trailing slashes are trimmed before one is added, so a base address with or
                // without a final "/" yields the same URL. EscapeDataString keeps the
                // identification's characters from altering the path.
                string respuesta = cliente.DownloadString(servicio.TrimEnd('/') + "/" + Uri.EscapeDataString(identificacion));
                var serializador = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(List<Ixmezo.Entidades.Tercero>));
                // The text is turned back into UTF-8 bytes because DataContractJsonSerializer
                // reads from a stream. The body must be a JSON array of Tercero, or ReadObject
                // throws.
                using (var flujo = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(respuesta)))
                {
                    return (List<Ixmezo.Entidades.Tercero>)serializador.ReadObject(flujo);
                }
            }
        }

        /// <summary>
        /// Adds a third party opened for one role: that role is always saved with it.
        /// </summary>
        public int Agregar(Ixmezo.Clases.TipoTercero tipo, Ixmezo.Entidades.Tercero tercero, Ixmezo.Entidades.TerceroCliente terceroCliente, Ixmezo.Entidades.TerceroProveedor terceroProveedor,
            Ixmezo.Entidades.TerceroVendedor terceroVendedor, Ixmezo.Entidades.TerceroEmpleado terceroEmpleado, Ixmezo.Entidades.TerceroTransportista terceroTransportista,
            Ixmezo.Entidades.TerceroRecaudador terceroRecaudador, List<Ixmezo.Entidades.Usuario> usuarios, bool transaccion, bool validar)
        {
            // AsignarRol runs before delegating, so GuardarRoles sees the role's flag as "S" and
            // writes its row.
            AsignarRol(tipo, tercero);
            return Agregar(tercero, terceroCliente, terceroProveedor, terceroVendedor, terceroEmpleado, terceroTransportista, terceroRecaudador, usuarios, transaccion, validar);
        }

        /// <summary>
        /// Adds a third party and the data of each role it holds ("S"), in one transaction when
        /// transaccion is set. With validar, the identification is checked by its type and a code
        /// already in use is refused. A code equal to the suggested one takes it from the numbering.
        /// Returns the new TerceroId.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Tercero tercero, Ixmezo.Entidades.TerceroCliente terceroCliente, Ixmezo.Entidades.TerceroProveedor terceroProveedor,
            Ixmezo.Entidades.TerceroVendedor terceroVendedor, Ixmezo.Entidades.TerceroEmpleado terceroEmpleado, Ixmezo.Entidades.TerceroTransportista terceroTransportista,
            Ixmezo.Entidades.TerceroRecaudador terceroRecaudador, List<Ixmezo.Entidades.Usuario> usuarios, bool transaccion, bool validar)
        {
            bool iniciada = false;
            try
            {
                // Validation runs before the transaction opens, so a bad identification or a taken
                // code never starts one.
                if (validar)
                {
                    Validar(tercero);
                }
                // With transaccion false, iniciada stays false and the catch cancels nothing.
                if (transaccion)
                {
                    iniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.SISTEMA_TERCERO_AGREGAR, Ixmezo.Entorno.Constantes.PERMISOS.SISTEMA_TERCEROS_GESTIONAR);
                }
                int establecimientoId = Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId;
                // Compares against the peeked suggestion. When the user kept it, for example
                // suggestion 125 and Codigo "125", CodigoSugerido is called and its value is
                // stored instead; any other code is saved as typed.
                if (tercero.Codigo == Ixmezo.Datos.Sistema.Terceros.Get().CodigoSugeridoSinActualizar(establecimientoId).ToString())
                {
                    tercero.Codigo = Ixmezo.Datos.Sistema.Terceros.Get().CodigoSugerido(establecimientoId).ToString();
                }
                // The new id is written back into tercero before GuardarRoles, which keys every
                // role row and child list on it.
                tercero.TerceroId = Ixmezo.Datos.Sistema.Terceros.Get().Agregar(tercero);
                GuardarRoles(tercero, terceroCliente, terceroProveedor, terceroVendedor, terceroEmpleado, terceroTransportista, terceroRecaudador, usuarios);
                // Confirm receives the flag from IniciarTransaccion, or false when this call
                // opened none.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);
                return tercero.TerceroId;
            }
            catch (Exception ex)
            {
                if (iniciada)
                {
                    Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                }
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Modifies a third party opened for one role: that role is always saved with it.
        /// </summary>
        public int Modificar(Ixmezo.Clases.TipoTercero tipo, Ixmezo.Entidades.Tercero tercero, Ixmezo.Entidades.TerceroCliente terceroCliente, Ixmezo.Entidades.TerceroProveedor terceroProveedor,
            Ixmezo.Entidades.TerceroVendedor terceroVendedor, Ixmezo.Entidades.TerceroEmpleado terceroEmpleado, Ixmezo.Entidades.TerceroTransportista terceroTransportista,
            Ixmezo.Entidades.TerceroRecaudador terceroRecaudador, List<Ixmezo.Entidades.Usuario> usuarios, bool transaccion)
        {
            // Sets the role flag first so the shared Modificar path saves that role's row.
            AsignarRol(tipo, tercero);
            return Modificar(tercero, terceroCliente, terceroProveedor, terceroVendedor, terceroEmpleado, terceroTransportista, terceroRecaudador, usuarios, transaccion);
        }

        /// <summary>
        /// Modifies a third party and the data of each role it holds, adding the roles it did not
        /// hold before. The identification is checked by its type and the code must stay its own.
        /// Returns the TerceroId.
        /// </summary>
        public int Modificar(Ixmezo.Entidades.Tercero tercero, Ixmezo.Entidades.TerceroCliente terceroCliente, Ixmezo.Entidades.TerceroProveedor terceroProveedor,
            Ixmezo.Entidades.TerceroVendedor terceroVendedor, Ixmezo.Entidades.TerceroEmpleado terceroEmpleado, Ixmezo.Entidades.TerceroTransportista terceroTransportista,
            Ixmezo.Entidades.TerceroRecaudador terceroRecaudador, List<Ixmezo.Entidades.Usuario> usuarios, bool transaccion)
        {
            bool iniciada = false;
            try
            {
                // Unlike in Agregar, validation cannot be turned off. The party's own TerceroId is
                // excluded from the code check, so keeping its code passes.
                Validar(tercero);
                if (transaccion)
                {
                    iniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.SISTEMA_TERCERO_MODIFICAR, Ixmezo.Entorno.Constantes.PERMISOS.SISTEMA_TERCEROS_GESTIONAR);
                }
                // The base row is written before GuardarRoles; GuardarRol adds the row of any
                // newly flagged role.
                Ixmezo.Datos.Sistema.Terceros.Get().Modificar(tercero);
                GuardarRoles(tercero, terceroCliente, terceroProveedor, terceroVendedor, terceroEmpleado, terceroTransportista, terceroRecaudador, usuarios);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);
                return tercero.TerceroId;
            }
            catch (Exception ex)
            {
                if (iniciada)
                {
                    Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                }
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Adds one role to a third party on file, its data at their defaults, as the third-party
        /// look-up offers for a party that lacks the role asked for. The roles it holds already keep
        /// their data, and a role row left from before is kept.
        /// </summary>
        public void AgregarRol(Ixmezo.Clases.TipoTercero tipo, int terceroId)
        {
            bool iniciada = false;
            try
            {
                // Always opens its own transaction, so the role row and the updated flags are
                // saved together.
                iniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.SISTEMA_TERCERO_MODIFICAR, Ixmezo.Entorno.Constantes.PERMISOS.SISTEMA_TERCEROS_GESTIONAR);
                // Indexing [0] throws when no party has the id; the catch then cancels and
                // rethrows as a NegocioException.
                Ixmezo.Entidades.Tercero tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(terceroId)[0];
                AsignarRol(tipo, tercero);
                switch (tipo)
                {
                    case Ixmezo.Clases.TipoTercero.Cliente:
                        // The modificar action is empty in each case: an existing role row is left
                        // as it is and its id is ignored, and only a missing row is added with
                        // default values.
                        GuardarRol(Ixmezo.Datos.Sistema.TerceroCliente.Get().ConsultarIdTercero(terceroId), r => r.TerceroClienteId, rolId => { },
                            () => Ixmezo.Datos.Sistema.TerceroCliente.Get().Agregar(new Ixmezo.Entidades.TerceroCliente { TerceroId = terceroId }));
                        break;
                    case Ixmezo.Clases.TipoTercero.Proveedor:
                        // A new proveedor row gets an empty authorisation, series and quota type,
                        // and today's date as the voucher expiry.
                        GuardarRol(Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(terceroId), r => r.TerceroProveedorId, rolId => { },
                            () => Ixmezo.Datos.Sistema.TerceroProveedor.Get().Agregar(new Ixmezo.Entidades.TerceroProveedor { TerceroId = terceroId, AutorizacionComprobanteCompra = "",
                                SerieComprobanteCompra = "", FechaCaducidadComprobanteCompra = System.DateTime.Today, TipoCupoMaximoCompra = "" }));
                        break;
                    case Ixmezo.Clases.TipoTercero.Vendedor:
                        // The Vendedor and Empleado rows copy the party's Codigo as their own
                        // code.
                        GuardarRol(Ixmezo.Datos.Async.Sistema.TerceroVendedor.Get().ConsultarIdTercero(terceroId), r => r.TerceroVendedorId, rolId => { },
                            () => Ixmezo.Datos.Async.Sistema.TerceroVendedor.Get().Agregar(new Ixmezo.Entidades.TerceroVendedor { TerceroId = terceroId, Codigo = tercero.Codigo }));
                        break;
                    case Ixmezo.Clases.TipoTercero.Empleado:
                        // Set here because AsignarRol has no Empleado case; without it the saved
                        // party would not carry the employee flag.
                        tercero.Empleado = "S";
                        GuardarRol(Ixmezo.Datos.Sistema.TerceroEmpleado.Get().ConsultarPorTercero(terceroId), r => r.TerceroEmpleadoId, rolId => { },
                            () => Ixmezo.Datos.Sistema.TerceroEmpleado.Get().Agregar(new Ixmezo.Entidades.TerceroEmpleado { TerceroId = terceroId, Codigo = tercero.Codigo }));
                        break;
                    case Ixmezo.Clases.TipoTercero.Transportista:
                        GuardarRol(Ixmezo.Datos.Async.Sistema.TerceroTransportista.Get().ConsultarIdTercero(terceroId), r => r.TerceroTransportistaId, rolId => { },
                            () => Ixmezo.Datos.Async.Sistema.TerceroTransportista.Get().Agregar(new Ixmezo.Entidades.TerceroTransportista { TerceroId = terceroId, Placa = "" }));
                        break;
                }
                // Saves the party after the switch so the flag set by AsignarRol or the Empleado
                // case is stored. A TipoTercero with no case here adds no row and saves the party
                // back with its flags as read.
                Ixmezo.Datos.Sistema.Terceros.Get().Modificar(tercero);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);
            }
            catch (Exception ex)
            {
                if (iniciada)
                {
                    Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                }
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Only marks one role flag "S" on the entity; nothing is saved. Cases exist for Cliente,
        /// Proveedor, Vendedor and Transportista. Any other value leaves every flag unchanged, and
        /// a flag already "S" is never cleared.
        /// </summary>
        private static void AsignarRol(Ixmezo.Clases.TipoTercero tipo, Ixmezo.Entidades.Tercero tercero)
        {
            switch (tipo)
            {
                case Ixmezo.Clases.TipoTercero.Cliente: tercero.Cliente = "S"; break;
                case Ixmezo.Clases.TipoTercero.Proveedor: tercero.Proveedor = "S"; break;
                case Ixmezo.Clases.TipoTercero.Vendedor: tercero.Vendedor = "S"; break;
                case Ixmezo.Clases.TipoTercero.Transportista: tercero.Transportista = "S"; break;
            }
        }

        /// <summary>
        /// The identification by its type (Validaciones.Identificacion) and the code, which no
        /// other third party may hold.
        /// </summary>
        private static void Validar(Ixmezo.Entidades.Tercero tercero)
        {
            // The identification is checked first, so a bad identification is reported even when
            // the code is also taken.
            Validaciones.Identificacion.Get().Validar(tercero.Identificacion, tercero.TipoIdentificacionId, tercero.TipoPersonaId);
            // Every party holding the code is checked, and the one with the same TerceroId is
            // skipped. For example, code "A1" held by party 7 passes for TerceroId 7 and fails for
            // 8 with party 7's name.
            foreach (Ixmezo.Entidades.Tercero otro in Ixmezo.Datos.Sistema.Terceros.Get().ConsultarPorCodigo(tercero.Codigo))
            {
                if (otro.TerceroId != tercero.TerceroId)
                {
                    throw new NegocioException("El código [" + tercero.Codigo + "] ya pertenece a " + otro.Nombre + ".");
                }
            }
        }

        /// <summary>
        /// Modifies the role row the third party already holds, or adds it; returns its id.
        /// </summary>
        private static int GuardarRol<T>(List<T> existentes, Func<T, int> id, Action<int> modificar, Func<int> agregar)
        {
            // Only the first existing row is used; later ones are not touched.
            if (existentes.Count > 0)
            {
                int rolId = id(existentes[0]);
                // modificar receives the found id so callers can copy it into their entity before
                // updating. agregar's return value becomes the id of the new row.
                modificar(rolId);
                return rolId;
            }
            return agregar();
        }

        /// <summary>
        /// Writes everything beyond the base row. Roles whose flag is not exactly "S" are skipped,
        /// not removed, so turning a role off leaves its row and lists in place. The entity for
        /// each role flagged "S" must be non-null, since its fields are written.
        /// </summary>
        private static void GuardarRoles(Ixmezo.Entidades.Tercero tercero, Ixmezo.Entidades.TerceroCliente cliente, Ixmezo.Entidades.TerceroProveedor proveedor,
            Ixmezo.Entidades.TerceroVendedor vendedor, Ixmezo.Entidades.TerceroEmpleado empleado, Ixmezo.Entidades.TerceroTransportista transportista,
            Ixmezo.Entidades.TerceroRecaudador recaudador, List<Ixmezo.Entidades.Usuario> usuarios)
        {
            int terceroId = tercero.TerceroId;
            // The extra personal fields are written only when the Gestionar_Farming_Program
            // parameter is "S" in any letter case.
            if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
            {
                Ixmezo.Datos.Sistema.Terceros.Get().Modificar(terceroId, tercero.Sexo, tercero.Instruccion, tercero.Discapacidad, tercero.FechaNacimiento, tercero.EstadoCivil);
            }
            // An empty Activo or MensajeriaInstantanea leaves the stored value as it is rather
            // than blanking it.
            if (!string.IsNullOrEmpty(tercero.Activo))
            {
                Ixmezo.Datos.Sistema.Terceros.Get().Modificar(terceroId, tercero.Activo);
            }
            if (!string.IsNullOrEmpty(tercero.MensajeriaInstantanea))
            {
                Ixmezo.Datos.Sistema.Terceros.Get().ModificarMensajeriaInstantanea(terceroId, tercero.MensajeriaInstantanea);
            }
            // Price discounts are replaced wholesale: all the party's rows are deleted, then the
            // entity's list is added again with the current TerceroId. An empty list leaves the
            // client with no discounts.
            if ("S".Equals(tercero.Cliente))
            {
                Ixmezo.Datos.Async.Sistema.DescuentosPrecioTercero.Get().EliminarPorTercero(terceroId);
                foreach (Ixmezo.Entidades.DescuentoPrecioTercero descuento in tercero.DescuentoPrecioTercero)
                {
                    descuento.TerceroId = terceroId;
                    Ixmezo.Datos.Async.Sistema.DescuentosPrecioTercero.Get().Agregar(descuento);
                }
                cliente.TerceroId = terceroId;
                // The client row id is resolved before the delivery data, which are keyed by
                // TerceroClienteId. The update lambda sets that id first so that Modificar writes
                // the existing row.
                cliente.TerceroClienteId = GuardarRol(Ixmezo.Datos.Sistema.TerceroCliente.Get().ConsultarIdTercero(terceroId), r => r.TerceroClienteId,
                    rolId => { cliente.TerceroClienteId = rolId; Ixmezo.Datos.Sistema.TerceroCliente.Get().Modificar(cliente); }, () => Ixmezo.Datos.Sistema.TerceroCliente.Get().Agregar(cliente));
                // Delivery data are replaced the same way: delete, then add.
                Ixmezo.Datos.Sistema.DatosEntregaTerceroCliente.Get().Eliminar(cliente.TerceroClienteId);
                foreach (Ixmezo.Entidades.DatoEntregaTerceroCliente dato in cliente.DatoEntregaTerceroCliente)
                {
                    dato.TerceroClienteId = cliente.TerceroClienteId;
                    Ixmezo.Datos.Sistema.DatosEntregaTerceroCliente.Get().Agregar(dato);
                }
            }
            if ("S".Equals(tercero.Proveedor))
            {
                proveedor.TerceroId = terceroId;
                proveedor.TerceroProveedorId = GuardarRol(Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(terceroId), r => r.TerceroProveedorId,
                    rolId => { proveedor.TerceroProveedorId = rolId; Ixmezo.Datos.Sistema.TerceroProveedor.Get().Modificar(proveedor); }, () => Ixmezo.Datos.Sistema.TerceroProveedor.Get().Agregar(proveedor));
                // Farm and certification links are rebuilt from the proveedor's lists once its id
                // is known. The delete runs first, so a farm or certification removed from the
                // list loses its link.
                Ixmezo.Datos.Async.Sistema.FincaPorTerceroProveedor.Get().EliminarPorTerceroProveedor(proveedor.TerceroProveedorId);
                foreach (Ixmezo.Entidades.Finca finca in proveedor.Finca)
                {
                    Ixmezo.Datos.Async.Sistema.FincaPorTerceroProveedor.Get().Agregar(new Ixmezo.Entidades.Finca_TerceroProveedor { FincaId = finca.FincaId, TerceroProveedorId = proveedor.TerceroProveedorId });
                }
                Ixmezo.Datos.Async.Sistema.CertificacionPorTerceroProveedor.Get().EliminarPorTerceroProveedor(proveedor.TerceroProveedorId);
                foreach (Ixmezo.Entidades.Certificacion certificacion in proveedor.Certificacion)
                {
                    Ixmezo.Datos.Async.Sistema.CertificacionPorTerceroProveedor.Get().Agregar(new Ixmezo.Entidades.Certificacion_TerceroProveedor { CertificacionId = certificacion.CertificacionId, TerceroProveedorId = proveedor.TerceroProveedorId });
                }
            }
            // Vendedor, Transportista and Recaudador store only their role row, with no child
            // lists to replace.
            if ("S".Equals(tercero.Vendedor))
            {
                vendedor.TerceroId = terceroId;
                vendedor.TerceroVendedorId = GuardarRol(Ixmezo.Datos.Async.Sistema.TerceroVendedor.Get().ConsultarIdTercero(terceroId), r => r.TerceroVendedorId,
                    rolId => { vendedor.TerceroVendedorId = rolId; Ixmezo.Datos.Async.Sistema.TerceroVendedor.Get().Modificar(vendedor); }, () => Ixmezo.Datos.Async.Sistema.TerceroVendedor.Get().Agregar(vendedor));
            }
            if ("S".Equals(tercero.Empleado))
            {
                empleado.TerceroId = terceroId;
                empleado.TerceroEmpleadoId = GuardarRol(Ixmezo.Datos.Sistema.TerceroEmpleado.Get().ConsultarPorTercero(terceroId), r => r.TerceroEmpleadoId,
                    rolId => { empleado.TerceroEmpleadoId = rolId; Ixmezo.Datos.Sistema.TerceroEmpleado.Get().Modificar(empleado); }, () => Ixmezo.Datos.Sistema.TerceroEmpleado.Get().Agregar(empleado));
                // Employee user links are replaced by the usuarios list, which must be non-null
                // when the party is an employee.
                Ixmezo.Datos.Async.Sistema.UsuarioPorTerceroEmpleado.Get().EliminarPorTerceroPorEmpleado(empleado.TerceroEmpleadoId);
                foreach (Ixmezo.Entidades.Usuario usuario in usuarios)
                {
                    Ixmezo.Datos.Async.Sistema.UsuarioPorTerceroEmpleado.Get().Agregar(new Ixmezo.Entidades.Usuario_TerceroEmpleado { UsuarioId = usuario.UsuarioId, TerceroEmpleadoId = empleado.TerceroEmpleadoId });
                }
            }
            if ("S".Equals(tercero.Transportista))
            {
                transportista.TerceroId = terceroId;
                transportista.TerceroTransportistaId = GuardarRol(Ixmezo.Datos.Async.Sistema.TerceroTransportista.Get().ConsultarIdTercero(terceroId), r => r.TerceroTransportistaId,
                    rolId => { transportista.TerceroTransportistaId = rolId; Ixmezo.Datos.Async.Sistema.TerceroTransportista.Get().Modificar(transportista); }, () => Ixmezo.Datos.Async.Sistema.TerceroTransportista.Get().Agregar(transportista));
            }
            if ("S".Equals(tercero.Recaudador))
            {
                recaudador.TerceroId = terceroId;
                recaudador.TerceroRecaudadorId = GuardarRol(Ixmezo.Datos.Async.Sistema.TerceroRecaudador.Get().ConsultarIdTercero(terceroId), r => r.TerceroRecaudadorId,
                    rolId => { recaudador.TerceroRecaudadorId = rolId; Ixmezo.Datos.Async.Sistema.TerceroRecaudador.Get().Modificar(recaudador); }, () => Ixmezo.Datos.Async.Sistema.TerceroRecaudador.Get().Agregar(recaudador));
            }
        }

        /// <summary>
        /// Writes only the phones and email by TerceroId, without Validar or a transaction.
        /// </summary>
        public void Modificar(int _TerceroId, string _Telefonos, string _Email)
        {
            try
            {
                Ixmezo.Datos.Sistema.Terceros.Get().Modificar(_TerceroId, _Telefonos, _Email);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Renames without running Validar or touching the roles.
        /// </summary>
        public void ModificarNombre(int terceroId, string nombre)
        {
            try
            {
                Ixmezo.Datos.Sistema.Terceros.Get().ModificarNombre(terceroId, nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Takes no arguments and passes straight to the Async data layer's
        /// VerificarIdentificacion.
        /// </summary>
        public void VerificarIdentificacion()
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Terceros.Get().VerificarIdentificacion();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
