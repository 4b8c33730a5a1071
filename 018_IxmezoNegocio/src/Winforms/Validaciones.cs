/*
 * Checks, before an inventory or commercial screen opens, that the catalogs it depends on already
 * hold data, and tells the user what is missing. Each public check runs a fixed set of private
 * Valida methods. Each of those returns a "- Agregue ..." line when its catalog is empty, or null
 * when it is not. The lines are concatenated in call order, and a non-empty result is shown once
 * through Salida and turned into a false return. Every method wraps any exception in a
 * NegocioException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// Validaciones para poder realizar acciones en la aplicación.
    /// </summary>
    public class Validaciones
    {
        private Validaciones()
        {
        }

        /// <summary>
        /// Returns the one shared instance kept by Singleton; the private constructor leaves this
        /// as the only way to obtain the class.
        /// </summary>
        public static Validaciones Get()
        {
            return Singleton<Validaciones>.Instancia;
        }

        /// <summary>
        /// Validaciones para poder realizar un Ingreso.
        /// </summary>
        /// <returns></returns>
        public bool OtrosIngresos()
        {
            try
            {
                // Starting from null is harmless, because C# string concatenation treats null as
                // empty: null += null yields "", and IsNullOrEmpty below catches both.
                string mensaje = null;
                // All three checks run without short-circuiting, so the message lists every
                // missing catalog, not only the first; the order of these calls is the order of
                // the lines the user sees.
                mensaje += ValidaBodegas();
                mensaje += ValidaProductos();
                mensaje += ValidaNovedadesIngreso();

                // Any returned line makes the text non-empty. For example, with no warehouses and
                // no products, mensaje holds two "- Agregue" lines, so the method shows both and
                // returns false.
                if (!string.IsNullOrEmpty(mensaje))
                {
                    Salida(mensaje);
                    return false;
                }
                
                return true;
            }
            catch (Exception e)
            {
                // Only e.Message is kept, so the caller receives a NegocioException whether the
                // failure came from a data query or from the message box.
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Validaciones para poder realizar un Egreso.
        /// </summary>
        /// <returns></returns>
        public bool OtrosEgresos()
        {
            try
            {
                string mensaje = null;
                mensaje += ValidaBodegas();
                mensaje += ValidaProductos();
                // Differs from OtrosIngresos only in this last check, which looks for movement
                // reasons of the egress type instead of the ingress type.
                mensaje += ValidaNovedadesEgreso();

                if (!string.IsNullOrEmpty(mensaje))
                {
                    Salida(mensaje);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Validaciones para poder realizar una Compra.
        /// </summary>
        /// <returns></returns>
        public bool Compra()
        {
            try
            {
                string mensaje = null;                
                mensaje += ValidaBodegas();
                // Purchases, credit notes and debit notes run these same three checks in the same
                // order; Venta adds the sales-list check after them.
                mensaje += ValidaFormasPago();
                mensaje += ValidaProductos();

                if (!string.IsNullOrEmpty(mensaje))
                {
                    Salida(mensaje);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Validaciones para poder realizar una Venta.
        /// </summary>
        /// <returns></returns>
        public bool Venta()
        {
            try
            {
                string mensaje = null;
                mensaje += ValidaBodegas();
                mensaje += ValidaFormasPago();
                mensaje += ValidaProductos();
                // Sales also need at least one sales list; because this check runs last, its line
                // appears at the end of the message.
                mensaje += ValidaListasVenta();

                if (!string.IsNullOrEmpty(mensaje))
                {
                    Salida(mensaje);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Validaciones para poder realizar una Nota de Credito.
        /// </summary>
        /// <returns></returns>
        public bool NotaCredito()
        {
            try
            {
                string mensaje = null;
                // Same checks and order as Compra, so an empty catalog blocks a credit note
                // exactly as it blocks a purchase.
                mensaje += ValidaBodegas();
                mensaje += ValidaFormasPago();
                mensaje += ValidaProductos();

                if (!string.IsNullOrEmpty(mensaje))
                {
                    Salida(mensaje);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Validaciones para poder realizar una Nota de Debito.
        /// </summary>
        /// <returns></returns>
        public bool NotaDebito()
        {
            try
            {
                string mensaje = null;
                // Same checks and order as Compra and NotaCredito.
                mensaje += ValidaBodegas();
                mensaje += ValidaFormasPago();
                mensaje += ValidaProductos();

                if (!string.IsNullOrEmpty(mensaje))
                {
                    Salida(mensaje);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Validaciones para poder realizar Productos.
        /// </summary>
        /// <returns></returns>
        public bool Productos()
        {
            try
            {
                string mensaje = null;
                // The product screen does not require payment methods or existing products; it
                // needs warehouses, units of measure, sales lists and income-tax withholding
                // concepts.
                mensaje += ValidaBodegas();
                mensaje += ValidaUnidadesMedida();
                mensaje += ValidaListasVenta();
                mensaje += ValidaConceptosRetencionImpuestoRenta();

                if (!string.IsNullOrEmpty(mensaje))
                {
                    Salida(mensaje);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private void Salida(string mensaje)
        {
            // The header and a blank line go before the collected lines. Each item already ends in
            // Environment.NewLine, so the box shows the header followed by one "- Agregue ..."
            // item per line.
            mensaje = "Para realizar esta acción es necesario que: " + Environment.NewLine + Environment.NewLine + mensaje;
            // The box is modal with only an OK button, so the calling validation returns false
            // only after the user dismisses it.
            System.Windows.Forms.MessageBox.Show(mensaje,
                                                 Variables.TituloAplicacion,
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Exclamation,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }

        private static string ValidaBodegas()
        {
            try
            {
                string mensaje = null;

                // Only the row count is used, but the whole ordered catalog is loaded to test it.
                // If the query returned null, reading Count would throw and surface as a
                // NegocioException.
                List<Bodega> lista = Bodegas.Get().ConsultarOrdenCodigo();

                // Returns null rather than "" when the catalog has rows; the caller treats both
                // the same through concatenation.
                if (!(lista.Count > 0))
                {
                    mensaje = "- Agregue Bodegas. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private static string ValidaFormasPago()
        {
            try
            {
                string mensaje = null;

                List<FormaPago> lista = FormasPago.Get().ConsultarOrdenCodigo();

                if (!(lista.Count > 0))
                {
                    mensaje = "- Agregue Formas de Pago. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private static string ValidaUnidadesMedida()
        {
            try
            {
                string mensaje = null;

                List<UnidadMedida> lista = UnidadesMedida.Get().ConsultarOrdenCodigo();

                if (!(lista.Count > 0))
                {
                    mensaje = "- Agregue Unidades de Medida. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private static string ValidaConceptosRetencionImpuestoRenta()
        {
            try
            {
                string mensaje = null;

                List<ConceptoRetencionImpuestoRenta> lista = ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigo();

                if (!(lista.Count > 0))
                {
                    // With mensaje starting at null, += here gives the same result as the plain
                    // assignment used in the sibling checks.
                    mensaje += "- Agregue Conceptos de Retención de Impuesto a la Renta. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private static string ValidaListasVenta()
        {
            try
            {
                string mensaje = null;

                List<ListaVenta> lista = ListasVenta.Get().ConsultarOrdenCodigo();

                if (!(lista.Count > 0))
                {
                    mensaje = "- Agregue Listas de Venta. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private static string ValidaProductos()
        {
            try
            {
                string mensaje = null;

                // Unlike the other checks, this one asks the data layer directly for a number of
                // entered products instead of loading a list. Zero, or any non-positive value,
                // counts as missing.
                if (!(Datos.Sistema.Productos.Get().ConsultarNumeroProductosIngresados() > 0))
                {
                    mensaje += "- Agregue Productos. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private static string ValidaNovedadesIngreso()
        {
            try
            {
                string mensaje = null;

                // Only reasons of the ingress type count; egress reasons alone still produce the
                // warning.
                List<MotivoMovimientoInventario> lista = MotivosMovimientoInventario.Get().ConsultarTipoIngreso();

                if (!(lista.Count > 0))
                {
                    mensaje += "- Agregue Motivos de Ingreso. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        private static string ValidaNovedadesEgreso()
        {
            try
            {
                string mensaje = null;

                // Mirror of ValidaNovedadesIngreso for egress-type reasons, used only by
                // OtrosEgresos.
                List<MotivoMovimientoInventario> lista = MotivosMovimientoInventario.Get().ConsultarTipoEgreso();

                if (!(lista.Count > 0))
                {
                    mensaje += "- Agregue Motivos de Egreso. " + Environment.NewLine;
                }

                return mensaje;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
