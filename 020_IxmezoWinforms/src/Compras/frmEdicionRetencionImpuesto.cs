/*
 * Shows and saves the withholding voucher for a purchase already stored. The constructor loads the
 * purchase by id and creates a Retencion for its document. It takes the next series and number at
 * the current emission point and prefills the form: goods VAT from the purchase's VAT, services
 * VAT at zero, and the income tax base from the purchase subtotal. On Aceptar the purchase's
 * reference data and the chosen concepts go onto that Retencion, which is saved together with the
 * purchase's first payable, if there is one. Errors while loading or saving are shown by
 * Dialogo.Error, and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The withholding voucher of a saved purchase, numbered at the user's emission point: the VAT of
    /// goods and of services withheld at the concepts chosen and one income tax line on its base. Its
    /// total pays the purchase's payable.
    /// </summary>
    public class frmEdicionRetencionImpuesto : Modal
    {
        /// <summary>
        /// Loaded once in the constructor; the save reads its ids, dates and reference data from
        /// here.
        /// </summary>
        private Entidades.Compra _Compra;
        /// <summary>
        /// Created in the constructor for the purchase's document, numbered before it is shown, and
        /// filled field by field in btnAceptar_Click.
        /// </summary>
        private Negocio.Compras.Retencion _Retencion;
        private Controles.TextBox txtProveedor = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtReferencia = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtNumero = new Controles.TextBox { ReadOnly = true };
        private Controles.DateBox txtFecha = new Controles.DateBox();
        private Controles.NumericBox txtIVABienes = new Controles.NumericBox();
        private Controles.ComboBox cboConceptoIVABienes = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private Controles.NumericBox txtIVAServicios = new Controles.NumericBox();
        private Controles.ComboBox cboConceptoIVAServicios = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private Controles.NumericBox txtBaseRenta = new Controles.NumericBox();
        private Controles.ComboBox cboConceptoRenta = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmEdicionRetencionImpuesto(int compraId, Negocio.Sistema.Modo modo)
        {
            // Captions and controls are passed in pairs, in display order, together with the
            // handler for the accept button.
            Dialogo.Disponer(this, "Comprobante de retención", btnAceptar_Click, "Proveedor:", txtProveedor, "Compra:", txtReferencia, "Retención:", txtNumero,
                "Fecha:", txtFecha, "IVA bienes:", txtIVABienes, "Retención bienes:", cboConceptoIVABienes, "IVA servicios:", txtIVAServicios,
                "Retención servicios:", cboConceptoIVAServicios, "Base renta:", txtBaseRenta, "Concepto renta:", cboConceptoRenta);
            try
            {
                // Consultar returns a list and only the first row is used. An empty result throws
                // here, the catch below shows the error, and the fields keep their defaults.
                _Compra = Negocio.Compras.Compras.Get().Consultar(compraId)[0];
                _Retencion = new Negocio.Compras.Retencion(_Compra.DocumentoId);
                // Must run before txtNumero is filled, because Serie and Numero are only read
                // after this call.
                _Retencion.ConsultarNumeracion(Variables.PuntoEmision.PuntoEmisionId);
                txtProveedor.Text = Negocio.Sistema.Terceros.Get().Consultar(_Compra.TerceroId)[0].Nombre;
                txtReferencia.Text = _Compra.SerieReferencia + "-" + _Compra.NumeroReferencia;
                // Series and number are joined with a hyphen; Serie "001" and Numero 45 show as
                // "001-45".
                txtNumero.Text = _Retencion.Serie + "-" + _Retencion.Numero;
                txtFecha.Text = _Compra.FechaEmision.ToShortDateString();
                txtIVABienes.Text = _Compra.IVA.ToString();
                // All VAT is first treated as goods VAT; the user moves any services part into
                // this box by hand.
                txtIVAServicios.Text = "0";
                txtBaseRenta.Text = _Compra.Subtotal.ToString();
                // Each combo gets the result of its own query. If two combos were bound to one
                // list object, WinForms would give them one shared position and move them
                // together.
                Llenar(cboConceptoIVABienes, Negocio.Sistema.ConceptosRetencionIVA.Get().ConsultarOrdenCodigo(), "ConceptoRetencionIVAId");
                Llenar(cboConceptoIVAServicios, Negocio.Sistema.ConceptosRetencionIVA.Get().ConsultarOrdenCodigo(), "ConceptoRetencionIVAId");
                Llenar(cboConceptoRenta, Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigo(), "ConceptoRetencionImpuestoRentaId");
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        /// <summary>
        /// Shared with frmEdicionRetencionImpuestoCompra. Each item of the list must have a Nombre
        /// property to display and a property with the given name to use as its value.
        /// DisplayMember and ValueMember are set before DataSource so the binding starts with both
        /// in place.
        /// </summary>
        internal static void Llenar<T>(Controles.ComboBox combo, List<T> lista, string valor)
        {
            combo.DisplayMember = "Nombre";
            combo.ValueMember = valor;
            combo.DataSource = lista;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when the combo has no items; the lines below then store 0
                // for both the concept id and the percentage.
                Entidades.ConceptoRetencionIVA bienes = (Entidades.ConceptoRetencionIVA)cboConceptoIVABienes.SelectedItem;
                Entidades.ConceptoRetencionIVA servicios = (Entidades.ConceptoRetencionIVA)cboConceptoIVAServicios.SelectedItem;
                _Retencion.TerceroId = _Compra.TerceroId;
                _Retencion.FechaEmision = txtFecha.Fecha;
                _Retencion.FechaEmisionReferencia = _Compra.FechaEmision;
                _Retencion.FechaCaducidadReferencia = _Compra.FechaCaducidadReferencia;
                _Retencion.AutorizacionReferencia = _Compra.AutorizacionReferencia;
                _Retencion.SerieReferencia = _Compra.SerieReferencia;
                _Retencion.NumeroReferencia = _Compra.NumeroReferencia;
                _Retencion.IVABienes = txtIVABienes.Monto;
                _Retencion.ConceptoRetencionIVABienesId = bienes == null ? 0 : bienes.ConceptoRetencionIVAId;
                _Retencion.PorcentajeRetencionIVABienes = bienes == null ? 0 : bienes.Porcentaje;
                _Retencion.IVAServicios = txtIVAServicios.Monto;
                _Retencion.ConceptoRetencionIVAServiciosId = servicios == null ? 0 : servicios.ConceptoRetencionIVAId;
                _Retencion.PorcentajeRetencionIVAServicios = servicios == null ? 0 : servicios.Porcentaje;
                // The income tax is worked out from a single selected detail whose net subtotal is
                // the base typed in. Convert.ToInt32 turns a null SelectedValue into 0.
                _Retencion.CalcularDetalleCompra(new List<Clases.DetalleCompraEdicion>
                {
                    new Clases.DetalleCompraEdicion { Seleccionado = true, ConceptoRetencionImpuestoRentaId = Convert.ToInt32(cboConceptoRenta.SelectedValue), SubtotalNeto = txtBaseRenta.Monto }
                });
                List<Entidades.CuentaPorPagar> cuentas = Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                // Passes the first payable's id and true; with no payables it passes 0 and false.
                Negocio.Compras.RetencionesImpuesto.Get().Agregar(_Compra.CompraId, _Retencion, cuentas.Count > 0 ? cuentas[0].CuentaPorPagarId : 0, cuentas.Count > 0);
                // Set only after Agregar returns, so the caller sees success only when the save
                // went through.
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }
    }
}
