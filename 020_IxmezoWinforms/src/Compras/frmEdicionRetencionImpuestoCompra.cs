/*
 * Edits the withholding of an unsaved owner, which is either a purchase or a purchase debit note.
 * Each constructor sets just one of the two owner fields. The Retencion and
 * ConceptoRetencionImpuestoRentaId properties read and write the purchase when it is set, and the
 * note otherwise. Cargar asks the owner to compute its withholding, shows the number and goods
 * VAT, and preselects any saved concepts. A caller can fill the income tax base through
 * AsignarBaseImponible. Aceptar writes the edits back onto the owner's Retencion and calls
 * AsignarGuardarRetencion(true) on the owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The withholding voucher of a purchase debit note (or of a purchase of cost or expense) before it is saved: the VAT of goods withheld
    /// at the concept chosen and one income tax line on the base the note gives. What is accepted
    /// stays on the note's voucher and is saved with the note.
    /// </summary>
    public class frmEdicionRetencionImpuestoCompra : Modal
    {
        /// <summary>
        /// Null when the form was built from a purchase.
        /// </summary>
        private Negocio.Compras.NotaDebitoCompra _NotaDebitoCompra;
        private Controles.TextBox txtNumero = new Controles.TextBox { ReadOnly = true };
        private Controles.NumericBox txtIVABienes = new Controles.NumericBox();
        private Controles.ComboBox cboConceptoIVABienes = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private Controles.NumericBox txtBaseRenta = new Controles.NumericBox();
        private Controles.ComboBox cboConceptoRenta = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// Null when the form was built from a debit note; both properties below test this field to
        /// choose the owner.
        /// </summary>
        private Negocio.Compras.Compra _Compra;

        public frmEdicionRetencionImpuestoCompra(Negocio.Compras.NotaDebitoCompra notaDebitoCompra, Negocio.Sistema.Modo modo)
        {
            _NotaDebitoCompra = notaDebitoCompra;
            Cargar();
        }

        /// <summary>
        /// The withholding voucher of a purchase of cost or expense being entered.
        /// </summary>
        public frmEdicionRetencionImpuestoCompra(Negocio.Compras.Compra compra, Negocio.Sistema.Modo modo)
        {
            _Compra = compra;
            Cargar();
        }

        private Negocio.Compras.Retencion Retencion
        {
            // The voucher belongs to the owner, so every edit made through this property changes
            // the owner's own Retencion.
            get { return _Compra != null ? _Compra.Retencion : _NotaDebitoCompra.Retencion; }
        }

        /// <summary>
        /// The income tax concept is kept on the owner, not on its Retencion. The setter routes the
        /// value the same way the getter reads it.
        /// </summary>
        private int ConceptoRetencionImpuestoRentaId
        {
            get { return _Compra != null ? _Compra.ConceptoRetencionImpuestoRentaId : _NotaDebitoCompra.ConceptoRetencionImpuestoRentaId; }
            set { if (_Compra != null) _Compra.ConceptoRetencionImpuestoRentaId = value; else _NotaDebitoCompra.ConceptoRetencionImpuestoRentaId = value; }
        }

        /// <summary>
        /// Called from both constructors after the owner field is set, since everything here reads
        /// through the owner properties.
        /// </summary>
        private void Cargar()
        {
            Dialogo.Disponer(this, "Comprobante de retención", btnAceptar_Click, "Retención:", txtNumero, "IVA bienes:", txtIVABienes,
                "Retención bienes:", cboConceptoIVABienes, "Base renta:", txtBaseRenta, "Concepto renta:", cboConceptoRenta);
            try
            {
                // The withholding is recomputed first, so the number and goods VAT shown reflect
                // the owner's current amounts.
                if (_Compra != null) _Compra.CalcularRetencion(); else _NotaDebitoCompra.CalcularRetencion();
                txtNumero.Text = Retencion.Serie + "-" + Retencion.Numero;
                txtIVABienes.Text = Retencion.IVABienes.ToString();
                frmEdicionRetencionImpuesto.Llenar(cboConceptoIVABienes, Negocio.Sistema.ConceptosRetencionIVA.Get().ConsultarOrdenCodigo(), "ConceptoRetencionIVAId");
                frmEdicionRetencionImpuesto.Llenar(cboConceptoRenta, Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigo(), "ConceptoRetencionImpuestoRentaId");
                // A zero id means no concept is stored yet, and the combo keeps the selection it
                // got from binding.
                if (Retencion.ConceptoRetencionIVABienesId > 0)
                    cboConceptoIVABienes.SelectedValue = Retencion.ConceptoRetencionIVABienesId;
                if (ConceptoRetencionImpuestoRentaId > 0)
                    cboConceptoRenta.SelectedValue = ConceptoRetencionImpuestoRentaId;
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
            // Only sets the text. The value is read when Aceptar is pressed, so it must be set
            // before the user accepts.
            txtBaseRenta.Text = baseImponible.ToString();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Entidades.ConceptoRetencionIVA bienes = (Entidades.ConceptoRetencionIVA)cboConceptoIVABienes.SelectedItem;
                Negocio.Compras.Retencion retencion = Retencion;
                retencion.IVABienes = txtIVABienes.Monto;
                retencion.ConceptoRetencionIVABienesId = bienes == null ? 0 : bienes.ConceptoRetencionIVAId;
                retencion.PorcentajeRetencionIVABienes = bienes == null ? 0 : bienes.Porcentaje;
                // The concept is stored on the owner first, and the detail below reads it back, so
                // both use the same id; a null SelectedValue becomes 0.
                ConceptoRetencionImpuestoRentaId = Convert.ToInt32(cboConceptoRenta.SelectedValue);
                retencion.CalcularDetalleCompra(new List<Clases.DetalleCompraEdicion>
                {
                    new Clases.DetalleCompraEdicion { Seleccionado = true, ConceptoRetencionImpuestoRentaId = ConceptoRetencionImpuestoRentaId, SubtotalNeto = txtBaseRenta.Monto }
                });
                // Runs only after the detail is calculated; an exception before this line leaves
                // the flag unset.
                if (_Compra != null) _Compra.AsignarGuardarRetencion(true); else _NotaDebitoCompra.AsignarGuardarRetencion(true);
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
