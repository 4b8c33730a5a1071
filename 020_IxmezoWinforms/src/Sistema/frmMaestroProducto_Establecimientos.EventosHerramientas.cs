/*
 * Event handlers for the product master form. Toolbar update buttons write one column value
 * through Productos.Get().Modificar, scoped by IdLinea and IdClase, for the current LineaClase
 * selection, and reload the product grid when that selection is "C". Cell validation rounds
 * discount entries and passes them to SettingValoresDescuentos. Lookup dialogs fill or clear the
 * income and expense accounting-account fields. Exceptions are caught in most handlers and shown
 * in a message box with Variables.TituloAplicacion as caption.
 */
#region

using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using System;
using System.Windows.Forms;
using Variables = Ixmezo.Entorno.Variables;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Productos = Ixmezo.Negocio.Sistema.Productos;

#endregion

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos : Maestro
    {
        #region Eventos

        /// <summary>
        /// Writes the chosen retention concept into column "ConceptoRetencionImpuestoRentaId". The
        /// combo's SelectedValue is converted to text and then to Int32 before it is sent.
        /// </summary>
        protected void btnUpdateConceptoRetencion_Click(object sender, EventArgs e)
        {
            try
            {
                // With no LineaClase selection the handler returns silently, without any message.
                if (string.IsNullOrEmpty(LineaClase)) return;
                Productos.Get().Modificar(IdLinea, IdClase, "ConceptoRetencionImpuestoRentaId", Convert.ToInt32(cboToolsConceptoRetencion.SelectedValue.ToString()));
                // Only a "C" selection (compared case-insensitively via ToUpper) reloads the
                // product grid, by calling grdProductos_SelectionChanged with null EventArgs. An
                // "L" selection leaves the grid as it is.
                if (LineaClase.ToUpper().Equals("C"))
                {
                    grdProductos_SelectionChanged(this, null);
                }
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A failing conversion or Modificar call skips the success message and shows the
                // exception text instead.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the price-tab cost into txtCostoUltimaCompra before SettingGridPrecios runs, so
        /// both cost boxes hold the same text when the price grid is rebuilt.
        /// </summary>
        protected void txtCostoUltimaCompraPrecios_Validated(object sender, EventArgs e)
        {
            txtCostoUltimaCompra.Text = txtCostoUltimaCompraPrecios.Text;
            SettingGridPrecios();
        }

        /// <summary>
        /// Same flow as the retention concept handler, but sends the selected value as a string for
        /// column "Activo".
        /// </summary>
        protected void btnUpdateToolsActivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(LineaClase)) return;
                Productos.Get().Modificar(IdLinea, IdClase, "Activo", cboToolsActivo.SelectedValue.ToString());
                if (LineaClase.ToUpper().Equals("C"))
                {
                    grdProductos_SelectionChanged(this, null);
                }
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow, sending the selected value as a string for column "GestionarSeries".
        /// </summary>
        protected void btnUpdateToolsSeries_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(LineaClase)) return;
                Productos.Get().Modificar(IdLinea, IdClase, "GestionarSeries", cboToolsSeries.SelectedValue.ToString());
                if (LineaClase.ToUpper().Equals("C"))
                {
                    grdProductos_SelectionChanged(this, null);
                }
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A warehouse (bodega) must be chosen first. When SelectedIndex is -1, bodegaId stays 0,
        /// the prompt is shown and focus moves to the combo.
        /// </summary>
        protected void btnUpdateToolsStockMinimo_Click(object sender, EventArgs e)
        {
            try
            {
                var bodegaId = 0;
                if (cboToolsBodegaStockMinimoMaximo.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboToolsBodegaStockMinimoMaximo.SelectedValue);
                }

                if (!(bodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboToolsBodegaStockMinimoMaximo.Focus();
                    return;
                }
                // The warehouse check runs before the LineaClase check, so the prompt appears even
                // when no line or class is selected.
                if (string.IsNullOrEmpty(LineaClase)) return;
                var cmdString = 0;
                // These comparisons are case-sensitive, unlike the ToUpper check in the Modificar
                // handlers. Any value other than exactly "L" or "C" returns.
                if (LineaClase.Equals("L"))
                {
                    cmdString = 21;
                }
                else if (LineaClase.Equals("C"))
                {
                    cmdString = 22;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors the minimum-stock handler: the same warehouse prompt, then the same
        /// case-sensitive "L"/"C" branching.
        /// </summary>
        protected void btnUpdateToolsStockMaximo_Click(object sender, EventArgs e)
        {
            try
            {
                var bodegaId = 0;
                if (cboToolsBodegaStockMinimoMaximo.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboToolsBodegaStockMinimoMaximo.SelectedValue);
                }

                if (!(bodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboToolsBodegaStockMinimoMaximo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(LineaClase)) return;
                var cmdString = 0;
                if (LineaClase.Equals("L"))
                {
                    cmdString = 23;
                }
                else if (LineaClase.Equals("C"))
                {
                    cmdString = 24;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only in Modo.Agregar and only for columns 1 and 2. Every other cell passes through
        /// untouched.
        /// </summary>
        protected void grdDescuentos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (Modo.Equals(Modo.Agregar) && (e.ColumnIndex == 1 || e.ColumnIndex == 2))
                {
                    var value = 0.00M;
                    if (e.ColumnIndex == 1)
                    {
                        // Column 1 uses the default Math.Round, which rounds half to even:
                        // "10.125" becomes 10.12. An empty cell leaves value at 0.00.
                        if (!string.IsNullOrEmpty(e.FormattedValue.ToString()))
                            value = Math.Round(Convert.ToDecimal(e.FormattedValue.ToString()), 2);
                    }
                    if (e.ColumnIndex == 2)
                    {
                        // Column 2 rounds to Numero_Decimales_Precios places, away from zero. With
                        // 2 places, "10.125" becomes 10.13, and an empty cell becomes 0 at that
                        // scale.
                        value = string.IsNullOrEmpty(e.FormattedValue.ToString()) ?
                            Math.Round(0.000000000M, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero) :
                            Math.Round(Convert.ToDecimal(e.FormattedValue.ToString()), Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                    }

                    // Text that is not numeric makes Convert.ToDecimal throw before this call, and
                    // the catch block reports it.
                    SettingValoresDescuentos(e.RowIndex, e.ColumnIndex, value);
                    grdPrecios.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected void grdPrecios_SelectionChanged(object sender, EventArgs e)
        {
            // The Tag of cboCostoBodegas works as a boolean flag. ConsultarDescuentos runs only
            // when that flag is true.
            if ((bool)cboCostoBodegas.Tag)
            {
                ConsultarDescuentos();
            }
        }

        protected void label26_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the account lookup modally, filtered by GeneroCuentaContable.Ingresos. Only when
        /// OkReturn is set is ValReturn converted to an int and loaded by
        /// BuscarCuentaContableIngresos. The using block disposes the dialog afterwards.
        /// </summary>
        protected void btnBuscaCuentaContableIngresos_Click(object sender, EventArgs e)
        {
            try
            {
                using (var consulta = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Ingresos))
                {
                    consulta.ShowDialog();
                    if (consulta.OkReturn)
                        BuscarCuentaContableIngresos(Convert.ToInt32(consulta.ValReturn));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An id of 0 together with blank code and name boxes marks the state where no income
        /// account is assigned.
        /// </summary>
        protected void btnQuitarCuentaContableIngresos_Click(object sender, EventArgs e)
        {
            CuentaContableIngresosId = 0;
            txtCodigoCuentaContableIngresos.Text = null;
            txtNombreCuentaContableIngresos.Text = null;
        }

        /// <summary>
        /// Opens the lookup modally and, on OkReturn, passes ValReturn as an int to
        /// BuscarCuentaContableEgresos.
        /// </summary>
        protected void btnBuscaCuentaContableEgresos_Click(object sender, EventArgs e)
        {
            var consulta = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Ingresos);
            consulta.ShowDialog();
            if (consulta.OkReturn)
                BuscarCuentaContableEgresos(Convert.ToInt32(consulta.ValReturn));
        }

        /// <summary>
        /// Same reset as for the income account: id 0 and both text boxes blanked.
        /// </summary>
        protected void btnQuitarCuentaContableEgresos_Click(object sender, EventArgs e)
        {
            CuentaContableEgresosId = 0;
            txtCodigoCuentaContableEgresos.Text = null;
            txtNombreCuentaContableEgresos.Text = null;
        }


        /// <summary>
        /// Delegates the whole action to AgregarEstablecimiento.
        /// </summary>
        private void btnAgregarEstablecimiento_Click(object sender, EventArgs e)
        {
            AgregarEstablecimiento();
        } 
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only on explicit disposal, not during
            // finalization. Base disposal always runs last.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
