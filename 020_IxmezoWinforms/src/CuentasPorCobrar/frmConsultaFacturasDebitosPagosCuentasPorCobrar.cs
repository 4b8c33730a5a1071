/*
 * Lists receivables documents for a date range and a selected third party, placing each document's
 * applied payments right after it in the grid, and prints the loaded rows as a report. Generar,
 * triggered by btnGenerar, calls ConsultarDetalle. That method checks the date boxes, queries
 * documents and then their payments, refills _CuentasPorCobrar in place, rebinds the grid through
 * a new BindingSource, and updates iRegCount and the status label. TerceroId is the third-party
 * filter; only BuscarTercero, after the search dialog, and btnBorrarProveedor_Click change it.
 * Imprimir reads the same list, so it prints whatever the last query loaded. Most methods catch
 * exceptions and show their message instead of propagating them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Utilitarios;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.CuentasPorCobrar
{
    /// <summary>
    /// Listado de las comprobantes emitidas del sistema.
    /// </summary>
    public partial class frmConsultaFacturasDebitosPagosCuentasPorCobrar : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Number of rows, documents plus payments, produced by the last successful
        /// ConsultarDetalle; Generar reads it to decide whether to show the no-results message.
        /// </summary>
        int iRegCount = 0;
        /// <summary>
        /// Third-party filter passed to the query; starts at 0, is set by BuscarTercero to the
        /// found id and is reset to 0 by btnBorrarProveedor_Click.
        /// </summary>
        int TerceroId = 0;
        /// <summary>
        /// Field initializers run before the constructor body, so this lookup happens before
        /// InitializeComponent and outside the constructor's try; an exception here propagates to
        /// whoever creates the form.
        /// </summary>
        Parametro Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

        #region Metodos públicos.

        public frmConsultaFacturasDebitosPagosCuentasPorCobrar()
        {
            try
            {
                // Must run first because it creates the date boxes written below. The defaults are
                // formatted with the current culture's short date pattern, which is the same
                // culture Convert.ToDateTime uses when ConsultarDetalle parses them back.
                InitializeComponent();

                //
                // Inicializacion de los valores para el filtro de fecha
                //
                this.txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            }
            catch (Exception ex)
            {
                // The error is only shown, so construction still completes and the form can open
                // with empty date boxes.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metodos Privados.

        /// <summary>
        /// Consultar las cuentas por cobrar de los clientes por rango de fechas.
        /// </summary>
        /// <returns>true: Datos encontrados; false: No existen datos con los criterios definidos para la consulta.</returns>
        private bool ConsultarDetalle()
        {
            // Only emptiness is checked here; text that is present but cannot be parsed as a date
            // makes Convert.ToDateTime throw, which the catch at the end turns into a false
            // return.
            try
            {
                //
                // Obligar la captura de las fechas de consulta.
                //

                if (string.IsNullOrEmpty(this.txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaDesde.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(this.txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaHasta.Focus();
                    return false;
                }

                // Both dates are parsed with the current culture. The filter value, TerceroId and
                // the trailing false are passed through unchanged to the business layer.
                var claseInfo = Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarComprobantesPorTerceroPorFecha(FiltroSaldo.EnCeroConSaldo, TerceroId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), false);

                // The list instance is reused, so anything else holding a reference to it, such as
                // a report built earlier, sees it emptied here.
                _CuentasPorCobrar.Clear();
                foreach (var item in claseInfo)
                {
                    // Document row: its name fills NombreDocumento, which binds to the Doc/Venta
                    // column, and it carries the document's Saldo.
                    var facturavtaresult = new FacturasDebitosPagosCuentaPorCobrar()
                    {
                        CuentaPorCobrarId = item.CuentaPorCobrarId,
                        NombreDocumento = item.NombreDocumento,                     
                        TerceroIdentificacion = item.IdentificacionTercero,
                        TerceroNombre = item.NombreTercero,
                        FechaEmision = item.FechaEmision,
                        SerieNumero = item.SerieNumero,
                        Concepto = item.Concepto,
                        Referencia = item.Referencia,
                        Monto = item.Monto,
                        Saldo = item.Saldo,
                    };
                    _CuentasPorCobrar.Add(facturavtaresult);

                    // One extra payments query per document. Example: invoices A (one payment) and
                    // B (none) produce the rows A, A's payment, B.
                    var claseInfo1 = PagosCuentasPorCobrar.Get().ConsultarPorDebito( item.CuentaPorCobrarId);
                    foreach (var item1 in claseInfo1)
                    {
                    
                        // Payment row: the document name goes into NombreDocumentoPago, so it
                        // shows under Doc/Pago and leaves Doc/Venta empty. Concepto takes the
                        // payment's Referencia, and Saldo keeps its default value.
                        var pagosresult = new FacturasDebitosPagosCuentaPorCobrar()
                        {
                            CuentaPorCobrarId = item1.CuentaPorCobrarId,
                            NombreDocumentoPago = item1.NombreDocumento,
                            TerceroIdentificacion = item1.IdentificacionTercero,
                            TerceroNombre = item1.NombreTercero,
                            FechaEmision = item1.FechaEmision,
                            SerieNumero = item1.SerieNumero,
                            Concepto = item1.Referencia,
                            Referencia = item1.Referencia,
                            Monto = item1.Monto,
                        };

                        _CuentasPorCobrar.Add(pagosresult);
                    }
                }

                // The count includes payment rows, so the example above shows " 3 registro(s)
                // encontrados."
                iRegCount = _CuentasPorCobrar.Count;
                this.txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                // A fresh BindingSource forces the grid to rebind. List<T> raises no change
                // notifications, so the grid would not pick up the refill if it stayed bound to
                // the same source.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _CuentasPorCobrar;
                this.grdDetalle.DataSource = _BindingSource;

                // False means failed validation or an error; an empty result still returns true,
                // and Generar checks iRegCount for its "no results" message.
                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes Generar skip its no-results message, so the user sees only
                // this error.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
  
        /// <summary>
        /// Settings the busqueda proveedor.
        /// </summary>
        /// <param name="cadbus">The cadbus.</param>
        /// <param name="orden">The orden.</param>
        private void SettingBusquedaProveedor(string cadbus, int orden)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Buscar el proveedor y asignar resultado en la interface de consulta.
        /// </summary>
        /// <param name="cadbus">The cadbus.</param>
        /// <param name="orden">The orden.</param>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                //
                // Buscar el proveedor y asignar resultado en la interface de consulta.
                //
                var claseInfo = new Entidades.Tercero();

                // orden selects the lookup. With 0, cadbus must be numeric or Convert.ToInt32
                // throws into the catch below. With any value other than 0 to 3, the freshly
                // constructed non-null Tercero is kept and its values are copied into the form.
                switch (orden)
                {
                    case 0: claseInfo = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus)); break;
                    case 1: claseInfo = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus); break;
                    case 2: claseInfo = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus); break;
                    case 3: claseInfo = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus); break;
                }

                // A null lookup result keeps the previous selection and TerceroId unchanged.
                if (claseInfo != null)
                {
                    // The new filter only takes effect on the next ConsultarDetalle; the grid is
                    // not refreshed here.
                    TerceroId = claseInfo.TerceroId;
                    this.txtIdentificacion.Text = claseInfo.Identificacion;
                    this.txtNombreTercero.Text = claseInfo.Nombre;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Buscar datos según los criterios definidos por el usuario.
        /// </summary>
        private void Generar()
        {
            try
            {
                //
                // Actualizar el detalle de los comprobantes.
                //
                if (ConsultarDetalle() && iRegCount <= 0)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsqedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imprimir los comprobantes consultados.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                //
                // Imprimir datos comprobantes.
                //

                var ds = DataSetUtilities.ToDataSet(_CuentasPorCobrar);
                // The DataSet is built from _CuentasPorCobrar, not from the grid, so it holds both
                // document and payment rows of the last query. Before any query the list is empty.
                // The report path is relative and is handed to frmVisorReporte as is.
                var rpt = new frmVisorReporte(ds, @"Reportes\Cuentas Por Cobrar\rptCuentasPorCobrarFacturasDebitosPagosPorClientePorFecha.rdlc");
                rpt.ShowDialog();
                // Forms shown with ShowDialog are not disposed when closed, so the viewer is
                // disposed explicitly.
                rpt.Dispose();
                rpt = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Eliminar()
        {
            try
            {
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error ); 
            }
        }

        /// <summary>
        /// Imprimir el documento actual.
        /// </summary>
        private void ImprimirDocumento()
        {
            try
            {
            }
            catch (Exception)
            {
                // The exception detail is discarded, and only this fixed text is shown.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imprimir estado de cuenta de la cuenta por cobrar seleccionado.
        /// </summary>
        private void PrintEstadoCuenta()
        {
            try
            {
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error ); 
            }
        }

        /// <summary>
        /// Ver factura
        /// </summary>
        private void VerFactura()
        {
            try
            {
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error ); 
            }
            
        }
  
        /// <summary>
        /// Pagar factura
        /// </summary>
        private void PagarFactura()
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region Métodos Generados por el sistema.

        private void btnConsultarEstadoCuenta_Click(object sender, EventArgs e)
        {
         }

        private void rbtFechas_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets the range from January 1 of the current year to now; "01/01/" gives the
                // same date whether day or month comes first.
                System.DateTime fechaq = Convert.ToDateTime(System.DateTime.Now);
                string fecha = "01/01/" + fechaq.Year.ToString();
                this.txtFechaDesde.Text = Convert.ToString(fecha);
                // The upper bound gets DateTime.Now's full string, including the time of day,
                // unlike the short-date text used elsewhere.
                this.txtFechaHasta.Text = Convert.ToString(System.DateTime.Now);
                this.grpFechas.Visible = true;
                
                // Calls ConsultarDetalle directly, so an empty result shows no no-results message,
                // unlike Generar.
                ConsultarDetalle(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalir_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            try
            {
                // The current text is passed to the calendar, and the date it returns is written
                // back in short format.
                this.txtFechaDesde.Text = Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaHasta.Text = Calendario.Get().Show(this.txtFechaHasta.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGenerar_Click( object sender, EventArgs e )
        {
            Generar();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        /// <summary>
        /// Buscar Proveedor a partir de la selección de la consulta de terceros.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is opened modally for TipoTercero.Proveedor. On confirmation,
                // ValReturn is treated as an id and looked up with orden 0.
                var frmConsulta = new frmConsultaTercero(0, null, TipoTercero.Proveedor);
                frmConsulta.ShowDialog();
                if (frmConsulta.OkReturn)
                {
                    BuscarTercero(frmConsulta.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBorrarProveedor_Click(object sender, EventArgs e)
        {
            // Zero is the state this form labels as all third parties in the name box.
            this.TerceroId = 0;
            this.txtIdentificacion.Text = null;
            this.txtNombreTercero.Text = "Todos los proveedores...";           
        }

        private void tsiImprimir_Click(object sender, EventArgs e)
        {
            ImprimirDocumento();
        }

        private void grdDetalle_CellContextMenuStripNeeded( object sender, DataGridViewCellContextMenuStripNeededEventArgs e )
        {
            // Header cells report row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            // Making the right-clicked row current before the menu opens keeps menu actions on
            // that row. Column index 1 exists because the grid defines eight columns.
            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[ e.RowIndex ].Cells[ 1 ];
            this.grdDetalle.Select();
        }

        private void btnImprimirBalance_Click(object sender, EventArgs e)
        {
            PrintEstadoCuenta();
        }

        private void ContextMenuStrip_Opening( object sender, CancelEventArgs e )
        {
            try
            {
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error ); 
            }
        }

        private void tsiVerFactura_Click(object sender, EventArgs e)
        {
            VerFactura();
        }

        private void tsiPagarFactura_Click(object sender, EventArgs e)
        {
            PagarFactura();
        }

        private void cmbDocumentos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reruns the query without Generar's no-results message.
            ConsultarDetalle();
        }
  
        private void cmbEstados_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same as above, rerun without the no-results message.
            ConsultarDetalle();
        }

        private void mnuAnular_Click( object sender, EventArgs e )
        {
        }

        private void btnConsultarEstadoCuentaGeneral_Click( object sender, EventArgs e )
        {
        }
        #endregion

        #region anexos

        /// <summary>
        /// Shared by ConsultarDetalle, which fills it, by the grid binding and by Imprimir. The
        /// instance is created once and only cleared and refilled afterwards.
        /// </summary>
        public List<FacturasDebitosPagosCuentaPorCobrar> _CuentasPorCobrar = new List<FacturasDebitosPagosCuentaPorCobrar>();

        /// <summary>
        /// Replaced on every ConsultarDetalle so the grid rebinds to the refilled list.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        #endregion
    }
}
