/*
 * Fills the parameter form's combo boxes from business-layer queries and loads the stored
 * parameters into the form. Each method binds one or more combos by setting DataSource, then
 * DisplayMember for the shown text and ValueMember for the key. Each method runs inside its own
 * try/catch, so a failed query shows the exception text in a Stop message box and leaves that
 * combo as it was, while the other methods still run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Binds the invoice retention-concept combo to the concepts ordered by name and extended
        /// name, with the concept id as the selected value.
        /// </summary>
        private void ConsultarConceptosRetencionFactura()
        {
            try
            {
                cboConcepto_Retencion_Impuesto_Renta_FacturaId.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombreNombreExtendido();
                cboConcepto_Retencion_Impuesto_Renta_FacturaId.DisplayMember = "Nombre";
                cboConcepto_Retencion_Impuesto_Renta_FacturaId.ValueMember = "ConceptoRetencionImpuestoRentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ConsultarCajas()
        {
            try
            {
                // Three separate query calls give each combo its own list, since combos bound to
                // the same list object share one position in the form's BindingContext and would
                // change selection together.
                List<Ixmezo.Entidades.Caja> items = Cajas.Get().ConsultarOrdenCodigo();
                List<Ixmezo.Entidades.Caja> items1 = Cajas.Get().ConsultarOrdenCodigo();
                List<Ixmezo.Entidades.Caja> items2 = Cajas.Get().ConsultarOrdenCodigo();
                // A blank caja with id 0 is added to every list so each combo can show no caja. If
                // the query returns 3 cajas, each list holds 4 entries with the blank one last at
                // index 3.
                Ixmezo.Entidades.Caja item = new Ixmezo.Entidades.Caja();
                item.CajaId = 0;
                item.Codigo = "";
                item.Nombre = "";
                // The same blank object is added to all three lists, and because Add appends it,
                // it sits after the cajas in code order.
                items.Add(item);
                items1.Add(item);
                items2.Add(item);
                cboCaja_Predeterminada_Compra_Inventario.DataSource = items;
                cboCaja_Predeterminada_Compra_Inventario.DisplayMember = "Nombre";
                cboCaja_Predeterminada_Compra_Inventario.ValueMember = "CajaId";
                cboCaja_Predeterminada_Compra_Costo_Gasto.DataSource = items1;
                cboCaja_Predeterminada_Compra_Costo_Gasto.DisplayMember = "Nombre";
                cboCaja_Predeterminada_Compra_Costo_Gasto.ValueMember = "CajaId";
                cboCaja_Predeterminada_Venta.DataSource = items2;
                cboCaja_Predeterminada_Venta.DisplayMember = "Nombre";
                cboCaja_Predeterminada_Venta.ValueMember = "CajaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Binds the settlement retention-concept combo in the same way, with its own query call so
        /// its selection is independent.
        /// </summary>
        private void ConsultarConceptosRetencionLiquidacion()
        {
            try
            {
                cboConcepto_Retencion_Impuesto_Renta_LiquidacionId.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombreNombreExtendido();
                cboConcepto_Retencion_Impuesto_Renta_LiquidacionId.DisplayMember = "Nombre";
                cboConcepto_Retencion_Impuesto_Renta_LiquidacionId.ValueMember = "ConceptoRetencionImpuestoRentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Binds the agricultural-purchase tax-support combo to the tax supports ordered by name
        /// and extended name, keyed by the tax-support id.
        /// </summary>
        private void ConsultarSustentoTributarioCompraProductosAgricolas()
        {
            try
            {
                cboSustento_Tributario_Compra_Productos_Agricolas.DataSource = SustentosTributarios.Get().ConsultarOrdenNombreNombreExtendido();
                cboSustento_Tributario_Compra_Productos_Agricolas.DisplayMember = "Nombre";
                cboSustento_Tributario_Compra_Productos_Agricolas.ValueMember = "SustentoTributarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        /// <summary>
        /// Binds the retention-concept combo for purchases not subject to retention, using a fresh
        /// query result.
        /// </summary>
        private void ConsultarConceptosRetencionComprasNoSujetas()
        {
            try
            {
                cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombreNombreExtendido();
                cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.DisplayMember = "Nombre";
                cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.ValueMember = "ConceptoRetencionImpuestoRentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Binds the micro-business regime retention-concept combo, again with its own query
        /// result.
        /// </summary>
        private void ConsultarConceptosRetencionRegimen_Microempresas()
        {
            try
            {
                cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombreNombreExtendido();
                cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.DisplayMember = "Nombre";
                cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.ValueMember = "ConceptoRetencionImpuestoRentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void ConsultarParametros()
        {
            try
            {
                // The field is assigned only after Consultar returns, so if the query throws it
                // keeps its earlier value.
                _Parametros = Parametros.Get().Consultar();
                // Runs only after the query succeeds, because an exception jumps straight to the
                // catch and skips this call.
                ConfigurarParametros(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
