/*
 * Wraps the sales stored procedures of a MySQL database in synchronous methods. Each method copies
 * its arguments into MySqlParameter objects named after the procedure's parameters. It then hands
 * the procedure name and those parameters to a new Servicios<T>, or, for the ATS reports, to
 * BaseDatos.Get(). Reads come back as lists of Venta, ComprobantesVenta,
 * ComprobantesVentaContabilizar or CierreCajaResumenVentas, or as a DataSet. Writes return
 * nothing, except Agregar, which returns the int from Insert. The class keeps no fields, so calls
 * share no state and need no set order, and any exception raised inside a method reaches the
 * caller as a BaseDatosException carrying only the original message.
 */
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Async.Ventas
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Holds no instance fields. Every method builds its own Servicios object and parameter array
    /// on each call, so nothing computed in one call is visible to the next, and methods can be
    /// called in any order without setup.
    /// </summary>
    public class Ventas
    {
        /// <summary>
        /// Being private, this constructor stops code outside the class from writing new Ventas(),
        /// so callers obtain the object through Get.
        /// </summary>
        private Ventas()
        {
        }

        /// <summary>
        /// Returns whatever Singleton&lt;Ventas&gt;.Instancia holds. When and how that instance is
        /// created is decided in Singleton, not in this class.
        /// </summary>
        public static Ixmezo.Datos.Async.Ventas.Ventas Get()
        {
            // The type is written out in full because inside this class the bare name Ventas is
            // shared by the class and by the enclosing namespace Ixmezo.Datos.Async.Ventas.
            return Singleton<Ixmezo.Datos.Async.Ventas.Ventas>.Instancia;
        }

        /// <summary>
        /// Replaces the emission date of one sale, identified by its id. It returns nothing, so a
        /// call counts as successful when no BaseDatosException comes out of it.
        /// </summary>
        public void ModificarFechaEmision(int _VentaId, DateTime _FechaEmision)
        {
            // The try covers creating the Servicios object, building the parameters and running
            // the procedure, so a failure at any of these steps becomes a BaseDatosException. The
            // same pattern repeats in every method below.
            try
            {
                // A new Servicios is created per call rather than kept in a field, which matches
                // the class having no state.
                Servicios<Compra> servicios = new Servicios<Compra>();
                // MySqlParameter(name, value) infers the MySQL type from the runtime value, so
                // _VentaId goes as an integer and _FechaEmision as a date-time, with its
                // time-of-day part included.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_FechaEmision", _FechaEmision) };
                servicios.Update("spVentasModificarFechaEmision", parametros);
            }
            catch (Exception exception)
            {
                // The replacement exception is built from the message text alone. Whether the
                // failure came from the connection, the procedure or a parameter, the caller sees
                // one exception type, and the original exception object is not handed on by this
                // call.
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sets a new total cost on one sale. The decimal is passed through as given, with no
        /// rounding, sign check or range check in this method.
        /// </summary>
        public void ModificarTotalCosto(int _VentaId, decimal _TotalCostos)
        {
            try
            {
                Servicios<Entidades.DetalleVenta> servicios = new Servicios<Entidades.DetalleVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_TotalCostos", _TotalCostos) };
                // The parameter name _TotalCostos is also used when Agregar and Modificar send the
                // whole sale, so this column can change either here or through a full save.
                servicios.Update("spVentasModificarTotalCosto", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Changes the sale type of one sale. The type id is passed through without any check in
        /// this method; which ids are accepted is left to the database.
        /// </summary>
        public void ModificarTipoVenta(int _VentaId, int TipoVentaId)
        {
            try
            {
                Servicios<Entidades.DetalleVenta> servicios = new Servicios<Entidades.DetalleVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("TipoVentaId", TipoVentaId) };
                servicios.Update("spVentasModificarTipoVenta", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Has the same signature as ModificarNumeracionDocumento but runs a different procedure,
        /// spVentasModificarNumeroDocumento. The two methods are not interchangeable even though a
        /// caller can pass them identical arguments.
        /// </summary>
        public void ModificarNumeroDocumento(int _VentaId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                // The names in this array are what tie each value to the procedure's parameters.
                // Renaming one here or in the database breaks that link, and the break shows up
                // only when the procedure runs, not when the code compiles.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_Autorizacion", _Autorizacion), new MySql.Data.MySqlClient.MySqlParameter("_Numero", _Numero) };
                servicios.Update("spVentasModificarNumeroDocumento", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sends all five values to spVentasModificarNumeracionDocumento: sale id, point of
        /// emission, authorization, series and number. The strings are not checked for null or
        /// length here, so those limits come from the connector, the procedure and the columns.
        /// </summary>
        public void ModificarNumeracionDocumento(int _VentaId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_Autorizacion", _Autorizacion), new MySql.Data.MySqlClient.MySqlParameter("_Serie", _Serie), new MySql.Data.MySqlClient.MySqlParameter("_Numero", _Numero) };
                servicios.Update("spVentasModificarNumeracionDocumento", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The narrowest of the numbering updates: only the sale id and the new number are sent.
        /// For example, ModificarNumeracion(15, 120) runs spVentasModificarNumeracion with _VentaId
        /// 15 and _Numero 120, and series, authorization and point of emission are not among the
        /// parameters.
        /// </summary>
        public void ModificarNumeracion(int _VentaId, int _Numero)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_Numero", _Numero) };
                servicios.Update("spVentasModificarNumeracion", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Returns the Venta rows that spVentasConsultarPorTercero yields for one _TerceroId. The
        /// list comes straight from Servicios.Select, so a tercero with no sales gives whatever
        /// Select returns for an empty result.
        /// </summary>
        public List<Venta> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId) };
                // Select turns the procedure's rows into Venta objects. This method returns that
                // list as is, without filtering, sorting or copying.
                return servicios.Select("spVentasConsultarPorTercero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The seller id travels under the parameter name _TerceroId, the same name
        /// ConsultarPorTercero uses. The procedure spVentasConsultarPorVendedor, not this method,
        /// decides which column that value is matched against.
        /// </summary>
        public List<Venta> ConsultarPorVendedor(int _TerceroId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId) };
                return servicios.Select("spVentasConsultarPorVendedor", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Inserts a complete sale. Every value that spVentasAgregar needs is read from the entity
        /// into a named parameter, and the int that Servicios.Insert returns is passed back to the
        /// caller unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Venta venta)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                // To add a column to the sale, add a matching parameter here and in
                // spVentasAgregar. Values such as subtotals, taxes, discounts and returns are
                // copied from the entity as they stand; nothing is recalculated in this method.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", venta.PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", venta.DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", venta.TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", venta.ListaVentaId), new MySql.Data.MySqlClient.MySqlParameter("_VendedorId", venta.VendedorId), new MySql.Data.MySqlClient.MySqlParameter("_FormaPagoId", venta.FormaPagoId), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", venta.EstadoDocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_Exportacion", venta.Exportacion), new MySql.Data.MySqlClient.MySqlParameter("_Exterior", venta.Exterior), new MySql.Data.MySqlClient.MySqlParameter("_UsuarioId", venta.UsuarioId), new MySql.Data.MySqlClient.MySqlParameter("_Numero", venta.Numero), new MySql.Data.MySqlClient.MySqlParameter("_ClaveAcceso", venta.ClaveAcceso), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalGravados", venta.SubtotalGravados), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalNoGravados", venta.SubtotalNoGravados), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalExcentos", venta.SubtotalExcentos), new MySql.Data.MySqlClient.MySqlParameter("_Subtotal", venta.Subtotal), new MySql.Data.MySqlClient.MySqlParameter("_IVA", venta.IVA), new MySql.Data.MySqlClient.MySqlParameter("_ICE", venta.ICE), new MySql.Data.MySqlClient.MySqlParameter("_Total", venta.Total), new MySql.Data.MySqlClient.MySqlParameter("_DescuentoGravados", venta.DescuentoGravados), new MySql.Data.MySqlClient.MySqlParameter("_DescuentoNoGravados", venta.DescuentoNoGravados), new MySql.Data.MySqlClient.MySqlParameter("_DescuentoExcentos", venta.DescuentoExcentos), new MySql.Data.MySqlClient.MySqlParameter("_Concepto", venta.Concepto), new MySql.Data.MySqlClient.MySqlParameter("_Referencia", venta.Referencia), new MySql.Data.MySqlClient.MySqlParameter("_FechaEmision", venta.FechaEmision), new MySql.Data.MySqlClient.MySqlParameter("_Serie", venta.Serie), new MySql.Data.MySqlClient.MySqlParameter("_Autorizacion", venta.Autorizacion), new MySql.Data.MySqlClient.MySqlParameter("_FechaVencimiento", venta.FechaVencimiento), new MySql.Data.MySqlClient.MySqlParameter("_Miscelaneos", venta.Miscelaneos), new MySql.Data.MySqlClient.MySqlParameter("_Notas", venta.Notas), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalDevoluciones", venta.SubtotalDevoluciones), new MySql.Data.MySqlClient.MySqlParameter("_IVADevoluciones", venta.IVADevoluciones), new MySql.Data.MySqlClient.MySqlParameter("_TotalDevoluciones", venta.TotalDevoluciones), new MySql.Data.MySqlClient.MySqlParameter("_FechaElaboracion", venta.FechaElaboracion), new MySql.Data.MySqlClient.MySqlParameter("_FechaCaducidad", venta.FechaCaducidad), new MySql.Data.MySqlClient.MySqlParameter("_Gravados", venta.Gravados), new MySql.Data.MySqlClient.MySqlParameter("_NoGravados", venta.NoGravados), new MySql.Data.MySqlClient.MySqlParameter("_Excentos", venta.Excentos), new MySql.Data.MySqlClient.MySqlParameter("_PorcentajeDescuento", venta.PorcentajeDescuento), new MySql.Data.MySqlClient.MySqlParameter("_Descuento", venta.Descuento), new MySql.Data.MySqlClient.MySqlParameter("_PorcentajeIVA", venta.PorcentajeIVA), new MySql.Data.MySqlClient.MySqlParameter("_Subtotales", venta.Subtotales), new MySql.Data.MySqlClient.MySqlParameter("_MontoEntrega", venta.MontoEntrega), new MySql.Data.MySqlClient.MySqlParameter("_Cambio", venta.Cambio), new MySql.Data.MySqlClient.MySqlParameter("_GravadosNetos", venta.GravadosNetos), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalesNetos", venta.SubtotalesNetos), new MySql.Data.MySqlClient.MySqlParameter("_PagosPrevios", venta.PagosPrevios), new MySql.Data.MySqlClient.MySqlParameter("_TotalCostos", venta.TotalCostos) };
                // Insert receives the entity as well as the parameter array, unlike the
                // single-field updates, which pass only a procedure name and parameters.
                return servicios.Insert("spVentasAgregar", venta, parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Rewrites an existing sale with the entity's current values through spVentasModificar.
        /// Compared with Agregar, the list starts with the sale's id and leaves out the point of
        /// emission, the document, Exterior and the user id, so those values are not sent as
        /// parameters on an edit.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.Venta venta)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                // Entries are not in the same order as in Agregar; _ClaveAcceso, for example, sits
                // in a different position. When a field is added, keep each list in step with its
                // own procedure rather than copying one list into the other.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaIdId", venta.VentaId), new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", venta.TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_ListaVentaId", venta.ListaVentaId), new MySql.Data.MySqlClient.MySqlParameter("_VendedorId", venta.VendedorId), new MySql.Data.MySqlClient.MySqlParameter("_FormaPagoId", venta.FormaPagoId), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", venta.EstadoDocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_Exportacion", venta.Exportacion), new MySql.Data.MySqlClient.MySqlParameter("_Numero", venta.Numero), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalGravados", venta.SubtotalGravados), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalNoGravados", venta.SubtotalNoGravados), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalExcentos", venta.SubtotalExcentos), new MySql.Data.MySqlClient.MySqlParameter("_Subtotal", venta.Subtotal), new MySql.Data.MySqlClient.MySqlParameter("_IVA", venta.IVA), new MySql.Data.MySqlClient.MySqlParameter("_ICE", venta.ICE), new MySql.Data.MySqlClient.MySqlParameter("_Total", venta.Total), new MySql.Data.MySqlClient.MySqlParameter("_DescuentoGravados", venta.DescuentoGravados), new MySql.Data.MySqlClient.MySqlParameter("_DescuentoNoGravados", venta.DescuentoNoGravados), new MySql.Data.MySqlClient.MySqlParameter("_DescuentoExcentos", venta.DescuentoExcentos), new MySql.Data.MySqlClient.MySqlParameter("_Concepto", venta.Concepto), new MySql.Data.MySqlClient.MySqlParameter("_Referencia", venta.Referencia), new MySql.Data.MySqlClient.MySqlParameter("_ClaveAcceso", venta.ClaveAcceso), new MySql.Data.MySqlClient.MySqlParameter("_FechaEmision", venta.FechaEmision), new MySql.Data.MySqlClient.MySqlParameter("_Serie", venta.Serie), new MySql.Data.MySqlClient.MySqlParameter("_Autorizacion", venta.Autorizacion), new MySql.Data.MySqlClient.MySqlParameter("_FechaVencimiento", venta.FechaVencimiento), new MySql.Data.MySqlClient.MySqlParameter("_Miscelaneos", venta.Miscelaneos), new MySql.Data.MySqlClient.MySqlParameter("_Notas", venta.Notas), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalDevoluciones", venta.SubtotalDevoluciones), new MySql.Data.MySqlClient.MySqlParameter("_IVADevoluciones", venta.IVADevoluciones), new MySql.Data.MySqlClient.MySqlParameter("_TotalDevoluciones", venta.TotalDevoluciones), new MySql.Data.MySqlClient.MySqlParameter("_FechaElaboracion", venta.FechaElaboracion), new MySql.Data.MySqlClient.MySqlParameter("_FechaCaducidad", venta.FechaCaducidad), new MySql.Data.MySqlClient.MySqlParameter("_Gravados", venta.Gravados), new MySql.Data.MySqlClient.MySqlParameter("_NoGravados", venta.NoGravados), new MySql.Data.MySqlClient.MySqlParameter("_Excentos", venta.Excentos), new MySql.Data.MySqlClient.MySqlParameter("_PorcentajeDescuento", venta.PorcentajeDescuento), new MySql.Data.MySqlClient.MySqlParameter("_Descuento", venta.Descuento), new MySql.Data.MySqlClient.MySqlParameter("_PorcentajeIVA", venta.PorcentajeIVA), new MySql.Data.MySqlClient.MySqlParameter("_Subtotales", venta.Subtotales), new MySql.Data.MySqlClient.MySqlParameter("_MontoEntrega", venta.MontoEntrega), new MySql.Data.MySqlClient.MySqlParameter("_Cambio", venta.Cambio), new MySql.Data.MySqlClient.MySqlParameter("_GravadosNetos", venta.GravadosNetos), new MySql.Data.MySqlClient.MySqlParameter("_SubtotalesNetos", venta.SubtotalesNetos), new MySql.Data.MySqlClient.MySqlParameter("_PagosPrevios", venta.PagosPrevios), new MySql.Data.MySqlClient.MySqlParameter("_TotalCostos", venta.TotalCostos) };
                // This is the Update overload that also takes the entity, like Insert in Agregar.
                // The single-field Modificar methods pass only a name and parameters.
                servicios.Update("spVentasModificar", venta, parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Looks up sales by establishment, document type, series and number. The result is a list,
        /// so callers must not assume exactly one entry. A number that matches nothing gives
        /// whatever Select returns for no rows.
        /// </summary>
        public List<Venta> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_Serie", _Serie), new MySql.Data.MySqlClient.MySqlParameter("_Numero", _Numero) };
                return servicios.Select("spVentasConsultarPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Filters by document, establishment and a date window. Document comes first here and
        /// establishment second, the reverse of ConsultarPorNumero. Both are int, so swapped
        /// arguments still compile and simply query different data.
        /// </summary>
        public List<Venta> ConsultarPorFecha(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                // Both DateTime values are sent with the time of day they carry; this method does
                // not cut them to whole days or reorder the bounds.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Takes the same four filters as ConsultarPorFecha, in the same order, and adds one
        /// document status id as the last argument.
        /// </summary>
        public List<Venta> ConsultarPorFechaPorEstadoDocumento(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                // This overload sends _EstadoDocumentoId to its own status procedure rather than
                // spVentasConsultarPorFecha, which is given only four parameters; the procedure
                // name and parameter list must stay consistent with what that procedure declares.
                return servicios.Select("spVentasConsultarPorFechaPorEstadoDocumento", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Looks up a single sale by id but still returns a list. Callers should check that the
        /// list has an entry before reading its first element.
        /// </summary>
        public List<Venta> Consultar(int _VentaId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId) };
                return servicios.Select("spVentasConsultar", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Unlike the typed queries, this calls BaseDatos.Get().ExecuteQueryDataSet directly and
        /// returns a DataSet, so its tables and columns are whatever spVentasConsultarATS produces
        /// and no entity mapping happens here. _Mes is not checked against a range of months before
        /// it is sent.
        /// </summary>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _Mes)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_Orden", _Orden), new MySql.Data.MySqlClient.MySqlParameter("_Ano", _Ano), new MySql.Data.MySqlClient.MySqlParameter("_Mes", _Mes) };
                return BaseDatos.Get().ExecuteQueryDataSet("spVentasConsultarATS", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Same rows as the monthly ConsultarATS, for the months _MesInicio to _MesFin of one year.
        /// </summary>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _MesInicio, int _MesFin)
        {
            // Overloads are told apart only by the number of int arguments. ConsultarATS(o, a, m)
            // runs spVentasConsultarATS, while ConsultarATS(o, a, 1, 3) runs
            // spVentasConsultarATSPorRangoMeses with _MesInicio 1 and _MesFin 3, so adding or
            // dropping one argument switches procedures without a compile error.
            try
            {
                // The two month bounds go through as given. A start month above the end month is
                // neither swapped nor rejected here, and how the bounds are compared is up to the
                // procedure.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_Orden", _Orden), new MySql.Data.MySqlClient.MySqlParameter("_Ano", _Ano), new MySql.Data.MySqlClient.MySqlParameter("_MesInicio", _MesInicio), new MySql.Data.MySqlClient.MySqlParameter("_MesFin", _MesFin) };
                return BaseDatos.Get().ExecuteQueryDataSet("spVentasConsultarATSPorRangoMeses", parametros);
            }
            catch (Exception ex)
            {
                // Same wrapping as everywhere else in the class: only the message of the caught
                // exception reaches BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets the document status of one sale. Unlike every other procedure in this class, the
        /// name used here begins spVenta rather than spVentas, which matters when searching the
        /// database for it.
        /// </summary>
        public void ModificarEstado(int _VentaId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                servicios.Update("spVentaModificarEstadoDocumento", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Stores a Reembolso string on one sale through spVentasModificarReembolso. The string is
        /// passed whole, with no length, format or null check in this method.
        /// </summary>
        public void ModificarReembolso(int _VentaId, string _Reembolso)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_Reembolso", _Reembolso) };
                servicios.Update("spVentasModificarReembolso", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Writes two decimal retention amounts tied to Reembolso for one sale in a single
        /// procedure call. The signature requires both values on every call, so changing one still
        /// means supplying the other.
        /// </summary>
        public void ModificarDatosReembolso(int _VentaId, decimal _ValorRetencionIVAReembolso, decimal _ValorRetencionRentaReembolso)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_ValorRetencionIVAReembolso", _ValorRetencionIVAReembolso), new MySql.Data.MySqlClient.MySqlParameter("_ValorRetencionRentaReembolso", _ValorRetencionRentaReembolso) };
                servicios.Update("spVentasModificarDatosReembolso", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Replaces the ClaveAcceso of one sale. Agregar and Modificar also send this value under
        /// the same parameter name; this method changes that field alone through its own procedure.
        /// </summary>
        public void ModificarClaveAcceso(int _VentaId, string _ClaveAcceso)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_VentaId", _VentaId), new MySql.Data.MySqlClient.MySqlParameter("_ClaveAcceso", _ClaveAcceso) };
                servicios.Update("spVentasModificarClaveAcceso", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Starts a family of ComprobantesVenta queries. They filter by number range or date range,
        /// optionally narrowed by _TerceroId, by document status and by _TurnoVentaId. Each
        /// combination has its own stored procedure, so the filter is picked by which method and
        /// overload is called, not by sentinel argument values.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorNumero(int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                // _NumeroDesde and _NumeroHasta travel as given. A range whose start is above its
                // end is not reordered here, so the result depends only on how the procedure
                // compares them.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta) };
                return servicios.Select("spVentasConsultarComprobantesPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Date-window twin of the number-range query above. It takes the same document and point
        /// of emission filters in the same positions and swaps the two int bounds for DateTime
        /// bounds.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The method name says EstadoDocumento, but the procedure name is shortened to
        /// spVentasConsultarComprobantesPorEstadoPorNumero. Search by the procedure name when
        /// tracing it in the database.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                // The status id is the last parameter. This holds for every status-filtered query
                // in the class, which keeps the earlier positions identical to the unfiltered
                // overloads.
                return servicios.Select("spVentasConsultarComprobantesPorEstadoPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Date-window form of the status-filtered query. The procedure name again shortens
        /// EstadoDocumento to Estado.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                return servicios.Select("spVentasConsultarComprobantesPorEstadoPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The customer filter comes first, before document and point of emission, in every
        /// PorTercero method of this family, both with and without _TurnoVentaId.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta) };
                return servicios.Select("spVentasConsultarComprobantesPorTerceroPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Combines the customer filter with a date window. Apart from the leading _TerceroId, the
        /// argument order matches ConsultarComprobantesPorFecha.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesPorTerceroPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Adds a status filter to the customer and number-range query, so it runs
        /// spVentasConsultarComprobantesPorTerceroPorEstadoPorNumero with six parameters.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                return servicios.Select("spVentasConsultarComprobantesPorTerceroPorEstadoPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Most specific of the non-turn queries: customer, document, point of emission, date
        /// window and status all go to one procedure.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                return servicios.Select("spVentasConsultarComprobantesPorTerceroPorEstadoPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Overload with _TurnoVentaId third. ConsultarComprobantesPorNumero(1, 2, 10, 50) runs the
        /// four-parameter procedure with range 10 to 50. ConsultarComprobantesPorNumero(1, 2, 3,
        /// 10, 50) instead runs spVentasConsultarPorTurnoVentaPorNumero with turn 3 and range 10 to
        /// 50, so one extra int changes both the meaning of the arguments and the procedure.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorNumero(int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta) };
                // The turn overloads call procedures named spVentasConsultarPorTurnoVenta..., not
                // spVentasConsultarComprobantes..., even though their C# names match the non-turn
                // methods.
                return servicios.Select("spVentasConsultarPorTurnoVentaPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Turn variant of the date-window query. _TurnoVentaId again sits right after the point of
        /// emission and before the range bounds.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorFecha(int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarPorTurnoVentaPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Turn variant of the status and number-range query, with six int arguments. A call with
        /// five ints resolves to the non-turn overload above instead.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                return servicios.Select("spVentasConsultarPorTurnoVentaPorEstadoPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Turn variant of the status and date-window query. The DateTime positions differ between
        /// the two overloads, so arguments in the wrong order are more likely to fail to compile
        /// here than in the number-range pairs.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                return servicios.Select("spVentasConsultarPorTurnoVentaPorEstadoPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Turn variant of the customer and number-range query. The procedure name puts the turn
        /// before the customer, but the argument order is customer, document, point of emission,
        /// turn, then the bounds.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta) };
                return servicios.Select("spVentasConsultarPorTurnoVentaPorTerceroPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Turn variant of the customer and date-window query, running
        /// spVentasConsultarPorTurnoVentaPorTerceroPorFecha.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarPorTurnoVentaPorTerceroPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Widest number-range query: seven int arguments. It differs from the six-int overload
        /// only by _TurnoVentaId in fourth position, so a count mismatch silently picks the other
        /// procedure.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_NumeroDesde", _NumeroDesde), new MySql.Data.MySqlClient.MySqlParameter("_NumeroHasta", _NumeroHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                return servicios.Select("spVentasConsultarPorTurnoVentaPorTerceroPorEstadoPorNumero", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Widest date-window query, with every filter in the family. Status is still the last
        /// argument.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoVentaId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId), new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_TurnoVentaId", _TurnoVentaId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta), new MySql.Data.MySqlClient.MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId) };
                return servicios.Select("spVentasConsultarPorTurnoVentaPorTerceroPorEstadoPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Returns CierreCajaResumenVentas rows for one point of emission over a date window. The
        /// summary methods that follow drop the point filter or limit themselves to contado or
        /// credito, each through its own procedure.
        /// </summary>
        public List<CierreCajaResumenVentas> ConsultarResumenPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<CierreCajaResumenVentas> servicios = new Servicios<CierreCajaResumenVentas>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarResumenPorPuntoEmision", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Contado summary across all points of emission. Only the two dates are sent, so the
        /// procedure's own condition decides which sales count as contado.
        /// </summary>
        public List<CierreCajaResumenVentas> ConsultarResumenContado(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<CierreCajaResumenVentas> servicios = new Servicios<CierreCajaResumenVentas>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarResumenContado", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Same as ConsultarResumenContado but limited to one _PuntoEmisionId, which comes before
        /// the dates.
        /// </summary>
        public List<CierreCajaResumenVentas> ConsultarResumenContadoPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<CierreCajaResumenVentas> servicios = new Servicios<CierreCajaResumenVentas>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarResumenContadoPorPuntoEmision", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Credito summary across all points of emission, taking only the date window. The credito
        /// condition lives in spVentasConsultarResumenCredito.
        /// </summary>
        public List<CierreCajaResumenVentas> ConsultarResumenCredito(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<CierreCajaResumenVentas> servicios = new Servicios<CierreCajaResumenVentas>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarResumenCredito", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Takes the same date-window filter as the summary queries above but returns
        /// ComprobantesVenta rows. The row shape is therefore that of the comprobante queries, not
        /// of CierreCajaResumenVentas.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesResumen(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesResumen", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Adds the point of emission filter, placed before the dates as in
        /// ConsultarResumenPorPuntoEmision.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesResumenPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesResumenPorPuntoEmision", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Contado counterpart returning ComprobantesVenta rows; the contado condition is applied
        /// inside the procedure.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesResumenContado(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesResumenContado", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Contado rows for a single point of emission. Its three arguments have the same types and
        /// order as ConsultarResumenContadoPorPuntoEmision, which returns summaries instead.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesResumenContadoPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesResumenContadoPorPuntoEmision", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Credito counterpart returning ComprobantesVenta rows over the whole date window.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesResumenCredito(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesResumenCredito", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Credito rows for one point of emission. Unlike the CierreCajaResumenVentas group above,
        /// this ComprobantesVenta group has a per-point credito query.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesResumenCreditoPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesResumenCreditoPorPuntoEmision", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The only query in this class that returns ComprobantesVentaContabilizar. The method adds
        /// no filter beyond document, point of emission and dates, so which documents qualify is
        /// decided inside spVentasConsultarComprobantesContabilizarPorFecha.
        /// </summary>
        public List<ComprobantesVentaContabilizar> ConsultarComprobantesContabilizarPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVentaContabilizar> servicios = new Servicios<ComprobantesVentaContabilizar>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesContabilizarPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Takes the same four arguments as ConsultarComprobantesNoAprobadosPorFecha and differs
        /// from it only in the procedure it runs. The approval test is applied in the database, not
        /// here.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesAprobadosPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesAprobadosPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The NoAprobados counterpart of the query above. Whether the two results together cover
        /// every document in the window depends on the two procedures' conditions, not on this
        /// code.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesNoAprobadosPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();
                MySql.Data.MySqlClient.MySqlParameter[] parametros = new MySql.Data.MySqlClient.MySqlParameter[] { new MySql.Data.MySqlClient.MySqlParameter("_DocumentoId", _DocumentoId), new MySql.Data.MySqlClient.MySqlParameter("_PuntoEmisionId", _PuntoEmisionId), new MySql.Data.MySqlClient.MySqlParameter("_FechaDesde", _FechaDesde), new MySql.Data.MySqlClient.MySqlParameter("_FechaHasta", _FechaHasta) };
                return servicios.Select("spVentasConsultarComprobantesNoAprobadosPorFecha", parametros);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }
    

        /// <summary>
        /// From here on, methods pass each MySqlParameter straight to Update as separate arguments
        /// instead of building an array first. This call form relies on Update accepting a variable
        /// number of parameters.
        /// </summary>
        public void AsignarCuentaContableCajaPredeterminada(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                // _Periodo is an int whose meaning and valid range are defined by the procedure.
                // Nothing here checks it, and the method returns nothing to show how many rows
                // changed.
                servicios.Update("spVentasAsignarCuentaContableCajaPredeterminada",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Identifies the sale by series and number rather than by sale id, and sends both the
        /// current and the replacement product code. If either does not match, the outcome is
        /// decided by spVentasCambiarProducto, since this method makes no lookup of its own.
        /// </summary>
        public void CambiarProducto(string serie, int numero, string codigoProducto, string codigoProductoNuevo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spVentasCambiarProducto",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_CodigoProducto", codigoProducto),
                    new MySqlParameter("_CodigoProductoNuevo", codigoProductoNuevo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// First of three period-wide corrections, along with CorregirContabilizacion and
        /// CorregirCuentasPorCobrar. Each runs its own procedure with the single _Periodo value,
        /// and this class imposes no order among them.
        /// </summary>
        public void CorregirBodega(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spVentasCorregirBodega",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs spVentasCorregirContabilizacion for one period. The call shape is the same as
        /// CorregirBodega; only the procedure differs.
        /// </summary>
        public void CorregirContabilizacion(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spVentasCorregirContabilizacion",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs spVentasCorregirCuentasPorCobrar for one period, with the same single-parameter
        /// call as the two corrections above.
        /// </summary>
        public void CorregirCuentasPorCobrar(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spVentasCorregirCuentasPorCobrar",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Targets one sale by series and number, like CambiarProducto, rather than a whole period
        /// like the Corregir methods.
        /// </summary>
        public void DetalleInventarioCorregir(string serie, int numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spVentasDetalleInventarioCorregir",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends a sale id and an emission date to spVentasProcesarExtemporaneas. The date keeps
        /// its time-of-day part, and no comparison with the sale's stored date is made in this
        /// method.
        /// </summary>
        public void ProcesarExtemporaneas(int ventaId, DateTime fechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spVentasProcesarExtemporaneas",
                    new MySqlParameter("_VentaId", ventaId),
                    new MySqlParameter("_FechaEmision", fechaEmision));
            }
            catch (Exception ex)
            {
                // As everywhere in the class, only the message text is carried into
                // BaseDatosException, so callers of these maintenance calls handle the same single
                // exception type as the queries.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
