/*
 * Lists remission vouchers for the selected point of issue, filtered by a number range or a date
 * range and optionally including annulled ones, and opens one in detail on double-click. The
 * constructor sets the thread culture, fills both combo boxes and then runs a first query, so the
 * combos must be bound before ConsultarDetalle reads their selections. ConsultarDetalle validates
 * the inputs, calls the business layer and stores the rows in _Remisiones, which the grid, the
 * double-click handler and the row colouring all index by row position. The two radio buttons
 * switch which filter panel is shown and reset its inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Remisiones
{
    public partial class frmConsultaComprobantesRemisiones : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Row count of the last query that ran; the double-click handler reads it to ignore clicks
        /// when the grid is empty.
        /// </summary>
        int iRegCount = 0;
        /// <summary>
        /// Rows of the last query, in the same order as the grid rows, so a grid row index is also
        /// an index into this list.
        /// </summary>
        public List<ComprobantesRemisiones> _Remisiones = new List<ComprobantesRemisiones>();
        /// <summary>
        /// Replaced by a new instance on every query that reaches the business layer; Generar
        /// compares references to tell whether a query actually ran.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// The same list object that is bound to cboPuntosEmision, so the combo's SelectedIndex
        /// also indexes this list, which CellFormatting relies on.
        /// </summary>
        public List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();

        #region "Constructor"
        public frmConsultaComprobantesRemisiones()
        {
            try
            {
                // The culture must be set before InitializeComponent and before any
                // ToShortDateString or Convert.ToDateTime call, so dates are written and parsed
                // day first as dd/MM/yyyy, matching the 00/00/0000 masks of the date boxes.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("es-PE", true);

                //cambiar separador de fecha
                ci.DateTimeFormat.DateSeparator = "/";
                ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                InitializeComponent();


                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();

                txtNumeroDesde.Text = "0";
                txtNumeroHasta.Text = "0";
                // Runs in this order because ConsultarDetalle reads SelectedValue from both combos
                // and returns false with a message if either is still empty.
                ConsultarDocumentos();
                ConsultarPuntosEmision();
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "Métodos"
        private void ConsultarDocumentos()
        {
            try
            {
                // The Nombre text is displayed and DocumentoId is the value that ConsultarDetalle
                // reads back through SelectedValue.
                cboComprobantes.DataSource = Ixmezo.Negocio.Sistema.Documentos.Get().ConsultarOrdenCodigo(7);
                cboComprobantes.DisplayMember = "Nombre";
                cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the DataSource is being assigned and true once DisplayMember
                // and ValueMember are set.
                cboPuntosEmision.Tag = false;
                // Only points of issue of the current establishment are loaded.
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the query ran and found at least one row; a failed validation,
        /// zero rows and a caught exception all return false.
        /// </summary>
        private bool ConsultarDetalle()
        {
            //trae el detalle
            try
            {

                //validando que la caja se haya seleccionado
                int iEstablecimientoId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // Despite the variable name, this is the selected point of issue's
                    // PuntoEmisionId, and it is the value passed to both queries.
                    iEstablecimientoId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }
                if (iEstablecimientoId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                int idocumentoid = 0;
                // The document type must be selected and positive or the query is skipped, but its
                // value is not one of the query arguments.
                if (cboComprobantes.SelectedIndex >= 0)
                {
                    idocumentoid = Convert.ToInt32(cboComprobantes.SelectedValue);
                }
                if (idocumentoid <= 0)
                {
                    MessageBox.Show("Seleccione un comprobante...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                //validando
                if (string.IsNullOrEmpty(txtNumeroDesde.Text) && rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtNumeroHasta.Text) && rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroHasta.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txtFechaDesde.Text) && rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text) && rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }

                if (rbtNumeros.Checked.Equals(true))
                {
                    // The number range is inclusive by argument order; the "0000000" text set when
                    // switching modes converts to 0.
                    _Remisiones = Ixmezo.Negocio.Remisiones.Remisiones.Get().ConsultarComprobantesPorNumero(iEstablecimientoId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
                }
                if (rbtFecha.Checked.Equals(true))
                {
                    // Convert.ToDateTime uses the thread culture set in the constructor, so text
                    // like 05/03/yyyy is read as day 5 of month 3.
                    _Remisiones = Ixmezo.Negocio.Remisiones.Remisiones.Get().ConsultarComprobantesPorFecha(iEstablecimientoId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
                }

                // A fresh BindingSource is created rather than reusing the old one, which is what
                // lets Generar detect that a query ran.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _Remisiones;
                iRegCount = _Remisiones.Count;

                txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                grdDetalle.DataSource = _BindingSource;
                // Rebinding forces the grid to refresh even if the new list holds the same number
                // of rows.
                _BindingSource.ResetBindings(false);

                if (iRegCount > 0)
                {
                    btnImprimir.Enabled = true;
                    return true;
                }
                else
                {
                    btnImprimir.Enabled = false;
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        private void Generar()
        {
            try
            {
                // False comes back both when validation stops the query and when it finds zero
                // rows; only a query that ran replaces the BindingSource, so only then is this
                // message shown.
                BindingSource bsAnterior = _BindingSource;
                if (ConsultarDetalle() == false)
                {
                    if (_BindingSource != bsAnterior)
                        MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // Moves focus to the grid so the user can browse the results with the
                    // keyboard.
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        #endregion

        #region "ControlEvent"

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The calendar starts from the box's current text, and its result is written back as a
            // short date in the dd/MM/yyyy culture.
            txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }
        #endregion

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            this.Generar();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Without this guard an empty result would make the index into _Remisiones fail.
                if (iRegCount <= 0) return;

                // Uses CurrentRow's position to pick the matching entry in _Remisiones and opens
                // its detail modally with this form as owner; the dialog is disposed as soon as it
                // closes.
                frmConsultaRemision frmCopmrobantesRemisiones = new frmConsultaRemision(_Remisiones[grdDetalle.CurrentRow.Index].RemisionId);
                frmCopmrobantesRemisiones.ShowDialog(this);
                frmCopmrobantesRemisiones.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so every toggle runs this body and the
        /// other button's handler; whichever of the two runs last decides which panel stays
        /// visible.
        /// </summary>
        private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
        {
            txtNumeroDesde.Text = "0000000";
            txtNumeroHasta.Text = "0000000";
            grpnumeros.Visible = true;
            grpfechas.Visible = false;
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime dateFecha = Convert.ToDateTime(System.DateTime.Now);
                // Builds the first day of the current month; for month 3 PadLeft gives "01/03/"
                // followed by the year.
                string sFechaDesde = "01/" + dateFecha.Month.ToString().PadLeft(2, '0') + "/" + dateFecha.Year.ToString();

                txtFechaDesde.Text = Convert.ToString(sFechaDesde);
                // The end of the range is the current moment, converted to text with the thread
                // culture.
                txtFechaHasta.Text = Convert.ToString(System.DateTime.Now);
                grpfechas.Visible = true;
                grpnumeros.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

         private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // CellFormatting can fire for row indexes the list does not cover (headers at -1,
                // or before any query), so this guard stops _Remisiones from being read out of range.
                if (e.RowIndex < 0 || _Remisiones == null || e.RowIndex >= _Remisiones.Count)
                    return;

                // Colouring happens only when the point of issue selected in the combo at drawing
                // time has ComprobantesElectronicos set to "S" in either case; its index is taken
                // from the combo because _PuntosEmision is the combo's DataSource.
                if (_Remisiones.Count > 0 && _PuntosEmision[cboPuntosEmision.SelectedIndex].ComprobantesElectronicos.ToUpper().Equals("S"))
                {
                    // A row is painted violet with black text when its state id is not one of 1,
                    // 2, 5, 6, 7, 8, 14, 15, 20 or 21; id 10 is outside that list and is named
                    // explicitly as well, so it is painted either way.
                    if ((_Remisiones[e.RowIndex].EstadoDocumentoId != 1 &&
                        _Remisiones[e.RowIndex].EstadoDocumentoId != 2 &&
                        _Remisiones[e.RowIndex].EstadoDocumentoId != 5 &&
                        _Remisiones[e.RowIndex].EstadoDocumentoId != 15 &&
                        _Remisiones[e.RowIndex].EstadoDocumentoId != 14 &&
                        _Remisiones[e.RowIndex].EstadoDocumentoId != 8 &&
                        _Remisiones[e.RowIndex].EstadoDocumentoId != 6 &&
                        _Remisiones[e.RowIndex].EstadoDocumentoId != 7 &&
                         _Remisiones[e.RowIndex].EstadoDocumentoId != 20 &&
                          _Remisiones[e.RowIndex].EstadoDocumentoId != 21) || _Remisiones[e.RowIndex].EstadoDocumentoId == 10)
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Black;
                        e.CellStyle.BackColor = System.Drawing.Color.Violet;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
  
    }
}
