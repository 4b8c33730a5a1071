/*
 * Business rules for sales quotes (proformas). The class validates and saves new or edited quotes,
 * changes their document state, turns a quote into a linked sale, and queries quotes and their
 * lines through the Ixmezo.Datos.Async data classes. Each write follows the same order: open a
 * transaction through BaseDatos with a transaction code and a permission code, validate, write the
 * header, record an audit entry, delete and reinsert the detail lines, then confirm with the flag
 * that IniciarTransaccion returned. Queries read session state from Entorno.Variables
 * (establishment, POS mode, current sales shift, user) to scope their results. Every public method
 * catches any exception and rethrows it as a NegocioException, so callers only ever handle that
 * one type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Datos;

namespace Ixmezo.Negocio.Ventas
{
    /// <summary>
    /// Holds no fields of its own. All state lives in the database and in Entorno.Variables, and
    /// other code reaches the class only through Get.
    /// </summary>
    public class Proformas
    {

      #region "CONSTRUCTOR SINGLETON"

        /// <summary>
        /// Private, so code outside the class cannot create instances with new and has to go
        /// through Get.
        /// </summary>
        private Proformas()
        {
        }

        /// <summary>
        /// Returns the object held by Singleton&lt;Proformas&gt;.Instancia. Agregar and Modificar
        /// also call Get() to reach the lookup methods of this class.
        /// </summary>
        public static Proformas Get()
        {
            return Singleton<Proformas>.Instancia;
        }

        #endregion

        #region "CONSULTAS"
        /// <summary>
        /// Voids a quote. It opens a transaction under the void-quote transaction and permission
        /// codes, then hands state code 3 and the reason to ModificarEstado. ModificarEstado opens
        /// and confirms its own transaction pair inside this one, and each ConfirmarTransaccion
        /// receives the flag returned by its own IniciarTransaccion. Nothing here reads the quote's
        /// current state; ConsultarPorNumeroParaAnular is the lookup that refuses a quote that is
        /// already void.
        /// </summary>
        public void Anular(int ProformaId, string motivo)
        {
            try
            {

                bool iniciado = false;
                iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.ANULAR_PROFORMA, Entorno.Constantes.PERMISOS.ANULAR_PROFORMA);

                ModificarEstado( ProformaId, 3, motivo);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried forward. The original exception's type and stack
                // trace are not attached to the NegocioException, and ConfirmarTransaccion is
                // skipped on this path.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Restores a voided quote. It has the same shape as Anular, but uses the restore
        /// transaction and permission codes and passes state code 4 to ModificarEstado.
        /// ConsultarPorNumeroParaRestaurar is the lookup that requires the quote to be ANULADO
        /// first.
        /// </summary>
        public void Restaurar(int ProformaId, string motivo)
        {
            try
            {

                bool iniciado = false;
                iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.RESTAURAR_PROFORMA_ANULADO, Entorno.Constantes.PERMISOS.RESTAURAR_PROFORMA_ANULADO);

                ModificarEstado( ProformaId, 4, motivo);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Passes straight through to the data layer's DetalleProforma.Consultar for the given
        /// quote id. Failures come back as NegocioException.
        /// </summary>
        public List<Ixmezo.Clases.DetalleProforma> ConsultarDetalle(int ProformaId)
        {
            try
            {

                return Ixmezo.Datos.Async.Ventas.DetalleProforma.Get().Consultar(ProformaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }

        }

        /// <summary>
        /// Builds a warning that names a sale linked to this quote, or returns null when no sale is
        /// linked. Modificar treats null or empty as "nothing linked" and then skips its
        /// confirmation prompt.
        /// </summary>
        public String ConsultarDocumentosRelacionados(int ProformaId)
        {
            try
            {
               ArrayList data = new ArrayList();
               // Stays null unless a linked sale is found, so null, not an empty string, is the
               // "no links" result.
               string documentosRelacionados = null;

                // The sales made from the quote.
                List<Ixmezo.Entidades.Venta> ventas = Ixmezo.Datos.Async.Ventas.VentasPorProforma.Get().ConsultarPorProforma(ProformaId);
                // Only the first sale in the list is named, even when several are linked. Example:
                // a first sale with Serie "001" and Numero 57 adds the line "Factura de Venta [
                // Número: 001-57] ".
                if (ventas.Count > 0)
                {
                    documentosRelacionados = "Este documento tiene movimientos relacionados: " + Environment.NewLine + "Factura de Venta [ Número: " + ventas[0].Serie + "-" + ventas[0].Numero + "] ";
                }
                return documentosRelacionados;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }

        }
        /// <summary>
        /// Looks up a quote by id. Callers such as ObtenerBodegaId and Modificar read element 0 and
        /// treat an empty list as "not found".
        /// </summary>
        public List<Ixmezo.Entidades.Proforma> Consultar(int ProformaId)
        {
            try
            {

                return Ixmezo.Datos.Async.Ventas.Proformas.Get().Consultar(ProformaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }

        }

        /// <summary>
        /// Returns the warehouse of the quote's emission point, or 0 when either the quote or that
        /// emission point is not found. The value comes from the emission point record, not from
        /// the BodegaId stored on the quote itself.
        /// </summary>
        public int ObtenerBodegaId(int ProformaId)
        {
            try
            {
                int bodegaId = 0;
                // The warehouse of the quote's emission point, whose stock the quote priced.
                List<Ixmezo.Entidades.Proforma> proformas = Consultar(ProformaId);
                // Example: a quote with PuntoEmisionId 4 whose emission point has BodegaId 2
                // returns 2. If no emission point 4 exists, the method returns 0.
                if (proformas.Count > 0)
                {
                    List<Ixmezo.Entidades.PuntoEmision> puntosEmision = Sistema.PuntosEmision.Get().Consultar(proformas[0].PuntoEmisionId);
                    if (puntosEmision.Count > 0)
                    {
                        bodegaId = puntosEmision[0].BodegaId;
                    }
                }
                return bodegaId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }

        }

        /// <summary>
        /// Limits the search to the session's establishment, so the same document type, serie and
        /// number under another establishment is not returned. Agregar relies on this for its
        /// duplicate-number check.
        /// </summary>
        public List<Ixmezo.Entidades.Proforma> ConsultarPorNumero(int documentoId, string serie, int numero)
        {
            try
            {

                return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }

        }

        /// <summary>
        /// Finds a quote by document type, serie and number before a state change. It refuses a
        /// match on more than one quote, and it refuses a single match that is already ANULADO.
        /// Zero matches is not an error: the empty list is returned and the caller decides what to
        /// do.
        /// </summary>
        public List<Ixmezo.Entidades.Proforma> ConsultarPorNumeroParaModificarEstado(int documentoId, string serie, int numero)
        {

            try
            {
                List<Ixmezo.Entidades.Proforma> tabla = Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);

                // Example: two stored rows with the same serie and number produce "Existen 2
                // registros con los datos ingresados."
                if (tabla.Count > 1)
                {
                    throw new NegocioException("Existen " + tabla.Count + " registros con los datos ingresados.");
                }              
                if (tabla.Count == 1)
                {
                    if (tabla[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                }

                return tabla;
            }
            catch (Exception ex)
            {
                // The NegocioExceptions thrown above are also caught here and rethrown with the
                // same message, so the caller still sees the check's text.
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Runs the same checks as ConsultarPorNumeroParaModificarEstado and is the lookup used
        /// before voiding, so a quote already in ANULADO is refused here.
        /// </summary>
        public List<Ixmezo.Entidades.Proforma> ConsultarPorNumeroParaAnular(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.Proforma> tabla = Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);

                if (tabla.Count > 1)
                {
                    throw new NegocioException("Existen " + tabla.Count + " registros con los datos ingresados.");
                }
                if (tabla.Count == 1)
                {
                    if (tabla[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                }
                return tabla;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Inverse of the void check. More than one match is refused, a single match must be
        /// ANULADO or it is refused, and no match returns an empty list.
        /// </summary>
        public List<Ixmezo.Entidades.Proforma> ConsultarPorNumeroParaRestaurar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.Proforma> tabla = Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);

                if (tabla.Count > 1)
                {
                    throw new NegocioException("Existen " + tabla.Count + " registros con los datos ingresados.");
                }
                if (tabla.Count == 1)
                {
                    if (tabla[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException(" El documento no se encuentra anulado.");
                    }
                }
                return tabla;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion
        public List<Ixmezo.Clases.ConsultaProforma> ConsultarProformaPorFecha(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }
        public List<Ixmezo.Clases.ConsultaProforma> ConsultarProformaPorTercero(DateTime fechaDesde, DateTime fechaHasta, int idTercero)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }
        public List<Ixmezo.Clases.ConsultaProforma> ConsultarProformaPorFormaPago(DateTime fechaDesde, DateTime fechaHasta, int idFormaPago)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }
       
        /// <summary>
        /// Saves a sale made from a quote and links the two inside one transaction. Ventas.Agregar
        /// inserts the sale and returns its id, then a Venta_Proforma row pairs that id with
        /// proformaId. Returns the new sale id. If the link insert throws, ConfirmarTransaccion is
        /// never reached.
        /// </summary>
        public int AgregarVenta(int proformaId, Venta venta)
        {
            try
            {

                bool iniciado = false;

                iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.AGREGAR_VENTA, Entorno.Constantes.PERMISOS.AGREGAR_VENTA);

                // The sale is inserted first because its generated id is needed for the link row.
                int ventaId = Ventas.Get().Agregar(venta);


                Ixmezo.Entidades.Venta_Proforma ventaPorProforma = new Ixmezo.Entidades.Venta_Proforma();
                ventaPorProforma.ProformaId = proformaId;
                ventaPorProforma.VentaId = ventaId;

                Ixmezo.Datos.Ventas.VentasPorProforma.Get().Agregar(ventaPorProforma);


                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                return ventaId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #region "METODOS PRIVADOS"
        /// <summary>
        /// Dispatches on Proforma.Modo: Agregar creates a quote and Modificar edits one. Any other
        /// mode matches no case and returns 0 without writing anything, so a result of 0 means
        /// nothing was saved.
        /// </summary>
        public int Guardar(Proforma Proforma)
        {
            try
            {
                int result = 0;
                switch (Proforma.Modo)
                {
                    case Sistema.Modo.Agregar:
                        result = Agregar(Proforma);
                        break;

                    case Sistema.Modo.Modificar:
                        result = Modificar(Proforma);
                        break;
                }
                return result;

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Validates a new quote, gives it the next serie and number for its emission point, then
        /// inserts the header, an audit entry, the lines and the selected serial numbers. Returns
        /// the new ProformaId. The transaction is opened before validation, so a validation error
        /// exits before any write and never reaches ConfirmarTransaccion.
        /// </summary>
        public int Agregar(Proforma Proforma)
        {
            try
            {

                bool iniciado = false;
                iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.AGREGAR_PROFORMA, Entorno.Constantes.PERMISOS.AGREGAR_PROFORMA);
                bool actualizarStockProducto = false;
                bool genero = false;
               


                DateTime fechaActual = DateTime.Now;
                int DifDias = 0;



                DateTime Fecha = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();
                DateTime fechainicialsystema = Convert.ToDateTime(Fecha.ToShortDateString());




                // An id passes only when it is greater than zero; 0, negative values and a null
                // nullable id all throw. The checks run in this order: warehouse, emission point,
                // customer, payment method, so only the first failure is reported.
                if (String.IsNullOrEmpty(Proforma.BodegaId.ToString()) || !(Proforma.BodegaId > 0))
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                if (String.IsNullOrEmpty(Proforma.PuntoEmisionId.ToString()) || !(Proforma.PuntoEmisionId > 0))
                {
                    throw new NegocioException("Seleccione un punto de emision.");
                }
                if (String.IsNullOrEmpty(Proforma.TerceroId.ToString()) || !(Proforma.TerceroId > 0))
                {
                    throw new NegocioException("Seleccione un tercero.");
                }

                if (String.IsNullOrEmpty(Proforma.FormaPagoId.ToString()) || !(Proforma.FormaPagoId > 0))
                {
                    throw new NegocioException("Seleccione una forma de pago.");
                }
                if (String.IsNullOrEmpty(Proforma.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("Ingrese la fecha.");
                }
                else
                {
                    // Validaciones.Fecha.Validar holds the rule for the emission date, and any
                    // exception it raises aborts the save through the catch below.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Proforma.FechaEmision);
                }

                // A header total of zero or less is refused. The header total is taken as given
                // and is not recomputed from the lines here.
                if (Proforma.Total <= 0)
                {
                    throw new NegocioException("No existe total del documento.");
                }

                // Counts the selected lines that have passed every check so far, and supplies the
                // 1-based line number in error messages. Unselected rows are not counted: if rows
                // 1 and 3 are selected and row 2 is not, a missing product in row 3 is reported as
                // "registro No: 2".
                int cantidadRgistros = 0;

                foreach (Clases.DetalleProformaEdicion detalle in Proforma.Detalle)
                {
                    // Only rows with Seleccionado true are validated and later saved. Unselected
                    // rows are ignored whatever they contain.
                    if (detalle.Seleccionado.Equals(true))
                    {
                        if (String.IsNullOrEmpty(detalle.ProductoId.ToString()) || !(detalle.ProductoId > 0))
                        {
                            throw new NegocioException("Seleccione un producto en el registro No: " + (cantidadRgistros + 1));
                        }
                        if (String.IsNullOrEmpty(detalle.UnidadMedidaId.ToString()) || !(detalle.UnidadMedidaId > 0))
                        {
                            throw new NegocioException("Seleccione una unidad de medida en el registro No: " + (cantidadRgistros + 1));
                        }

                        // Quantity and line-total errors name the product by code and name instead
                        // of by line number.
                        if (String.IsNullOrEmpty(detalle.Cantidad.ToString()) || detalle.Cantidad <= 0)
                        {
                            throw new NegocioException(detalle.CodigoProducto + "-" + detalle.NombreProducto + ". " + System.Environment.NewLine + "Ingrese la cantidad.");
                        }


                        if (String.IsNullOrEmpty(detalle.Total.ToString()) || detalle.Total <= 0)
                        {
                            throw new NegocioException(detalle.CodigoProducto + "-" + detalle.NombreProducto + ". " + System.Environment.NewLine + "Calcular total para este producto.");
                        }

                        cantidadRgistros = cantidadRgistros + 1;

                        // The limit test is strictly greater-than. With
                        // Porcentaje_Maximo_Descuento_Producto_Venta at 10, a 10 percent line
                        // discount passes and 10.5 throws.
                        decimal porcentajeDescuento = (decimal)detalle.PorcentajeDescuento;
                        if (porcentajeDescuento > Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Producto_Venta)
                        {
                            throw new NegocioException("[" + detalle.NombreProducto + "] " + System.Environment.NewLine + "Porcentaje de descuento en producto mayor al permitido de : " + Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Producto_Venta);
                        }

                    }

                }



                // At least one selected line must pass validation. A quote whose rows are all
                // unselected fails here even when every header check passed.
                if (cantidadRgistros == 0)
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }



                // The document-level discount has its own ceiling,
                // Porcentaje_Maximo_Descuento_Factura_Venta, which is also compared strictly, so a
                // value equal to the ceiling is accepted.
                if (Proforma.PorcentajeDescuento > Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta)
                {
                    throw new NegocioException("Porcentaje de descuento de factura mayor al permitido de : " + Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta);
                }

                // A new quote starts in state INGRESADO and is stamped with the session user. Both
                // assignments overwrite whatever the caller set.
                Proforma.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                Proforma.UsuarioId = Entorno.Variables.Usuario.UsuarioId;

                // FechaElaboracion and FechaCaducidad both start from Proforma.Fecha, but
                // FechaCaducidad is then replaced by the numbering's expiry a few lines below.
                Proforma.FechaElaboracion = Proforma.Fecha;
                Proforma.FechaCaducidad = Proforma.Fecha;

                // The numbering is fetched for the quote document type and this emission point.
                // Its Numero, Serie and Autorizacion replace any values the caller set.
                Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion((int)Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA, Proforma.PuntoEmisionId);

                Proforma.Numero = numeracion.Numero;
                Proforma.Serie = numeracion.Serie;
                Proforma.Autorizacion = numeracion.Autorizacion;
                Proforma.FechaCaducidad = numeracion.FechaCaducidad;
                // Duplicate guard: if any quote in the session's establishment already has this
                // serie and number, the save stops before the insert. The message asks the user to
                // change the number in the document-numbering setup.
                List<Entidades.Proforma> tabla = Get().ConsultarPorNumero((int)Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA, Proforma.Serie, Proforma.Numero);


                if (tabla.Count != 0)
                {
                    throw new NegocioException("El numero de la factura que intenta guardar ya existe. " + Proforma.Numero + System.Environment.NewLine +
                        "modifique el numero en la Proformana numeracion de documentos");
                }


                // The data layer returns the new id. It must be positive, or the save stops before
                // the audit entry or any line is written.
                Proforma.ProformaId = Ixmezo.Datos.Async.Ventas.Proformas.Get().Agregar(Proforma);

                if (String.IsNullOrEmpty(Proforma.ProformaId.ToString()) || !(Proforma.ProformaId > 0))
                {
                    throw new NegocioException("Error en id de documento.");
                }


                // The audit entry is keyed on document type and id, so it can only be written once
                // the insert has produced the id.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado((int)Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA, Proforma.ProformaId);


                // Any detail rows already stored under this id are deleted first, so the stored
                // lines match exactly the selected rows of this call.
                Ixmezo.Datos.Async.Ventas.DetalleProforma.Get().Eliminar(Proforma.ProformaId);

                foreach (Clases.DetalleProformaEdicion detalle in Proforma.Detalle)
                {
                    // Repeats the quantity rule from the validation loop. Because that loop
                    // already rejected selected rows with a quantity of zero or less, every
                    // selected row reaches this branch.
                    if (detalle.Seleccionado && detalle.Cantidad > 0)
                    {

                        // Each selected editing row is copied field by field into a
                        // DetalleProforma entity, casting its numeric fields to decimal. A new
                        // line always starts with CantidadDevueltas and CantidadRemitidas at zero.
                        Entidades.DetalleProforma detallePro = new Entidades.DetalleProforma();
                        detallePro.ProformaId = Proforma.ProformaId;
                        detallePro.ProductoId = detalle.ProductoId;

                        detallePro.UnidadMedidaId = detalle.UnidadMedidaId;
                        detallePro.ImpuestoValorAgregadoId = detalle.ImpuestoValorAgregadoId;
                        detallePro.Cantidad = (decimal)detalle.Cantidad;
                        detallePro.PrecioUnitario = (decimal)detalle.PrecioUnitario;
                        detallePro.PorcentajeDescuento = detalle.PorcentajeDescuento;
                        detallePro.DescuentoUnitario = detalle.DescuentoUnitario;
                        detallePro.PorcentajeIVA = detalle.PorcentajeIVA;
                        detallePro.IVAUnitario = detalle.IVAUnitario;
                        detallePro.Subtotal = (decimal)detalle.Subtotal;
                        detallePro.Total = (decimal)detalle.Total;
                        detallePro.PrecioNeto = (decimal)detalle.PrecioNeto;
                        detallePro.NumeroBultos = detalle.NumeroBultos;
                        detallePro.UnidadesBulto = detalle.UnidadesBulto;
                        detallePro.UnidadesAdicionalesBulto = detalle.UnidadesAdicionalesBulto;
                        detallePro.CantidadDevueltas = 0.00M;
                        detallePro.CantidadRemitidas = 0.00M;
                        detallePro.CostoUnitario = (decimal)detalle.CostoUnitario;
                        detallePro.SubtotalDescuento = detalle.SubtotalDescuento;
                        detallePro.SubtotalIVA = detalle.SubtotalIVA;
                        detallePro.SubtotalNeto = detalle.SubtotalNeto;
                        detallePro.Genero = detalle.Genero;

                        detallePro.CostoSeleccionado = detalle.CostoSeleccionado;

                        detallePro.GestionarSeries = detalle.GestionarSeries;
                        detallePro.FacturarSinStock = detalle.FacturarSinStock;
                        detallePro.GestionarStockGlobal = detalle.GestionarStockGlobal;
                        detallePro.PermitirFraccionUnidad = detalle.PermitirFraccionUnidad;
                        detallePro.PermitirFraccionBulto = detalle.PermitirFraccionBulto;

                        // The returned line id is needed to attach serial numbers. The entity is
                        // also appended to Proforma.DetalleProforma, which is not cleared first,
                        // so saving the same object twice adds the lines to that in-memory list
                        // again.
                        int detalleProformaId = Ixmezo.Datos.Async.Ventas.DetalleProforma.Get().Agregar(detallePro);
                        Proforma.DetalleProforma.Add(detallePro);


                        // Only serial numbers marked Seleccionado are tied to the line, by passing
                        // the line id from the insert above to
                        // DetalleSerieProductoProforma.Agregar.
                        foreach (Ixmezo.Clases.DetalleSeriesProductos serie in detalle.DetalleSeriesProductos)
                        {
                            if (serie.Seleccionado)
                            {
                                DetalleSerieProductoProforma.Get().Agregar(detalleProformaId, serie.SerieProductoId);
                            }
                        }


                        if (detallePro.Genero.ToUpper().Equals("FISICO"))
                        {
                            actualizarStockProducto = true;
                        }

                       
                    }
                }



                // Reached only when every step above succeeded. It commits with the flag from
                // IniciarTransaccion and returns the id the insert produced.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                return Proforma.ProformaId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        /// <summary>
        /// Changes a quote's state inside its own transaction: it records the change and the reason
        /// in the document audit, then updates the stored state. estadoDocumentoId is written as
        /// given. This method does not check the current state, so Anular and Restaurar depend on
        /// the ConsultarPorNumeroPara lookups for that rule.
        /// </summary>
        public void ModificarEstado(int proformaId, int estadoDocumentoId, string motivo)
        {
            try
            {

                bool iniciado = false;
                iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.MODIFICAR_ESTADO_PROFORMA, Entorno.Constantes.PERMISOS.MODIFICAR_ESTADO_PROFORMA);

               

                List<Entidades.Proforma> tabla = Get().Consultar(proformaId);                
               
                // The audit entry is written before the state update, and both happen in the same
                // transaction. If either call throws, ConfirmarTransaccion is not called.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA, proformaId, estadoDocumentoId, motivo);
                Ixmezo.Datos.Async.Ventas.Proformas.Get().ModificarEstado(proformaId, estadoDocumentoId);


                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Saves edits to an existing quote. It asks the user to confirm when sales are linked,
        /// validates exactly as Agregar does, checks that the quote exists and that its stored
        /// serie and number belong to no other quote, then rewrites the header, audits the edit and
        /// replaces all lines. No numbering is requested here. Returns the stored ProformaId.
        /// </summary>
        public int Modificar(Proforma Proforma )
        {
            try
            {

                // The id check runs only when Modo is Modificar. Guardar calls this method only in
                // that mode, but a direct call with another mode continues without the check.
                if (Proforma.Modo == Sistema.Modo.Modificar)
                {
                    if( !(Proforma.ProformaId>0))
                    {
                        throw new NegocioException("Seleccione un documento. ");
                    }
                }                

                // The prompt runs before the transaction is opened, so declining leaves no
                // transaction behind. The dialog result is compared through ToString with "No",
                // and the default button is the second one (No), so pressing Enter cancels with
                // "Operación cancelada por el usuario.".
                string documentosRelacionados = Get().ConsultarDocumentosRelacionados(Proforma.ProformaId);
                if (!String.IsNullOrEmpty(documentosRelacionados))
                {
                    string siNo = MessageBox.Show(documentosRelacionados + System.Environment.NewLine +
                        "Estos movimientos se modificarán en el momento de guardar el documento. " + System.Environment.NewLine +
                        "¿Desea Continuar?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                    if (siNo == "No")
                    {
                        throw new NegocioException("Operación cancelada por el usuario.");
                    }
                }
                
                bool iniciado = false;
                // Opens the transaction with the state-change transaction code and the add-quote
                // permission code.
                iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.MODIFICAR_ESTADO_PROFORMA, Entorno.Constantes.PERMISOS.AGREGAR_PROFORMA);

                bool actualizarStockProducto = false;
                bool genero = false;

                DateTime fechaActual = DateTime.Now;
                int DifDias = 0;


                DateTime Fecha = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();
                DateTime fechainicialsystema = Convert.ToDateTime(Fecha.ToShortDateString());



               
                // The header, line and discount validation that follows matches Agregar's in order
                // and messages. A change to one should be made in the other too, or the two paths
                // will accept different quotes.
                if (String.IsNullOrEmpty(Proforma.BodegaId.ToString()) || !(Proforma.BodegaId > 0))
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                if (String.IsNullOrEmpty(Proforma.PuntoEmisionId.ToString()) || !(Proforma.PuntoEmisionId > 0))
                {
                    throw new NegocioException("Seleccione un punto de emision.");
                }
                if (String.IsNullOrEmpty(Proforma.TerceroId.ToString()) || !(Proforma.TerceroId > 0))
                {
                    throw new NegocioException("Seleccione un tercero.");
                }

                if (String.IsNullOrEmpty(Proforma.FormaPagoId.ToString()) || !(Proforma.FormaPagoId > 0))
                {
                    throw new NegocioException("Seleccione una forma de pago.");
                }
                if (String.IsNullOrEmpty(Proforma.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("Ingrese la fecha.");
                }
                else
                {
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Proforma.FechaEmision);
                }

                if (Proforma.Total <= 0)
                {
                    throw new NegocioException("No existe total del documento.");
                }

                // Same line-numbering rule as in Agregar: only selected rows that passed the
                // earlier checks are counted.
                int cantidadRgistros = 0;

                foreach (Clases.DetalleProformaEdicion detalle in Proforma.Detalle)
                {
                    if (detalle.Seleccionado.Equals(true))
                    {
                        if (String.IsNullOrEmpty(detalle.ProductoId.ToString()) || !(detalle.ProductoId > 0))
                        {
                            throw new NegocioException("Seleccione un producto en el registro No: " + (cantidadRgistros + 1));
                        }
                        if (String.IsNullOrEmpty(detalle.UnidadMedidaId.ToString()) || !(detalle.UnidadMedidaId > 0))
                        {
                            throw new NegocioException("Seleccione una unidad de medida en el registro No: " + (cantidadRgistros + 1));
                        }

                        if (String.IsNullOrEmpty(detalle.Cantidad.ToString()) || detalle.Cantidad <= 0)
                        {
                            throw new NegocioException(detalle.CodigoProducto + "-" + detalle.NombreProducto + ". " + System.Environment.NewLine + "Ingrese la cantidad.");
                        }


                        if (String.IsNullOrEmpty(detalle.Total.ToString()) || detalle.Total <= 0)
                        {
                            throw new NegocioException(detalle.CodigoProducto + "-" + detalle.NombreProducto + ". " + System.Environment.NewLine + "Calcular total para este producto.");
                        }




                        cantidadRgistros = cantidadRgistros + 1;
                        decimal porcentajeDescuento = (decimal)detalle.PorcentajeDescuento;
                        if (porcentajeDescuento > Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Producto_Venta)
                        {
                            throw new NegocioException("[" + detalle.NombreProducto + "] " + System.Environment.NewLine + "Porcentaje de descuento en producto mayor al permitido de : " + Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Producto_Venta);
                        }


                    }

                }



                if (cantidadRgistros == 0)
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }



                if (Proforma.PorcentajeDescuento > Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta)
                {
                    throw new NegocioException("Porcentaje de descuento de factura mayor al permitido de : " + Entorno.Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta);
                }



                // Loads the stored quote by the incoming id. An id with no row ends the save with
                // "El documento no existe...".
                List<Ixmezo.Entidades.Proforma> tablaEditar = Ixmezo.Datos.Async.Ventas.Proformas.Get().Consultar(Proforma.ProformaId);
                if (tablaEditar.Count <= 0)
                {
                    throw new NegocioException("El documento no existe...");
                }
                // The duplicate check uses the stored serie and number, not the incoming ones. A
                // match is refused only when its first row is a different quote, because finding
                // the quote itself is the normal case. Example: stored 001-120 under id 8; if the
                // lookup returns id 8 first the save continues, if it returns id 15 first it
                // throws.
                List<Ixmezo.Entidades.Proforma> tabla = Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, (int)Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA, tablaEditar[0].Serie, tablaEditar[0].Numero);
                if (tabla.Count != 0)
                {

                    if (tablaEditar[0].ProformaId != tabla[0].ProformaId)
                    {
                        throw new NegocioException("El número del documento que intenta guardar ya existe. " + (tablaEditar[0].Serie + "-" + tablaEditar[0].Numero) + System.Environment.NewLine +
                            "modifique el número en la Proformana numeracion de documentos");
                    }

                }

                // The id is taken from the stored row, and the state is set to EDITADO whatever it
                // was before.
                Proforma.ProformaId = tablaEditar[0].ProformaId;
                Proforma.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO;




                // The header is written before the audit entry and the line replacement, and all
                // three run inside this transaction.
                Ixmezo.Datos.Async.Ventas.Proformas.Get().Modificar(Proforma);


                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado((int)Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA, tablaEditar[0].ProformaId);



                // All stored lines are deleted and the selected rows are reinserted. A row
                // unselected in the editor therefore disappears from the quote, and serial numbers
                // are attached to the line ids returned by the reinsert.
                Ixmezo.Datos.Async.Ventas.DetalleProforma.Get().Eliminar(Proforma.ProformaId);

                foreach (Clases.DetalleProformaEdicion detalle in Proforma.Detalle)
                {

                    if (detalle.Seleccionado && detalle.Cantidad > 0)
                    {

                        // The copy matches Agregar's. CantidadDevueltas and CantidadRemitidas are
                        // set back to zero on every edit.
                        Entidades.DetalleProforma detallePro = new Entidades.DetalleProforma();
                        detallePro.ProformaId = Proforma.ProformaId;
                        detallePro.ProductoId = detalle.ProductoId;
                        detallePro.UnidadMedidaId = detalle.UnidadMedidaId;
                        detallePro.ImpuestoValorAgregadoId = detalle.ImpuestoValorAgregadoId;
                        detallePro.Cantidad = (decimal)detalle.Cantidad;
                        detallePro.PrecioUnitario = (decimal)detalle.PrecioUnitario;
                        detallePro.PorcentajeDescuento = detalle.PorcentajeDescuento;
                        detallePro.DescuentoUnitario = detalle.DescuentoUnitario;
                        detallePro.PorcentajeIVA = detalle.PorcentajeIVA;
                        detallePro.IVAUnitario = detalle.IVAUnitario;
                        detallePro.Subtotal = (decimal)detalle.Subtotal;
                        detallePro.Total = (decimal)detalle.Total;
                        detallePro.PrecioNeto = (decimal)detalle.PrecioNeto;
                        detallePro.NumeroBultos = detalle.NumeroBultos;
                        detallePro.UnidadesBulto = detalle.UnidadesBulto;
                        detallePro.UnidadesAdicionalesBulto = detalle.UnidadesAdicionalesBulto;
                        detallePro.CantidadDevueltas = 0.00M;
                        detallePro.CantidadRemitidas = 0.00M;
                        detallePro.CostoUnitario = (decimal)detalle.CostoUnitario;
                        detallePro.SubtotalDescuento = detalle.SubtotalDescuento;
                        detallePro.SubtotalIVA = detalle.SubtotalIVA;
                        detallePro.SubtotalNeto = detalle.SubtotalNeto;

                        detallePro.Genero = detalle.Genero;

                        detallePro.CostoSeleccionado = detalle.CostoSeleccionado;

                        detallePro.GestionarSeries = detalle.GestionarSeries;
                        detallePro.FacturarSinStock = detalle.FacturarSinStock;
                        detallePro.GestionarStockGlobal = detalle.GestionarStockGlobal;
                        detallePro.PermitirFraccionUnidad = detalle.PermitirFraccionUnidad;
                        detallePro.PermitirFraccionBulto = detalle.PermitirFraccionBulto;


                        int detalleProformaId = Ixmezo.Datos.Async.Ventas.DetalleProforma.Get().Agregar(detallePro);
                        Proforma.DetalleProforma.Add(detallePro);

                        foreach (Ixmezo.Clases.DetalleSeriesProductos serie in detalle.DetalleSeriesProductos)
                        {
                            if (serie.Seleccionado)
                            {
                                DetalleSerieProductoProforma.Get().Agregar(detalleProformaId, serie.SerieProductoId);
                            }
                        }



                        if (detallePro.Genero.ToUpper().Equals("FISICO"))
                        {
                            actualizarStockProducto = true;
                        }

                    }



                }




                // Commits only after every line and serial link is written, then returns the
                // stored quote id.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                return tablaEditar[0].ProformaId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Picks one of four data queries using two switches. anulado true selects the
        /// state-filtered query with state code 3, and false selects the unfiltered one.
        /// Entorno.Variables.POS true adds the current shift's TurnoVentaId as an extra argument.
        /// Example: POS on and anulado false calls ConsultarComprobantesPorFecha with TurnoVentaId
        /// between the emission point and the dates.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesPorFecha(int documentoId, int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {

                if (anulado)
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(documentoId, puntoEmisionId, fechaDesde, fechaHasta, 3);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, fechaDesde, fechaHasta, 3);
                    }

                }
                else
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorFecha(documentoId, puntoEmisionId, fechaDesde, fechaHasta);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorFecha(documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, fechaDesde, fechaHasta);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }

        /// <summary>
        /// Number-range counterpart of the date query. It makes the same four-way choice: state
        /// code 3 or no state filter, and shift argument or none.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesPorNumero(int documentoId, int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(documentoId, puntoEmisionId, numeroDesde, numeroHasta, 3);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, numeroDesde, numeroHasta, 3);
                    }

                }
                else
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorNumero(documentoId, puntoEmisionId, numeroDesde, numeroHasta);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorNumero(documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, numeroDesde, numeroHasta);
                    }
                }


            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }



        /// <summary>
        /// Customer overload of the date query. It uses the same four-way choice, with terceroId
        /// passed as the first argument to the PorTercero data queries.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesPorFecha(int documentoId, int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {

                if (anulado)
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, documentoId, puntoEmisionId, fechaDesde, fechaHasta, 3);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, fechaDesde, fechaHasta, 3);

                    }
                }
                else
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, documentoId, puntoEmisionId, fechaDesde, fechaHasta);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, fechaDesde, fechaHasta);
                    }
                }


            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }

        /// <summary>
        /// Customer overload of the number-range query. It branches on anulado and POS the same way
        /// and passes terceroId first.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesPorNumero(int documentoId, int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {

                if (anulado)
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, documentoId, puntoEmisionId, numeroDesde, numeroHasta, 3);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, numeroDesde, numeroHasta, 3);
                    }

                }
                else
                {
                    if (!Entorno.Variables.POS)
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorNumero(terceroId, documentoId, puntoEmisionId, numeroDesde, numeroHasta);
                    }
                    else
                    {
                        return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorNumero(terceroId, documentoId, puntoEmisionId, Entorno.Variables.TurnoVenta.TurnoVentaId, numeroDesde, numeroHasta);
                    }
                }

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }




        #endregion



        /// <summary>
        /// A puntoEmisionId above zero calls the variant for that one emission point. 0 or a
        /// negative value calls the variant that takes no emission point.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesResumen(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                if (puntoEmisionId > 0)
                {
                    return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesResumenPorPuntoEmision(puntoEmisionId, fechaDesde, fechaHasta);
                }
                else
                {
                    return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesResumen(fechaDesde, fechaHasta);
                }

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }


        /// <summary>
        /// Applies the same point-or-none rule as ConsultarComprobantesResumen, but calls the
        /// Contado data queries.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesResumenContado(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                if (puntoEmisionId > 0)
                {
                    return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesResumenContadoPorPuntoEmision(puntoEmisionId, fechaDesde, fechaHasta);
                }
                else
                {
                    return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesResumenContado(fechaDesde, fechaHasta);
                }

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }

        /// <summary>
        /// Applies the same point-or-none rule as ConsultarComprobantesResumen, but calls the
        /// Credito data queries.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesResumenCredito(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                if (puntoEmisionId > 0)
                {
                    return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesResumenCreditoPorPuntoEmision(puntoEmisionId, fechaDesde, fechaHasta);
                }
                else
                {
                    return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesResumenCredito(fechaDesde, fechaHasta);
                }

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }

        /// <summary>
        /// Passes straight through to the data layer. Unlike the other comprobante queries, it does
        /// not branch on POS mode or on state.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesSinContabilizarPorFecha(int documentoId, int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {

                return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesSinContabilizarPorFecha(documentoId, puntoEmisionId, fechaDesde, fechaHasta);


            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);

            }
        }

        /// <summary>
        /// A customer's proformas issued between two dates, at every emission point.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesProforma> ConsultarComprobantesPorTerceroPorFecha(int terceroId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // Fixes the document type to VENTAS_PROFORMA and passes 0 as the emission point.
                // Unlike the customer overloads above, it adds no shift argument even in POS mode.
                return Ixmezo.Datos.Async.Ventas.Proformas.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA, 0, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
