/*
 * Holds application-wide state in public static fields that any part of the program reads and
 * writes: the current company, establishment, emission point, user, session and parameters, plus
 * connection settings, behaviour flags, file paths and default customers and sellers. Nothing here
 * loads or checks values; they keep their initializers until other code assigns them. The field
 * initializers run once, the first time the Variables class is touched. Two nested enums map
 * document and state names to ids from Constantes, and a nested class holds search-order
 * constants.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Ixmezo.Entidades;

namespace Ixmezo.Entorno
{
    public class Variables
    {
        /// <summary>
        /// Entity fields start as new empty instances rather than null, so code that reads a
        /// property before anything is loaded gets default values instead of a
        /// NullReferenceException.
        /// </summary>
        public static Empresa Empresa = new Empresa();
        public static List<Empresa> Empresas = new List<Empresa>();
        public static Establecimiento Establecimiento = new Establecimiento();
        public static PuntoEmision PuntoEmision = new PuntoEmision();
        public static PuntoEmision PuntoEmisionPrincipal = new PuntoEmision();
        public static Parametro Parametros = new Parametro();
        public static PuntoVenta PuntoVenta = new PuntoVenta();
        public static EjercicioContable EjercicioContable = new EjercicioContable();
        public static PeriodoContable PeriodoContable = new PeriodoContable();
        public static TipoAgenteRetencion TipoAgenteRetencion = new TipoAgenteRetencion();
        public static LibroDiario LibroDiario = new LibroDiario();
        public static Perfil Perfil = new Perfil();
        public static Usuario Usuario = new Usuario();
        public static TurnoVenta TurnoVenta = new TurnoVenta();
        public static Tercero Tercero = new Tercero();
        public static Sesion Sesion = new Sesion();
        public static Bodega BodegaPreciosProductos = new Bodega();
        public static List<ImpuestoValorAgregado> ImpuestoValorAgregado = new List<ImpuestoValorAgregado>();
        public static MetodoValoracionInventario MetodoValoracionInventario = new MetodoValoracionInventario();


        /// <summary>
        /// Host, HostId and Login stay null until assigned, while Password starts as an empty
        /// string, so a check for "not set" differs between them.
        /// </summary>
        public static string Host = null;
        public static string HostId = null;
        public static string Password = "";
        public static string Login = null;

        /// <summary>
        /// These have no initializer, so they hold DateTime.MinValue until assigned.
        /// </summary>
        public static DateTime FechaDesde;
        public static DateTime FechaHasta;

        public static string BaseDatos = "db000";
        public static string BaseDatosSistema = "root";

        public static string ServidorBaseDatos = null;
        /// <summary>
        /// The port is a uint, so it cannot hold a negative value; the server name beside it stays
        /// null until set.
        /// </summary>
        public static uint PuertoServidorBaseDatos = 33060;

        public static string PrefijoUsuarios = null;
        public static string PrefijoBaseDatos = null;
        public static string MultiEmpresas = null;


        public static bool POS = false;
        public static bool TurnoVentaAbierto = false;
        public static string NombreAplicacion = "Torrono6";
        public static string TituloAplicacion = "Torrono® Pandora ERP";
        public static string TipoAplicacion = "Winforms";
        public static string TipoCatastro = "";

        public static bool Forzar = false;
        public static bool Opcional = false;

        /// <summary>
        /// Unlike the entity fields above, these start null, so comparing versions needs a null
        /// check first.
        /// </summary>
        public static System.Version VersionAplicacion;
        public static System.Version VersionBaseDatos;
        public static System.Version VersionProducto;

        public static bool ValidarTercero = true;
        public static bool ProcesarInventarioAutomaticamente = true;

        /// <summary>
        /// Each path is built once, when the class is first initialized, from
        /// Application.StartupPath, the folder of the executable. Some paths end in a backslash and
        /// some do not, so callers append file names with or without a separator to match.
        /// </summary>
        public static string PathComprobantes = Application.StartupPath.ToString() + "\\comprobantes";
        public static string PathReportes = Application.StartupPath.ToString() + "\\reportes";
        public static string PathAplicacion = Application.StartupPath.ToString();
        public static string PathMySQL = Application.StartupPath.ToString() + "\\mysql";
        public static string PathMySQLBin = Application.StartupPath.ToString() + "\\mysql\\bin\\";
        public static string PathImpresiones = Application.StartupPath.ToString() + "\\impresiones\\";
        /// <summary>
        /// PathTMP and PathATSXML use the current working directory instead, which can differ from
        /// the startup folder if the process was launched from elsewhere or the directory changed
        /// before the class was first used.
        /// </summary>
        public static string PathTMP = Directory.GetCurrentDirectory() + "\\temp\\";
        public static string PathPlugins = Application.StartupPath.ToString() + "\\plugins\\";
        public static string PathATSXML = Directory.GetCurrentDirectory() + "\\XML\\";
        public static string PathDocumentos = Application.StartupPath.ToString() + "\\documentos";
        /// <summary>
        /// The folders of one issuer's electronic vouchers under PathDocumentos, set when its
        /// vouchers are read, with the issuer's identification and the period being read.
        /// </summary>
        public static string PathIdentificacion = null;
        /// <summary>
        /// These start as null and 0, so readers must handle the unset case.
        /// </summary>
        public static string PathXML = null;
        public static string PathPDF = null;
        public static string PathXLS = null;
        public static string Identificacion = null;
        public static int Periodo = 0;

        /// <summary>
        /// A text flag rather than a bool, holding "N" by default.
        /// </summary>
        public static string MostrarSemaforoConexion = "N";
        public static bool ContabilizarDocumentos = true;
        public static bool EnviarMensaje = true;

        /// <summary>
        /// No initializer, so it stays null until a license is assigned.
        /// </summary>
        public static Licencia Licencia;

        public static bool IgnorarRegimenMicroEmpresa = false;
        public static bool IgnorarRegimenRIMPE = false;
        public static bool GenerarAuditoria = true;

        /// <summary>
        /// FTP connection defaults; 21 is the standard FTP control port.
        /// </summary>
        public static string ServidorFtp = "www.torrono.example";
        public static uint PuertoServidorFtp = 21;
        public static string UsuarioFtp = "usuario_ftp";
        public static string PasswordFtp = "";

        /// <summary>
        /// Both messages start empty rather than null.
        /// </summary>
        public static string Mensaje = "";
        public static string MensajeBgwWorker = "";

        public static bool ContabilizaDiarioVenta = false;
        public static bool ContabilizarDiarioCostoVenta = false;

        public static bool ImportacionCompra = false;
        public static bool TransformacionProductos = false;

        public static PuntoEmision_Usuario PuntoEmision_Usuario = new PuntoEmision_Usuario();
        public static Bodega_Usuario Bodega_Usuario = new Bodega_Usuario();

        public static Permiso Permiso = new Permiso();

        /// <summary>
        /// Both ids start at 0 until a document or voucher is selected.
        /// </summary>
        public static int DocumentoId = 0;
        public static int ComprobanteId = 0;
        public static bool Admin = false;
        public static bool ValidarNumeracionTipoComprobanteDiario = true;
        public static bool MostrarMensajes = false;
        public static bool MostrarAdvertencias = true;

        public static bool ValidarIdentificacion = true;

        public static bool ValidarMontoIngresoTransformacionMultiple = true;
        public static bool ValidarCostoUnitarioDetalleInventario = true;

        public static bool GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra = true;

        public static bool Remoto = false;

        public static bool DarkMode = false;

        public static decimal Porcentaje_Impuesto_Producto = 0;

        /// <summary>
        /// Lists of the establishment kept for the forms that fill their combos from them.
        /// </summary>
        public static List<Bodega> Bodegas = new List<Bodega>();
        public static List<FormaPago> FormasPago = new List<FormaPago>();
        public static List<PuntoEmision> PuntosEmision = new List<PuntoEmision>();
        public static List<ListaVenta> ListasVenta = new List<ListaVenta>();

        /// <summary>
        /// The default customer and seller of invoices and sales notes, as parameters name them
        /// by code.
        /// </summary>
        public static Tercero Cliente_Predeterminado_Factura = new Tercero();
        public static TerceroCliente TerceroCliente_Predeterminado_Factura = new TerceroCliente();
        public static Tercero Cliente_Predeterminado_Nota_Venta = new Tercero();
        public static TerceroCliente TerceroCliente_Predeterminado_Nota_Venta = new TerceroCliente();
        public static Tercero Vendedor_Predeterminado_Factura = new Tercero();
        public static TerceroVendedor TerceroVendedor_Predeterminado_Factura = new TerceroVendedor();
        public static Tercero Vendedor_Predeterminado_Nota_Venta = new Tercero();
        public static TerceroVendedor TerceroVendedor_Predeterminado_Nota_Venta = new TerceroVendedor();

        /// <summary>
        /// Electronic documents the company issues, by document id.
        /// </summary>
        public enum Documentos
        {
            /// <summary>
            /// Each member takes its value from a Constantes field, so those fields must be
            /// compile-time integral constants, and casting a member gives the same id that
            /// Constantes holds.
            /// </summary>
            Venta = Constantes.DOCUMENTOS.VENTAS_FACTURA,
            NotaCredito = Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO,
            NotaDebito = Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO,
            Compra = Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION,
            RetencionImpuesto = Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION,
            Remision = Constantes.DOCUMENTOS.REMISIONES_GUIA
        }

        /// <summary>
        /// States of an electronic document, by state id.
        /// </summary>
        public enum EstadosDocumento
        {
            /// <summary>
            /// Casting an id that is not listed here to EstadosDocumento yields an unnamed value
            /// instead of failing; Enum.IsDefined tells the two apart.
            /// </summary>
            Guardado = Constantes.ESTADO_DOCUMENTO.INGRESADO,
            Anulado = Constantes.ESTADO_DOCUMENTO.ANULADO,
            Autorizado = Constantes.ESTADO_DOCUMENTO.AUTORIZADO,
            Notificacion = Constantes.ESTADO_DOCUMENTO.NOTIFICADO,
            AnulacionAprobada = Constantes.ESTADO_DOCUMENTO.APROBADO
        }

        /// <summary>
        /// Search orders of the third-party lookups.
        /// </summary>
        public static class Busquedas
        {
            /// <summary>
            /// A const is copied into the calling code when it is compiled, so changing this value
            /// takes effect only in code rebuilt against it.
            /// </summary>
            public const int ClaveInterna = 0;
        }
    }
}
