/*
 * Business-layer access to companies: it lists what a login may open across several databases,
 * reads companies, suggests a code, and adds or modifies a company. ConsultarPorLogin repoints the
 * shared Variables.BaseDatos, first at the system database and then at each company database in
 * turn; its finally block restores the caller's value. Modificar reads the stored company,
 * overwrites it with the arguments and can push one setting to every establishment. Failures reach
 * callers as a NegocioException holding only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    public class Empresas
    {
        private Empresas()
        {
        }

        /// <summary>
        /// Get hands out the instance held by Singleton&lt;Empresas&gt;; the private constructor
        /// keeps outside code from calling new.
        /// </summary>
        public static Empresas Get()
        {
            return Singleton<Empresas>.Instancia;
        }

        /// <summary>
        /// The companies this login may open: for each active, unlocked company database that the
        /// system database lists and in which the login is a user, the companies and
        /// establishments of the user's profile and the fiscal years. A database the login cannot
        /// reach is left out.
        /// </summary>
        public List<Ixmezo.Clases.Empresas> ConsultarPorLogin()
        {
            // The caller's database is saved here, before the try, so the finally block can
            // restore it however the method ends.
            string baseDatos = Variables.BaseDatos;
            try
            {
                List<Ixmezo.Clases.Empresas> empresas = new List<Ixmezo.Clases.Empresas>();

                // From here until the finally block, data calls go to whatever database this
                // variable names. It starts with the system database, which lists the company
                // databases.
                Variables.BaseDatos = Variables.BaseDatosSistema;
                List<Ixmezo.Entidades.BaseDato> basesDatos = Ixmezo.Datos.Async.Sistema.BasesDatos.Get().Consultar();

                foreach (Ixmezo.Entidades.BaseDato baseDato in basesDatos)
                {
                    // Both flags compare exactly, so only Activa "S" with Bloqueada "N" passes and
                    // lower-case values are skipped. A null flag throws and ends the whole call.
                    if (!baseDato.Activa.Equals("S") || !baseDato.Bloqueada.Equals("N"))
                    {
                        continue;
                    }

                    Variables.BaseDatos = baseDato.Nombre;
                    List<Ixmezo.Entidades.Usuario> usuarios;
                    // Only this lookup is guarded, so a database where the login fails is skipped.
                    // A failure in the company, establishment or year reads below still aborts the
                    // whole list.
                    try
                    {
                        usuarios = Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarPorNombre(Variables.Login);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // A database with no user row for this login is skipped as well.
                    if (usuarios.Count <= 0)
                    {
                        continue;
                    }

                    // With several matching users, the first one's profile decides which companies
                    // and establishments are read.
                    int perfilId = usuarios[0].PerfilId;
                    foreach (Ixmezo.Entidades.Empresa empresa in Ixmezo.Datos.Async.Sistema.Empresas.Get().ConsultarPorPerfil(perfilId))
                    {
                        Ixmezo.Clases.Empresas item = new Ixmezo.Clases.Empresas();
                        item.Empresa = empresa;
                        // Each item records the database it was read from, since companies from
                        // different databases end up in one list.
                        item.BaseDatos = baseDato.Nombre;
                        item.Establecimientos = Ixmezo.Datos.Async.Sistema.Establecimientos.Get().ConsultarPorPerfil(empresa.EmpresaId, perfilId);
                        // The years are read while Variables.BaseDatos names this database, and
                        // the same query runs again for each company of that database.
                        item.EjerciciosContables = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicio();
                        empresas.Add(item);
                    }
                }

                // The list is empty when no database passes the checks or the matching profiles
                // hold no companies.
                return empresas;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
            finally
            {
                // Runs on return and on failure, so later calls work against the caller's
                // database, not the last one scanned.
                Variables.BaseDatos = baseDatos;
            }
        }

        public List<Ixmezo.Entidades.Empresa> Consultar(int empresaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Empresas.Get().Consultar(empresaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Empresa> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Empresas.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Código que sigue al último, de tres dígitos.
        /// </summary>
        public string CodigoSugerido()
        {
            try
            {
                // The data layer's next code is zero-padded to three digits: 7 becomes 007. A
                // value of 1234 stays 1234, because PadLeft never cuts.
                return Ixmezo.Datos.Async.Sistema.Empresas.Get().CodigoSugerido().ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(int paisId, int representanteLegalId, int tipoAgenteRetencionId, int tipoIdentificacionId, int tipoPersonaId, int contadorId, string identificacion, string codigo,
            string razonSocial, string nombreComercial, string ciudad, string direccion, string telefonos, string email, string estado, string registroEmpresarial,
            string claseContribuyente, System.DateTime fechaInicio, System.DateTime fechaInscripcion, System.DateTime fechaConstitucion, string actividadEconomicaPrincipal,
            string obligacionesTributarias, int numeroEstablecimientosAbiertos, int numeroEstablecimientosCerrados, string jurisdiccion, string notas)
        {
            try
            {
                // Every argument is copied into a new Empresa with no checks at this layer. The
                // returned int is whatever the data layer's Agregar returns for the new row.
                return Ixmezo.Datos.Async.Sistema.Empresas.Get().Agregar(new Ixmezo.Entidades.Empresa
                {
                    PaisId = paisId, RepresentanteLegalId = representanteLegalId, TipoAgenteRetencionId = tipoAgenteRetencionId, TipoIdentificacionId = tipoIdentificacionId,
                    TipoPersonaId = tipoPersonaId, ContadorId = contadorId, Identificacion = identificacion, Codigo = codigo, RazonSocial = razonSocial, NombreComercial = nombreComercial, Ciudad = ciudad,
                    Direccion = direccion, Telefonos = telefonos, Email = email, Estado = estado, RegistroEmpresarial = registroEmpresarial, ClaseContribuyente = claseContribuyente,
                    FechaInicio = fechaInicio, FechaInscripcion = fechaInscripcion, FechaConstitucion = fechaConstitucion, ActividadEconomicaPrincipal = actividadEconomicaPrincipal,
                    ObligacionesTributarias = obligacionesTributarias, NumeroEstablecimientosAbiertos = numeroEstablecimientosAbiertos,
                    NumeroEstablecimientosCerrados = numeroEstablecimientosCerrados, Jurisdiccion = jurisdiccion, Notas = notas
                });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Guarda los datos de la empresa; con actualizarEstablecimiento, sus establecimientos toman
        /// también su emisión de comprobantes electrónicos.
        /// </summary>
        public void Modificar(int empresaId, int paisId, int representanteLegalId, int tipoAgenteRetencionId, int tipoIdentificacionId, int tipoPersonaId, int contadorId,
            int tokenId, string identificacion, string codigo, string razonSocial, string nombreComercial, string ciudad, string direccion, string telefonos, string email,
            string estado, string registroEmpresarial, string claseContribuyente, System.DateTime fechaInicio, System.DateTime fechaInscripcion, System.DateTime fechaConstitucion,
            string actividadEconomicaPrincipal, string obligacionesTributarias, int numeroEstablecimientosAbiertos, int numeroEstablecimientosCerrados, string jurisdiccion,
            string comprobantesElectronicos, string tipoAmbienteComprobantesElectronicos, string tipoEmisionComprobantesElectronicos, string servidorSmtpComprobantesElectronicos,
            string puertoServidorSmtpComprobantesElectronicos, string usuarioSmtpComprobantesElectronicos, string passwordSmtpComprobantesElectronicos,
            string emailEmisorComprobantesElectronicos, string archivoEmailComprobantesElectronicos, string archivoCertificadoComprobantesElectronicos,
            string passwordCertificadoComprobantesElectronicos, string claveInterna, string tipoPublicacionComprobantesElectronicos,
            string tipoContenedorCertificadoComprobantesElectronicos, string comercioExterior, string contribuyenteEspecial, string obligadoContabilidad,
            System.DateTime fechaInicioContabilidad, int cuentaContableCapitalId, int cuentaContableResultadoId, int cuentaContableResultadoAcumuladoId, string notas,
            bool actualizarEstablecimiento, string directorioArchivosCEPublicados)
        {
            try
            {
                // The stored row is loaded first so that fields not among the arguments keep their
                // stored values. If no row comes back, [0] throws and the caller gets that
                // message.
                Ixmezo.Entidades.Empresa empresa = Ixmezo.Datos.Async.Sistema.Empresas.Get().Consultar(empresaId)[0];

                // Each argument overwrites its field, empty strings and default dates included, so
                // a caller must pass the current value of anything it does not mean to change.
                empresa.PaisId = paisId; empresa.RepresentanteLegalId = representanteLegalId; empresa.TipoAgenteRetencionId = tipoAgenteRetencionId;
                empresa.TipoIdentificacionId = tipoIdentificacionId; empresa.TipoPersonaId = tipoPersonaId; empresa.ContadorId = contadorId; empresa.TokenId = tokenId;
                empresa.Identificacion = identificacion; empresa.Codigo = codigo; empresa.RazonSocial = razonSocial; empresa.NombreComercial = nombreComercial;
                empresa.Ciudad = ciudad; empresa.Direccion = direccion; empresa.Telefonos = telefonos; empresa.Email = email; empresa.Estado = estado;
                empresa.RegistroEmpresarial = registroEmpresarial; empresa.ClaseContribuyente = claseContribuyente; empresa.FechaInicio = fechaInicio;
                empresa.FechaInscripcion = fechaInscripcion; empresa.FechaConstitucion = fechaConstitucion; empresa.ActividadEconomicaPrincipal = actividadEconomicaPrincipal;
                empresa.ObligacionesTributarias = obligacionesTributarias; empresa.NumeroEstablecimientosAbiertos = numeroEstablecimientosAbiertos;
                empresa.NumeroEstablecimientosCerrados = numeroEstablecimientosCerrados; empresa.Jurisdiccion = jurisdiccion;
                empresa.ComprobantesElectronicos = comprobantesElectronicos; empresa.TipoAmbienteComprobantesElectronicos = tipoAmbienteComprobantesElectronicos;
                empresa.TipoEmisionComprobantesElectronicos = tipoEmisionComprobantesElectronicos; empresa.ServidorSmtpComprobantesElectronicos = servidorSmtpComprobantesElectronicos;
                empresa.PuertoServidorSmtpComprobantesElectronicos = puertoServidorSmtpComprobantesElectronicos; empresa.UsuarioSmtpComprobantesElectronicos = usuarioSmtpComprobantesElectronicos;
                empresa.PasswordSmtpComprobantesElectronicos = passwordSmtpComprobantesElectronicos; empresa.EmailEmisorComprobantesElectronicos = emailEmisorComprobantesElectronicos;
                empresa.ArchivoEmailComprobantesElectronicos = archivoEmailComprobantesElectronicos;
                empresa.ArchivoCertificadoComprobantesElectronicos = archivoCertificadoComprobantesElectronicos;
                empresa.PasswordCertificadoComprobantesElectronicos = passwordCertificadoComprobantesElectronicos; empresa.ClaveInterna = claveInterna;
                empresa.TipoPublicacionComprobantesElectronicos = tipoPublicacionComprobantesElectronicos;
                empresa.TipoContenedorCertificadoComprobantesElectronicos = tipoContenedorCertificadoComprobantesElectronicos; empresa.ComercioExterior = comercioExterior;
                empresa.ContribuyenteEspecial = contribuyenteEspecial; empresa.ObligadoContabilidad = obligadoContabilidad; empresa.FechaInicioContabilidad = fechaInicioContabilidad;
                empresa.CuentaContableCapitalId = cuentaContableCapitalId; empresa.CuentaContableResultadoId = cuentaContableResultadoId;
                empresa.CuentaContableResultadoAcumuladoId = cuentaContableResultadoAcumuladoId; empresa.Notas = notas;
                // The directory argument lands in DirectorioArchivosCEPublicadosServidorLocal, the
                // only field whose name differs from its parameter.
                empresa.DirectorioArchivosCEPublicadosServidorLocal = directorioArchivosCEPublicados;

                // The company is saved before any establishment, so if an establishment save
                // fails, the company has already been passed to Modificar.
                Ixmezo.Datos.Async.Sistema.Empresas.Get().Modificar(empresa);

                if (actualizarEstablecimiento)
                {
                    // Only ComprobantesElectronicos is copied; each establishment keeps its other
                    // fields and is saved by its own call.
                    foreach (Ixmezo.Entidades.Establecimiento establecimiento in Ixmezo.Datos.Async.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(empresaId))
                    {
                        establecimiento.ComprobantesElectronicos = comprobantesElectronicos;
                        Ixmezo.Datos.Async.Sistema.Establecimientos.Get().Modificar(establecimiento);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
