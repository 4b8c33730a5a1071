/*
 * Lets the user find the inventory movement behind a sale, purchase, other-income or other-outflow
 * document and change that movement's kardex date and index. The constructor fills the document
 * combo. The search button reads the chosen document id, series and number and passes them to
 * BuscarDocumento, which loads the source document and then its first linked inventory row into
 * the date fields. A successful search stores that row's id in ComprobanteId and sets Comprobante,
 * and Guardar writes only while both are set. ConfigurarControles turns the date group and save
 * button off at the start of each search and after a save, and turns them back on only when a
 * search finds a row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    using Inventario = Ixmezo.Entidades.Inventario;

    public partial class frmEdicionFechaDocumentoInventario : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Shared search result: BuscarDocumento resets both fields and sets them together, and
        /// Guardar reads them as the target of the update.
        /// </summary>
        private bool Comprobante = false;
        private int ComprobanteId = 0;

        public frmEdicionFechaDocumentoInventario()
        {
            try
            {
                InitializeComponent();

                List<Documento> ListaDoc = new List<Documento>();
                // Each Consultar(id)[0] takes the first record returned; an empty result throws,
                // and the catch below shows the message with no DataSource set. The six ids are
                // exactly the ones BuscarDocumento has lookups for, and the first added (1) is the
                // combo's initial selection.
                ListaDoc.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
                ListaDoc.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
                ListaDoc.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(59)[0]);
                ListaDoc.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(6)[0]);
                ListaDoc.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(2)[0]);
                ListaDoc.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(3)[0]);

                // With ValueMember set to DocumentoId, SelectedValue yields the id that
                // btnBuscar_Click converts to Int32 and that BuscarDocumento switches on.
                cboDocumentos.DataSource = ListaDoc;
                cboDocumentos.DisplayMember = "Nombre";
                cboDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarDocumento(Int32 documentoId, string serie, Int32 numero)
        {
            // Clearing the state before the lookup keeps a failed search from leaving the previous
            // record's id for Guardar to update.
            Comprobante = false;
            ComprobanteId = 0;
            ConfigurarControles(0); 
            switch (documentoId)
            {   
                case 6: // Venta
                    // Only the first matching sale and its first inventory row are used. For
                    // example, if LI holds two rows, LI[0].InventarioId is stored and the second
                    // row is never shown or updated.
                    List<Venta> LV = Negocio.Ventas.Ventas.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (LV.Count > 0)
                    {
                        List<Inventario> LI = Negocio.Inventario.InventarioPorVenta.Get().ConsultarPorVenta(LV[0].VentaId);
                        if (LI.Count > 0)
                        {
                            // The source document's date goes into the read-only box, and the
                            // inventory row's own date and index go into the editable boxes.
                            txtFechaDocumento.Text = LV[0].FechaEmision.ToShortDateString();
                            txtFechaEmision.Text = LI[0].FechaEmision.ToShortDateString();
                            txtIndice.Text = LI[0].Indice.ToString();
                            ComprobanteId = LI[0].InventarioId;
                            Comprobante = true;
                        }
                    }
                    break;
                case 1: // Compra
                    List<Compra> LC = Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (LC.Count > 0)
                    {
                        List<Inventario> LI = Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(LC[0].CompraId);
                        if (LI.Count > 0)
                        {
                            txtFechaDocumento.Text = LC[0].FechaEmision.ToShortDateString();
                            txtFechaEmision.Text = LI[0].FechaEmision.ToShortDateString();
                            txtIndice.Text = LI[0].Indice.ToString();
                            ComprobanteId = LI[0].InventarioId;
                            Comprobante = true;
                        }
                    }
                    break;
                // Ids 1, 9 and 59 run the same purchase lookup and differ only in the documentoId
                // passed to ConsultarPorNumero.
                case 9: // Compra
                    List<Compra> LC2 = Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (LC2.Count > 0)
                    {
                        List<Inventario> LI2 = Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(LC2[0].CompraId);
                        if (LI2.Count > 0)
                        {
                            txtFechaDocumento.Text = LC2[0].FechaEmision.ToShortDateString();
                            txtFechaEmision.Text = LI2[0].FechaEmision.ToShortDateString();
                            txtIndice.Text = LI2[0].Indice.ToString();
                            ComprobanteId = LI2[0].InventarioId;
                            Comprobante = true;
                        }
                    }
                    break;
                case 59: // Compra
                    List<Compra> LC3 = Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (LC3.Count > 0)
                    {
                        List<Inventario> LI3 = Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(LC3[0].CompraId);
                        if (LI3.Count > 0)
                        {
                            txtFechaDocumento.Text = LC3[0].FechaEmision.ToShortDateString();
                            txtFechaEmision.Text = LI3[0].FechaEmision.ToShortDateString();
                            txtIndice.Text = LI3[0].Indice.ToString();
                            ComprobanteId = LI3[0].InventarioId;
                            Comprobante = true;
                        }
                    }
                    break;
                case 2: // Otros Ingresos
                    // Unlike the sale and purchase lookups, this query, like the one for id 3,
                    // takes only series and number and does not receive documentoId.
                    List<OtrosIngresos> LOI = Negocio.Inventario.OtrosIngresos.Get().ConsultarPorNumero(serie, numero);
                    if (LOI.Count > 0)
                    {
                        List<Inventario> LI = Negocio.Inventario.InventariosPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(LOI[0].OtrosIngresosId);
                        if (LI.Count > 0)
                        {
                            txtFechaDocumento.Text = LOI[0].FechaEmision.ToShortDateString();
                            txtFechaEmision.Text = LI[0].FechaEmision.ToShortDateString();
                            txtIndice.Text = LI[0].Indice.ToString();
                            ComprobanteId = LI[0].InventarioId;
                            Comprobante = true;
                        }
                    }
                    break;
                case 3: // Otros Egresos
                    List<OtrosEgresos> LOE = Negocio.Inventario.OtrosEgresos.Get().ConsultarPorNumero(serie, numero);
                    if (LOE.Count > 0)
                    {
                        List<Inventario> LI = Negocio.Inventario.InventariosPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(LOE[0].OtrosEgresosId);
                        if (LI.Count > 0)
                        {
                            txtFechaDocumento.Text = LOE[0].FechaEmision.ToShortDateString();
                            txtFechaEmision.Text = LI[0].FechaEmision.ToShortDateString();
                            txtIndice.Text = LI[0].Indice.ToString();
                            ComprobanteId = LI[0].InventarioId;
                            Comprobante = true;
                        }
                    }
                    break;
                // Ids 4, 5, 7 and 8, and any other value, do no lookup, so Comprobante stays false
                // and the not-found message below is shown.
                case 4:
                    break;
                case 5:
                    break; 
                case 7:
                    break;
                case 8:
                    break;
                default:
                    break;
            }
            // The controls are enabled only when an inventory row was found. Otherwise focus
            // returns to the number box for a new attempt.
            if (Comprobante)
            {
                ConfigurarControles(1);
            }
            else
            {
                MessageBox.Show("Documento no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumeroActual.Focus();
            }
        }

        /// <summary>
        /// Only 0 (disable) and 1 (enable) have an effect. Any other value leaves the date group
        /// and save button as they are.
        /// </summary>
        private void ConfigurarControles(Int32 orden)
        {
            if (orden == 0)
            {
                grpFechas.Enabled = false;
                btnGuardar.Enabled = false;
            }
            if (orden == 1)
            {
                grpFechas.Enabled = true;
                btnGuardar.Enabled = true;
            }
        }

        private void Guardar()
        {
            try
            {
                // This check blocks a save when no search has found an inventory row, even if the
                // button were enabled some other way.
                if (Comprobante == false || ComprobanteId == 0)
                {
                    MessageBox.Show("Seleccione un documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // All arguments are evaluated before the call, so a date or index text that does
                // not convert throws into the catch and nothing is saved. The dates are parsed
                // with the current culture, the same one ToShortDateString used to fill the boxes.
                // The document date is passed back unchanged from the read-only box.
                Negocio.Inventario.Inventario.Get().ModificarFechaEmision(ComprobanteId, Convert.ToDateTime(txtFechaDocumento.Text), Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(txtIndice.Text));
                txtNumeroActual.Focus();
                // After a save the date group and button are disabled, so another change needs a
                // new search, even though Comprobante and ComprobanteId still hold the saved row's
                // values.
                ConfigurarControles(0);
                MessageBox.Show("Registro modificado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // With no DataSource (a failed constructor load), SelectedValue is null and the
                // resulting exception is shown by the catch below.
                Int32 documentoId = Convert.ToInt32(cboDocumentos.SelectedValue.ToString());
                // Convert.ToInt32 throws on text that is not a whole number in Int32 range, which
                // the catch below reports without searching.
                BuscarDocumento(documentoId, txtSerieActual.Text, Convert.ToInt32(txtNumeroActual.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Closes the form without saving anything that was entered after the last save.
            this.Close();
        }
    }
}
