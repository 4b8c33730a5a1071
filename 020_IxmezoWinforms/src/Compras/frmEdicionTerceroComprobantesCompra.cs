/*
 * Lets the user query purchase vouchers by document type, emission point and date range, pick a
 * supplier, and then change the supplier on the listed vouchers or generate their access keys. The
 * constructor fills the date boxes and both combo boxes. ConsultarDetalle runs the query into
 * _Compras and binds the grid through a fresh BindingSource; Generar, Guardar and
 * GenerarClavesAcceso all rely on it. Guardar needs TerceroId, which only BuscarTercero sets after
 * the lookup dialog in btnBuscar_Click. The fields iRegCount, _Compras and _BindingSource are
 * shared state overwritten by each query, and later actions read whatever the last query left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinFormsUI.Docking;

using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Tercero = Ixmezo.Entidades.Tercero;


namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionTerceroComprobantesCompra : DockContent
    {
        /// <summary>
        /// List read when the selected document value is 48, by marking, access-key generation and
        /// double-click.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> _RetencionesImpuestos;
        /// <summary>
        /// Row count of the last successful query; Generar and the grid double-click use it to
        /// detect an empty result.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// Rows of the last successful query, in the same order as the grid rows, so a grid row
        /// index is also an index into this list.
        /// </summary>
        public List<ComprobantesCompra> _Compras;
        /// <summary>
        /// Replaced by a new instance on every query, so anything holding the previous instance no
        /// longer drives the grid.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Supplier chosen through BuscarTercero; it stays 0 until one is found, and Guardar
        /// refuses to run while it is 0 or less.
        /// </summary>
        private int TerceroId = 0;

        #region Constructor

        /// <summary>
        /// Any failure in loading defaults or combo data is shown in a message box, and the form is
        /// still created.
        /// </summary>
        public frmEdicionTerceroComprobantesCompra()
        {
            try
            {
                // Must run first: the date boxes and combo boxes used below are created here.
                InitializeComponent();

                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                ConsultarDocumentos();
                ConsultarPuntosEmision();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region Métodos Privados


        /// <summary>
        /// Looks up a supplier by id, code, identification or name according to orden, then stores
        /// its id and shows "[identification] name" in the read-only text box. Only orden 0 is used
        /// here. With orden 0, a non-numeric cadbus makes Convert.ToInt32 throw, and the exception
        /// is shown as a message. An orden outside 0–3 leaves dr as a new Tercero, whose values are
        /// then copied as they are.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero dr = new Tercero();

                switch (orden)
                {
                    case 0: //ID
                        dr = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1: //CODIGO
                        dr = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(TipoTercero.Proveedor, cadbus);
                        break;
                    case 2: //IDENTIFICACION
                        dr = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(TipoTercero.Proveedor, cadbus);
                        break;
                    case 3: //NOMBRE
                        dr = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Proveedor, cadbus);
                        break;
                }

                this.TerceroId = dr.TerceroId;
                this.txtNombreProveedor.Text = "[" + dr.Identificacion + "] " + dr.Nombre;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the document combo to exactly three documents, fetched one by one, with Nombre
        /// shown and DocumentoId as the selected value.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> dr = new List<Documento>();
                // Each call keeps the first element of the returned list; an empty list throws,
                // the error is shown, and the combo stays unbound.
                dr.Add(Negocio.Sistema.Documentos.Get().Consultar(1)[0]);   //FACTURA
                dr.Add(Negocio.Sistema.Documentos.Get().Consultar(9)[0]);   //LIQUIDACION COMPRA
                dr.Add(Negocio.Sistema.Documentos.Get().Consultar(59)[0]);   //NOTAS DE DEBITO

                this.cboComprobantes.DataSource = dr;
                this.cboComprobantes.DisplayMember = "Nombre";
                this.cboComprobantes.ValueMember = "DocumentoId";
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
                // Emission points come from the establishment held in Variables; SelectedValue
                // then yields PuntoEmisionId.
                this.cboPuntosEmision.DataSource = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns false, after showing its own message, when a check fails or the query throws. It
        /// returns true after binding results, even when there are none. The checks run in this
        /// order: document, emission point, start date, end date. Only the date checks move focus
        /// to the empty box.
        /// </summary>
        private bool ConsultarDetalle()
        {
            int DocumentoId = 0;
            int PuntoEmisionId = 0;


            try
            {
                if (this.cboComprobantes.SelectedIndex >= 0)
                {
                    DocumentoId = Convert.ToInt32(cboComprobantes.SelectedValue);
                }

                if (DocumentoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                if (PuntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(this.txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(this.txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }


                // The date texts are parsed here with Convert.ToDateTime, so text that is not
                // empty but is not a valid date throws and ends in the catch below.
                _Compras = Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(PuntoEmisionId, DocumentoId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), false, "");
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _Compras;

              
                iRegCount = _Compras.Count;

                // The two retention columns are hidden after every query, so they never show for
                // the documents this query returns.
                grcTotalRetencionIVA.Visible = false;
                grcTotalretencionimpuestorenta_cri.Visible = false;


                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                grdDetalle.DataSource = _BindingSource;
                // Makes the grid read the list again, so values changed on existing items also
                // show up.
                _BindingSource.ResetBindings(false);

                // The change-supplier button is enabled only when the query returned rows; an
                // empty result still returns true, and Generar checks iRegCount.
                if (iRegCount > 0)
                {
                    btnGuardar.Enabled = true;
                }
                else
                {
                    btnGuardar.Enabled = false;
                }
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed query disables the change and reports no rows.
                btnGuardar.Enabled = false;
                return false;
            }

        }

        /// <summary>
        /// Sets Seleccionado on every item of the list that matches the selected document value,
        /// then refreshes the grid. Only values 48 and 9 are handled; for any other value nothing
        /// changes. SelectedValue is converted through ToString, so an empty combo throws and the
        /// error is shown.
        /// </summary>
        private void MarcarDesmarcar(Boolean seleccionado)
        {
            try
            {
                if (Convert.ToInt32(cboComprobantes.SelectedValue.ToString()) == 48)
                {
                    foreach (ComprobantesRetencionesImpuesto ITEM in _RetencionesImpuestos)
                    {
                        ITEM.Seleccionado = seleccionado;
                    }
                    _BindingSource.ResetBindings(false);
                }

                if (Convert.ToInt32(cboComprobantes.SelectedValue.ToString()) == 9)
                {
                    foreach (ComprobantesCompra ITEM in _Compras)
                    {
                        ITEM.Seleccionado = seleccionado;
                    }
                    _BindingSource.ResetBindings(false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the query; when rows come back, focus moves to the grid so the user can scroll it
        /// with the keyboard.
        /// </summary>
        private void Generar()
        {
            try
            {
                // ConsultarDetalle returns false only for failed validation or an error, after its
                // own message; the "no results" message is for zero rows alone.
                if (ConsultarDetalle() == false)
                    return;
                if (iRegCount <= 0)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Asks for confirmation, checks that a document and a supplier are chosen, and sends the
        /// whole _Compras list with TerceroId to ModificarTercero. It then queries again so the
        /// grid shows the stored result.
        /// </summary>
        private void Guardar()
        {
            try
            {

                int iDocumendoId = 0;

                // The DialogResult is compared by its name; answering No returns at once, and Yes
                // goes on.
                string mensaje = MessageBox.Show("¿Desea cambiar el terecero de estos comprobantes?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (mensaje == "No") return;

                if (this.cboComprobantes.SelectedIndex >= 0)
                {
                    iDocumendoId = Convert.ToInt32(cboComprobantes.SelectedValue);
                }

                if (iDocumendoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Works on the list from the last query, not on a new one built from the current
                // combo and date values.
                Negocio.Compras.Compras.Get().ModificarTercero(_Compras, TerceroId);

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ConsultarDetalle();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// After confirmation, generates access keys for the current list when the selected
        /// document value is 48 or 9. For any other value neither call runs, yet the success
        /// message and the new query still follow.
        /// </summary>
        private void GenerarClavesAcceso()
        {
            try
            {

                string mensaje = MessageBox.Show("¿Desea generara las claves de acceso de estos documentos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (mensaje == "No") return;

                //RETENCIONES
                if (Convert.ToInt32(cboComprobantes.SelectedValue.ToString()) == 48)
                {
                    Negocio.Compras.RetencionesImpuesto.Get().GenerarClaveAcceso(_RetencionesImpuestos);
                }

                //LIQUIDACIONES DE COMPRA
                if (Convert.ToInt32(cboComprobantes.SelectedValue.ToString()) == 9)
                {
                    Negocio.Compras.Compras.Get().GenerarClaveAcceso(_Compras);
                }

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ConsultarDetalle();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the retention as a modal dialog, so this form waits until it is closed.
        /// </summary>
        private void VerRetencion(int retencionImpuestoId)
        {

            try
            {
                frmConsultaRetencionImpuesto frm = new frmConsultaRetencionImpuesto(retencionImpuestoId);
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Opens the purchase as a modal dialog; errors from building or showing it are reported
        /// here.
        /// </summary>
        private void VerCompra(int compraId)
        {

            try
            {
                frmConsultaCompra frm = new frmConsultaCompra(compraId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos Control

        /// <summary>
        /// Opens the voucher of the current row. The first block stops when the last query returned
        /// no rows, so the index lookups below are never tried on an empty result.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (iRegCount <= 0) return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                //RETENCIONES
                if (Convert.ToInt32(cboComprobantes.SelectedValue.ToString()) == 48)
                {
                    // CurrentRow.Index is used as a list index; this relies on the grid rows being
                    // bound in list order.
                    VerRetencion(_RetencionesImpuestos[grdDetalle.CurrentRow.Index].RetencionImpuestoId);
                }
                // COMPRAS, LIQUIDACIONES DE COMPRA, NOTAS DE DEBITO
                else
                {
                    // Every document value except 48 takes this branch, so it covers all three
                    // documents offered in the combo.
                    VerCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
            txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            grpfechas.Visible = true;
        }

        /// <summary>
        /// The calendar starts from the current text, and the DateTime it returns is written back
        /// in short date format.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            DateTime _Fecha;
            _Fecha = Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text);
            txtFechaDesde.Text = _Fecha.ToShortDateString();

        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            DateTime _Fecha;
            _Fecha = Negocio.Winforms.Calendario.Get().Show(this.txtFechaHasta.Text);
            txtFechaHasta.Text = _Fecha.ToShortDateString();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0) return;
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }


        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }


        private void btnGenerarClavesAcceso_Click(object sender, EventArgs e)
        {
            GenerarClavesAcceso();
        }

        private void frmEdicionEstadoDocumentosComprobantesCompra_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the supplier lookup limited to suppliers; only when the user confirms is the
        /// returned value treated as an id and resolved through BuscarTercero with orden 0.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Winforms.frmConsultaTercero frm = new Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Proveedor);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


    }
}
