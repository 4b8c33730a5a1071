/*
 * Business-layer facade for expense vouchers: the lookups pass straight to the data layer's Gastos
 * instance, and Guardar validates a voucher, numbers it when new, stores header and lines and may
 * post its journal entry, all inside one transaction. Every public method except Get turns any
 * failure into a new NegocioException that keeps only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Gastos
{
    public class Gastos
    {
        /// <summary>
        /// Private, so callers reach the instance only through Get, which hands out
        /// Singleton&lt;Gastos&gt;.Instancia.
        /// </summary>
        private Gastos()
        {
        }

        public static Gastos Get()
        {
            return Singleton<Gastos>.Instancia;
        }

        /// <summary>
        /// Returns the data layer's list for the id unchanged; any failure is rewrapped as
        /// NegocioException with the message only.
        /// </summary>
        public List<Ixmezo.Entidades.Gasto> Consultar(int _GastoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Gastos.Gastos.Get().Consultar(_GastoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The expense vouchers a user issued between two dates; with anulados only the annulled ones.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesGasto> ConsultarComprobantesPorUsuarioPorFecha(int usuarioId, DateTime fechaDesde, DateTime fechaHasta, bool anulados)
        {
            try
            {
                // The flag reaches the data layer as a document state id: ESTADO_DOCUMENTO.ANULADO
                // when set, 0 otherwise.
                return Ixmezo.Datos.Async.Gastos.Gastos.Get().ConsultarComprobantesPorUsuarioPorFecha(usuarioId, fechaDesde, fechaHasta,
                    anulados ? (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO : 0);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The lines of an expense voucher.
        /// </summary>
        public List<Ixmezo.Clases.DetalleGasto> ConsultarDetalle(int gastoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Gastos.Gastos.Get().ConsultarDetalle(gastoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            public List<Ixmezo.Entidades.Gasto> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                // The establishment id is read from Ixmezo.Entorno.Variables at call time, not
                // taken from the caller, so the search follows whichever establishment is current.
                return Ixmezo.Datos.Async.Gastos.Gastos.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the voucher in one transaction: a new one (with no id yet, whatever the screen's
        /// mode) takes the next number of its emission point and, when the expense process is to be posted, its journal entry; an edited one
        /// its header and lines anew.
        /// </summary>
        public int Guardar(Sistema.Modo modo, Gasto gasto)
        {
            try
            {
                // These checks run before any transaction starts, so a rejected voucher writes
                // nothing.
                if (gasto.TerceroId <= 0)
                {
                    throw new NegocioException("Seleccione un proveedor.");
                }
                if (gasto.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("Seleccione un punto de emision.");
                }
                // At least one line must be selected, have a product and have a total above zero,
                // with a null total counted as 0. Lines failing this test are still stored below
                // if they are selected and have a product.
                if (!gasto.Detalle.Exists(d => d.Seleccionado && d.ProductoId > 0 && (d.Total ?? 0.0M) > 0))
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }
                // Captured before Agregar assigns GastoId, because the journal posting further
                // down must still know the voucher was new.
                bool agregar = gasto.GastoId <= 0;
                // The flag returned here is handed back to ConfirmarTransaccion; any failure
                // inside the inner try cancels the transaction and rethrows.
                bool iniciado = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                try
                {
                    // User and timestamp are overwritten on every save, edits included, and the
                    // due date is forced to the emission date.
                    gasto.UsuarioId = Ixmezo.Entorno.Variables.Usuario.UsuarioId;
                    gasto.Fecha = Sistema.DateTime.Get().FechaHora();
                    gasto.FechaVencimiento = gasto.FechaEmision;
                    if (agregar)
                    {
                        // Series and number come from the numbering of the expense voucher
                        // document type at the voucher's emission point; they are assigned only
                        // here, so an edit keeps its number.
                        Ixmezo.Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.GASTOS_COMPROBANTE_GASTO, gasto.PuntoEmisionId);
                        gasto.Serie = numeracion.Serie;
                        gasto.Numero = numeracion.Numero;
                        gasto.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                        // The new id is written back into gasto before the audit, line and journal
                        // steps that need it.
                        gasto.GastoId = Ixmezo.Datos.Async.Gastos.Gastos.Get().Agregar(gasto);
                        Sistema.AuditoriaDocumentos.Get().Ingresado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.GASTOS_COMPROBANTE_GASTO, gasto.GastoId);
                    }
                    else
                    {
                        gasto.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO;
                        Ixmezo.Datos.Async.Gastos.Gastos.Get().Modificar(gasto);
                        Sistema.AuditoriaDocumentos.Get().Editado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.GASTOS_COMPROBANTE_GASTO, gasto.GastoId);
                    }
                    // New or edited, the stored lines are first deleted and then every selected
                    // line with a product is inserted, so the stored detail matches the edit grid.
                    Ixmezo.Datos.Async.Gastos.Gastos.Get().EliminarDetalle(gasto.GastoId);
                    foreach (Ixmezo.Clases.DetalleGastoEdicion linea in gasto.Detalle.FindAll(d => d.Seleccionado && d.ProductoId > 0))
                    {
                        Ixmezo.Entidades.DetalleGasto detalle = new Ixmezo.Entidades.DetalleGasto();
                        Ventas.Venta.Copiar(linea, detalle);
                        detalle.GastoId = gasto.GastoId;
                        Ixmezo.Datos.Async.Gastos.Gastos.Get().AgregarDetalle(detalle);
                    }
                    int procesoId = (int)Ixmezo.Entorno.Constantes.PROCESOS.GASTOS_GASTO;
                    // Posting happens only on insert and only when some process row for
                    // GASTOS_GASTO has Contabilizar equal to "S", ignoring case; an edit leaves
                    // any journal entry alone here.
                    if (agregar && Ixmezo.Datos.Async.Sistema.Procesos.Get().Consultar(procesoId).Exists(p => "S".Equals(p.Contabilizar, StringComparison.OrdinalIgnoreCase)))
                    {
                        Contabilidad.LibroDiario.Get().ProcesarAgregar(procesoId, gasto.GastoId);
                    }
                    Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                }
                catch
                {
                    Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                    throw;
                }
                // Returned after commit; for a new voucher this is the id assigned by Agregar.
                return gasto.GastoId;
            }
            catch (Exception ex)
            {
                // The validation messages above also pass through here and reach the caller
                // wrapped in a new NegocioException.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
