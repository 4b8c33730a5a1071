/*
 * Reads and writes company records by calling MySQL stored procedures, in the same shape as the
 * other catalogue classes. Each method builds a new Servicios<Empresa>, or calls BaseDatos.Get()
 * for the suggested code. It binds arguments or entity properties as MySqlParameter values with
 * underscored names, runs one procedure, and returns the rows, int or nothing. Adding and
 * modifying send different sets of fields: Agregar binds 26 values, while Modificar binds 48,
 * including the electronic-voucher and accounting settings. Exceptions are rethrown as
 * BaseDatosException with the original message only.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Empresas
    {
        
        /// <summary>
        /// Private so that instances come only through Get.
        /// </summary>
        private Empresas()
        {

        }

        public static Empresas Get()
        {
            
            // Returns whatever Singleton<Empresas>.Instancia holds; the class keeps no fields, so
            // instances carry no state of their own.
            return Singleton<Empresas>.Instancia;

        }

        /// <summary>
        /// Filters companies by a profile id, bound as "_PerfilId". The result can hold any number
        /// of rows, including none, as the procedure returns them.
        /// </summary>
        public List<Empresa> ConsultarPorPerfil(int _PerfilId)
        {
            
            try
            {
                
                Servicios<Empresa> servicios = new Servicios<Empresa>();
                // The underscore is on the method argument, and the local variable drops it; the
                // bound name still has the underscore.
                MySqlParameter PerfilId = new MySqlParameter ("_PerfilId", _PerfilId);
                List<Empresa> empresas = servicios.Select("spEmpresasConsultarPorPerfil",
                    PerfilId);

                return empresas;
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        public List<Empresa> ConsultarOrdenCodigo()
        {
            
            try
            {
  
                Servicios<Empresa> servicios = new Servicios<Empresa>();
                // Takes no parameters; the row order comes from the procedure named here.
                List<Empresa> empresas = servicios.Select("spEmpresasConsultarOrdenCodigo");

                return empresas;
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        public List<Empresa> ConsultarOrdenNombre()
        {
            
            try
            {

                Servicios<Empresa> servicios = new Servicios<Empresa>();
                // Identical to ConsultarOrdenCodigo apart from the procedure, so switching the
                // list order means calling the other method.
                List<Empresa> empresas = servicios.Select("spEmpresasConsultarOrdenNombre");

                return empresas;
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        public List<Empresa> ConsultarPorCodigo(String codigo)
        {
            
            try
            {

                Servicios<Empresa> servicios = new Servicios<Empresa>();
                
                // The code string is bound as given, without trimming or validation here.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                
                List<Empresa> empresas = servicios.Select("spEmpresasConsultarPorCodigo",
                    _Codigo);

                return empresas;
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        public List<Empresa> Consultar(int EmpresaId)
        {
            
            try
            {

                Servicios<Empresa> servicios = new Servicios<Empresa>();
                // Although it looks up one id, the result is a List<Empresa>, so callers must
                // handle the count themselves.
                List<Empresa> empresas = servicios.Select("spEmpresasConsultar",
                  new MySqlParameter("_EmpresaId", EmpresaId)
                    );

                return empresas;
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

        public int CodigoSugerido()
        {

            try
            {

                // Runs a procedure that takes no parameters and returns its integer result
                // unchanged.
                return BaseDatos.Get().ExecuteScalarInteger("spEmpresasConsultarCodigoSugerido");

            }
            catch (Exception Ex)
            {

                throw new BaseDatosException(Ex.Message);

            }

        }

        /// <summary>
        /// Agregar binds 26 fields. TokenId, the electronic-voucher settings, the
        /// accounting settings and the capital and result accounts are not sent here. Those columns
        /// are written only through Modificar.
        /// </summary>
        public int Agregar(Empresa empresa)
        {
            
            try
            {
                
                // A new Servicios per call, so concurrent calls do not share one instance through
                // this class.
                Servicios<Empresa> servicios = new Servicios<Empresa>();
                
                // The first six values are ids of related records: country, legal representative,
                // withholding-agent type, identification type, person type and accountant.
                MySqlParameter _PaisId = new MySqlParameter("_PaisId", empresa.PaisId);                
                MySqlParameter _RepresentanteLegalId = new MySqlParameter("_RepresentanteLegalId", empresa.RepresentanteLegalId);                
                MySqlParameter _TipoAgenteRetencionId = new MySqlParameter("_TipoAgenteRetencionId", empresa.TipoAgenteRetencionId);                
                MySqlParameter _TipoIdentificacionId = new MySqlParameter("_TipoIdentificacionId", empresa.TipoIdentificacionId);                
                MySqlParameter _TipoPersonaId = new MySqlParameter("_TipoPersonaId", empresa.TipoPersonaId);                
                MySqlParameter _ContadorId = new MySqlParameter("_ContadorId", empresa.ContadorId);                
                MySqlParameter _Identificacion = new MySqlParameter("_Identificacion", empresa.Identificacion);                
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", empresa.Codigo);                
                MySqlParameter _RazonSocial = new MySqlParameter("_RazonSocial", empresa.RazonSocial);                
                MySqlParameter _NombreComercial = new MySqlParameter("_NombreComercial", empresa.NombreComercial);                
                MySqlParameter _Ciudad = new MySqlParameter("_Ciudad", empresa.Ciudad);                
                MySqlParameter _Direccion = new MySqlParameter("_Direccion", empresa.Direccion);                
                MySqlParameter _Telefonos = new MySqlParameter("_Telefonos", empresa.Telefonos);                
                MySqlParameter _Email = new MySqlParameter("_Email", empresa.Email);                
                MySqlParameter _Estado = new MySqlParameter("_Estado", empresa.Estado);                
                MySqlParameter _RegistroEmpresarial = new MySqlParameter("_RegistroEmpresarial", empresa.RegistroEmpresarial);                
                MySqlParameter _ClaseContribuyente = new MySqlParameter("_ClaseContribuyente", empresa.ClaseContribuyente);                
                // The three date properties are bound as they are held in the entity, with no
                // conversion here.
                MySqlParameter _FechaInicio = new MySqlParameter("_FechaInicio", empresa.FechaInicio);                
                MySqlParameter _FechaInscripcion = new MySqlParameter("_FechaInscripcion", empresa.FechaInscripcion);                
                MySqlParameter _FechaConstitucion = new MySqlParameter("_FechaConstitucion", empresa.FechaConstitucion);                
                MySqlParameter _ActividadEconomicaPrincipal = new MySqlParameter("_ActividadEconomicaPrincipal", empresa.ActividadEconomicaPrincipal);                
                MySqlParameter _ObligacionesTributarias = new MySqlParameter("_ObligacionesTributarias", empresa.ObligacionesTributarias);                
                // The open and closed establishment counts are sent as two separate values.
                MySqlParameter _NumeroEstablecimientosAbiertos = new MySqlParameter("_NumeroEstablecimientosAbiertos", empresa.NumeroEstablecimientosAbiertos);                
                MySqlParameter _NumeroEstablecimientosCerrados = new MySqlParameter("_NumeroEstablecimientosCerrados", empresa.NumeroEstablecimientosCerrados);                
                MySqlParameter _Jurisdiccion = new MySqlParameter("_Jurisdiccion", empresa.Jurisdiccion);                
                MySqlParameter _Notas = new MySqlParameter("_Notas", empresa.Notas);

                // The 26 parameters are passed in the same order they are declared, after the
                // empresa object itself. The int that Insert returns goes straight to the caller.
                return servicios.Insert("spEmpresasAgregar", empresa,
                    _PaisId,
                    _RepresentanteLegalId,
                    _TipoAgenteRetencionId,
                    _TipoIdentificacionId,
                    _TipoPersonaId,
                    _ContadorId,
                    _Identificacion,
                    _Codigo,
                    _RazonSocial,
                    _NombreComercial,
                    _Ciudad,
                    _Direccion,
                    _Telefonos,
                    _Email,
                    _Estado,
                    _RegistroEmpresarial,
                    _ClaseContribuyente,
                    _FechaInicio,
                    _FechaInscripcion,
                    _FechaConstitucion,
                    _ActividadEconomicaPrincipal,
                    _ObligacionesTributarias,
                    _NumeroEstablecimientosAbiertos,
                    _NumeroEstablecimientosCerrados,
                    _Jurisdiccion,
                    _Notas
                    );

            }
            catch (Exception Ex)
            {
                
                // Only the message survives the rethrow; the original exception type is lost to
                // callers.
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

        public void Modificar(Empresa empresa)
        {
            
            try
            {
                
                // Modificar sends 48 values: EmpresaId, the same 26 fields Agregar binds, TokenId,
                // 13 electronic-voucher settings, four tax and accounting flags or dates, and
                // three accounting-account ids.
                Servicios<Empresa> servicios = new Servicios<Empresa>();
                
                // EmpresaId goes first and picks the row to change; Agregar has no counterpart for
                // it.
                MySqlParameter _EmpresaId = new MySqlParameter("_EmpresaId", empresa.EmpresaId);                
                MySqlParameter _PaisId = new MySqlParameter("_PaisId", empresa.PaisId);                
                MySqlParameter _RepresentanteLegalId = new MySqlParameter("_RepresentanteLegalId", empresa.RepresentanteLegalId);                
                MySqlParameter _TipoAgenteRetencionId = new MySqlParameter("_TipoAgenteRetencionId", empresa.TipoAgenteRetencionId);                
                MySqlParameter _TipoIdentificacionId = new MySqlParameter("_TipoIdentificacionId", empresa.TipoIdentificacionId);                
                MySqlParameter _TipoPersonaId = new MySqlParameter("_TipoPersonaId", empresa.TipoPersonaId);                
                MySqlParameter _ContadorId = new MySqlParameter("_ContadorId", empresa.ContadorId);                
                // TokenId is only sent on update, so a freshly added company
                // gets whatever the insert procedure sets for it.
                MySqlParameter _TokenId = new MySqlParameter("_TokenId", empresa.TokenId);                
                MySqlParameter _Identificacion = new MySqlParameter("_Identificacion", empresa.Identificacion);                
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", empresa.Codigo);                
                MySqlParameter _RazonSocial = new MySqlParameter("_RazonSocial", empresa.RazonSocial);                
                MySqlParameter _NombreComercial = new MySqlParameter("_NombreComercial", empresa.NombreComercial);                
                MySqlParameter _Ciudad = new MySqlParameter("_Ciudad", empresa.Ciudad);                
                MySqlParameter _Direccion = new MySqlParameter("_Direccion", empresa.Direccion);                
                MySqlParameter _Telefonos = new MySqlParameter("_Telefonos", empresa.Telefonos);                
                MySqlParameter _Email = new MySqlParameter("_Email", empresa.Email);                
                MySqlParameter _Estado = new MySqlParameter("_Estado", empresa.Estado);                
                MySqlParameter _RegistroEmpresarial = new MySqlParameter("_RegistroEmpresarial", empresa.RegistroEmpresarial);                
                MySqlParameter _ClaseContribuyente = new MySqlParameter("_ClaseContribuyente", empresa.ClaseContribuyente);                
                MySqlParameter _FechaInicio = new MySqlParameter("_FechaInicio", empresa.FechaInicio);                
                MySqlParameter _FechaInscripcion = new MySqlParameter("_FechaInscripcion", empresa.FechaInscripcion);                
                MySqlParameter _FechaConstitucion = new MySqlParameter("_FechaConstitucion", empresa.FechaConstitucion);                
                MySqlParameter _ActividadEconomicaPrincipal = new MySqlParameter("_ActividadEconomicaPrincipal", empresa.ActividadEconomicaPrincipal);                
                MySqlParameter _ObligacionesTributarias = new MySqlParameter("_ObligacionesTributarias", empresa.ObligacionesTributarias);                
                MySqlParameter _NumeroEstablecimientosAbiertos = new MySqlParameter("_NumeroEstablecimientosAbiertos", empresa.NumeroEstablecimientosAbiertos);                
                MySqlParameter _NumeroEstablecimientosCerrados = new MySqlParameter("_NumeroEstablecimientosCerrados", empresa.NumeroEstablecimientosCerrados);                
                MySqlParameter _Jurisdiccion = new MySqlParameter("_Jurisdiccion", empresa.Jurisdiccion);                
                // This starts the block of 13 electronic-voucher settings, from
                // ComprobantesElectronicos through
                // TipoContenedorCertificadoComprobantesElectronicos. Agregar sends none of them.
                MySqlParameter _ComprobantesElectronicos = new MySqlParameter("_ComprobantesElectronicos", empresa.ComprobantesElectronicos);                
                MySqlParameter _TipoAmbienteComprobantesElectronicos = new MySqlParameter("_TipoAmbienteComprobantesElectronicos", empresa.TipoAmbienteComprobantesElectronicos);                
                MySqlParameter _TipoEmisionComprobantesElectronicos = new MySqlParameter("_TipoEmisionComprobantesElectronicos", empresa.TipoEmisionComprobantesElectronicos);                
                // The SMTP server, port, user and password are four separate values, followed by
                // the sender email.
                MySqlParameter _ServidorSmtpComprobantesElectronicos = new MySqlParameter("_ServidorSmtpComprobantesElectronicos", empresa.ServidorSmtpComprobantesElectronicos);                
                MySqlParameter _PuertoServidorSmtpComprobantesElectronicos = new MySqlParameter("_PuertoServidorSmtpComprobantesElectronicos", empresa.PuertoServidorSmtpComprobantesElectronicos);                
                MySqlParameter _UsuarioSmtpComprobantesElectronicos = new MySqlParameter("_UsuarioSmtpComprobantesElectronicos", empresa.UsuarioSmtpComprobantesElectronicos);                
                // The SMTP password is bound straight from the entity, in whatever form it is held
                // there.
                MySqlParameter _PasswordSmtpComprobantesElectronicos = new MySqlParameter("_PasswordSmtpComprobantesElectronicos", empresa.PasswordSmtpComprobantesElectronicos);                
                MySqlParameter _EmailEmisorComprobantesElectronicos = new MySqlParameter("_EmailEmisorComprobantesElectronicos", empresa.EmailEmisorComprobantesElectronicos);                
                // The two file settings hold an email-template file and a certificate file. The
                // certificate password and the container type that follow belong to that
                // certificate.
                MySqlParameter _ArchivoEmailComprobantesElectronicos = new MySqlParameter("_ArchivoEmailComprobantesElectronicos", empresa.ArchivoEmailComprobantesElectronicos);                
                MySqlParameter _ArchivoCertificadoComprobantesElectronicos = new MySqlParameter("_ArchivoCertificadoComprobantesElectronicos", empresa.ArchivoCertificadoComprobantesElectronicos);                
                MySqlParameter _PasswordCertificadoComprobantesElectronicos = new MySqlParameter("_PasswordCertificadoComprobantesElectronicos", empresa.PasswordCertificadoComprobantesElectronicos);                
                MySqlParameter _TipoPublicacionComprobantesElectronicos = new MySqlParameter("_TipoPublicacionComprobantesElectronicos", empresa.TipoPublicacionComprobantesElectronicos);                
                MySqlParameter _TipoContenedorCertificadoComprobantesElectronicos = new MySqlParameter("_TipoContenedorCertificadoComprobantesElectronicos", empresa.TipoContenedorCertificadoComprobantesElectronicos);                
                // Foreign trade, special taxpayer, accounting obligation and its start date are
                // sent here but are absent from Agregar.
                MySqlParameter _ComercioExterior = new MySqlParameter("_ComercioExterior", empresa.ComercioExterior);                
                MySqlParameter _ContribuyenteEspecial = new MySqlParameter("_ContribuyenteEspecial", empresa.ContribuyenteEspecial);                
                MySqlParameter _ObligadoContabilidad = new MySqlParameter("_ObligadoContabilidad", empresa.ObligadoContabilidad);                
                MySqlParameter _FechaInicioContabilidad = new MySqlParameter("_FechaInicioContabilidad", empresa.FechaInicioContabilidad);                
                // Capital, result and accumulated-result account ids are the last ids before Notas
                // and are set only through this method.
                MySqlParameter _CuentaContableCapitalId = new MySqlParameter("_CuentaContableCapitalId", empresa.CuentaContableCapitalId);                
                MySqlParameter _CuentaContableResultadoId = new MySqlParameter("_CuentaContableResultadoId", empresa.CuentaContableResultadoId);                
                // The name is bound as "_CuentaContableResultadAcumuladoId" while the value is
                // read from CuentaContableResultadoAcumuladoId. The two spellings differ, so a
                // text search by one name will not find the other.
                MySqlParameter _CuentaContableResultadAcumuladoId = new MySqlParameter("_CuentaContableResultadAcumuladoId", empresa.CuentaContableResultadoAcumuladoId);                
                MySqlParameter _Notas = new MySqlParameter("_Notas", empresa.Notas);
                
                // The argument order matches the declaration order above, with EmpresaId first and
                // Notas last.
                servicios.Update("spEmpresasModificar",
                    empresa,
                    _EmpresaId, 
                    _PaisId,
                    _RepresentanteLegalId,
                    _TipoAgenteRetencionId,
                    _TipoIdentificacionId,
                    _TipoPersonaId,
                    _ContadorId,
                    _TokenId,
                    _Identificacion,
                    _Codigo,
                    _RazonSocial,
                    _NombreComercial,
                    _Ciudad,
                    _Direccion,
                    _Telefonos,
                    _Email,
                    _Estado,
                    _RegistroEmpresarial,
                    _ClaseContribuyente,
                    _FechaInicio,
                    _FechaInscripcion,
                    _FechaConstitucion,
                    _ActividadEconomicaPrincipal,
                    _ObligacionesTributarias,
                    _NumeroEstablecimientosAbiertos,
                    _NumeroEstablecimientosCerrados,
                    _Jurisdiccion,
                    _ComprobantesElectronicos,
                    _TipoAmbienteComprobantesElectronicos,
                    _TipoEmisionComprobantesElectronicos,
                    _ServidorSmtpComprobantesElectronicos,
                    _PuertoServidorSmtpComprobantesElectronicos,
                    _UsuarioSmtpComprobantesElectronicos,
                    _PasswordSmtpComprobantesElectronicos,
                    _EmailEmisorComprobantesElectronicos,
                    _ArchivoEmailComprobantesElectronicos,
                    _ArchivoCertificadoComprobantesElectronicos,
                    _PasswordCertificadoComprobantesElectronicos,
                    _TipoPublicacionComprobantesElectronicos,
                    _TipoContenedorCertificadoComprobantesElectronicos,
                    _ComercioExterior,
                    _ContribuyenteEspecial,
                    _ObligadoContabilidad,
                    _FechaInicioContabilidad,
                    _CuentaContableCapitalId,
                    _CuentaContableResultadoId,
                    _CuentaContableResultadAcumuladoId,
                    _Notas
                    );

            }
            catch (Exception Ex)
            {
                
                // Wraps any failure from the 48-parameter update in BaseDatosException with the
                // original message.
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

        /// <summary>
        /// The argument is named provinciaId but is bound as "_EmpresaId"; callers pass a company
        /// id.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            
            try
            {

                Servicios<Empresa> servicios = new Servicios<Empresa>();
                
                MySqlParameter _EmpresaId = new MySqlParameter("_EmpresaId", provinciaId);

                // Only the id is sent, with no entity object, and the result of Execute is
                // ignored.
                servicios.Execute("spEmpresasEliminar",
                    _EmpresaId
                    );
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

    }
    
}
