using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The withholding voucher of a purchase debit note before it is saved: the VAT of goods withheld
    /// at the concept chosen and one income tax line on the base the note gives. What is accepted
    /// stays on the note's voucher and is saved with the note.
    /// </summary>
    public class frmEdicionRetencionImpuestoCompra : Modal
    {
        private Negocio.Compras.NotaDebitoCompra _NotaDebitoCompra;
        private Controles.TextBox txtNumero = new Controles.TextBox { ReadOnly = true };
        private Controles.NumericBox txtIVABienes = new Controles.NumericBox();
        private Controles.ComboBox cboConceptoIVABienes = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private Controles.NumericBox txtBaseRenta = new Controles.NumericBox();
        private Controles.ComboBox cboConceptoRenta = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmEdicionRetencionImpuestoCompra(Negocio.Compras.NotaDebitoCompra notaDebitoCompra, Negocio.Sistema.Modo modo)
        {
            Dialogo.Disponer(this, "Comprobante de retención", btnAceptar_Click, "Retención:", txtNumero, "IVA bienes:", txtIVABienes,
                "Retención bienes:", cboConceptoIVABienes, "Base renta:", txtBaseRenta, "Concepto renta:", cboConceptoRenta);
            try
            {
                _NotaDebitoCompra = notaDebitoCompra;
                _NotaDebitoCompra.CalcularRetencion();
                txtNumero.Text = _NotaDebitoCompra.Retencion.Serie + "-" + _NotaDebitoCompra.Retencion.Numero;
                txtIVABienes.Text = _NotaDebitoCompra.Retencion.IVABienes.ToString();
                frmEdicionRetencionImpuesto.Llenar(cboConceptoIVABienes, Negocio.Sistema.ConceptosRetencionIVA.Get().ConsultarOrdenCodigo(), "ConceptoRetencionIVAId");
                frmEdicionRetencionImpuesto.Llenar(cboConceptoRenta, Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigo(), "ConceptoRetencionImpuestoRentaId");
                if (_NotaDebitoCompra.Retencion.ConceptoRetencionIVABienesId > 0)
                    cboConceptoIVABienes.SelectedValue = _NotaDebitoCompra.Retencion.ConceptoRetencionIVABienesId;
                if (_NotaDebitoCompra.ConceptoRetencionImpuestoRentaId > 0)
                    cboConceptoRenta.SelectedValue = _NotaDebitoCompra.ConceptoRetencionImpuestoRentaId;
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        /// <summary>
        /// The base of the income tax withheld.
        /// </summary>
        public void AsignarBaseImponible(decimal baseImponible)
        {
            txtBaseRenta.Text = baseImponible.ToString();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Entidades.ConceptoRetencionIVA bienes = (Entidades.ConceptoRetencionIVA)cboConceptoIVABienes.SelectedItem;
                Negocio.Compras.Retencion retencion = _NotaDebitoCompra.Retencion;
                retencion.IVABienes = txtIVABienes.Monto;
                retencion.ConceptoRetencionIVABienesId = bienes == null ? 0 : bienes.ConceptoRetencionIVAId;
                retencion.PorcentajeRetencionIVABienes = bienes == null ? 0 : bienes.Porcentaje;
                _NotaDebitoCompra.ConceptoRetencionImpuestoRentaId = Convert.ToInt32(cboConceptoRenta.SelectedValue);
                retencion.CalcularDetalleCompra(new List<Clases.DetalleCompraEdicion>
                {
                    new Clases.DetalleCompraEdicion { Seleccionado = true, ConceptoRetencionImpuestoRentaId = _NotaDebitoCompra.ConceptoRetencionImpuestoRentaId, SubtotalNeto = txtBaseRenta.Monto }
                });
                _NotaDebitoCompra.AsignarGuardarRetencion(true);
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
