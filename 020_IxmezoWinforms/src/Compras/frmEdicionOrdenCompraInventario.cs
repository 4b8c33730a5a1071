/*
 * Edits a purchase order whose lines are warehouse products: a header with emission point, series,
 * number, date, supplier, payment form, warehouse, concept and notes, a grid of product lines, and
 * totals shown below. Every change goes through one OrdenCompra object, which holds the lines and
 * computes the totals. The form copies values into it, reads its totals back with MostrarTotal,
 * and refreshes the grid through a shared BindingSource. Grid editing runs through CellBeginEdit,
 * CellValidating and CellEndEdit, which share the Editando flag, and a product search with several
 * matches opens a popup list. Saving checks the header, copies it into the order, stores it,
 * prints it and clears the form for the next order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Compras;
using Ixmezo.Mensajes;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The form is built with a Modo. Insertar starts an empty order with automatic numbering. Any
    /// other mode enables the point, series and number fields so an existing order can be looked
    /// up. Valid and TabText come from the Edicion base. Callers should check Valid before showing
    /// the form, because the constructor sets it false when the purchase check or any loading step
    /// fails.
    /// </summary>
    public class frmEdicionOrdenCompraInventario : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// The single order model that every handler shares. It owns the Detalle line list bound to
        /// grdDetalle, the supplier, the numbering and all the totals. The form never computes
        /// amounts itself, so each call that changes the order is followed by MostrarTotal to copy
        /// the new totals into the labels.
        /// </summary>
        private Ixmezo.Negocio.Compras.OrdenCompra _OrdenCompra;
        /// <summary>
        /// Index of the first visible grid row, as last reported by a vertical scroll. It is read
        /// only to place the product popup under the row being edited.
        /// </summary>
        private int RowsScrolling;
        private int LineasDetalle;
        private System.Collections.ArrayList Series;
        /// <summary>
        /// True from CellBeginEdit until CellEndEdit. ValidarEntradaCelda also clears it just
        /// before it calls EndEdit. Product searches and numeric updates in ValidarEntradaCelda run
        /// only while it is true, so a validation the grid raises outside a user edit stops after
        /// the empty-value handling.
        /// </summary>
        private bool Editando;
        /// <summary>
        /// Raised by the grid's Click and MouseClick handlers and lowered by MouseUp. While it is
        /// raised, the next CellBeginEdit is cancelled and the flag is reset, so one raise blocks
        /// at most one edit.
        /// </summary>
        private bool IsDoubleClick;
        /// <summary>
        /// Set to true only when the user answers No in PreguntarGuardarCompra. Guardar resets it
        /// to false at its start.
        /// </summary>
        private bool Cancel;
        #region Tipos de Datos
        /// <summary>
        /// The same list object the payment combo is bound to, so cboFormasPago.SelectedIndex
        /// indexes it directly. Guardar relies on this when it hands the chosen entry to the order.
        /// </summary>
        List<FormaPago> _FormasPago = new List<FormaPago>();
        /// <summary>
        /// The list bound to the emission point combo. Guardar reads it by the combo's
        /// SelectedIndex. cboPuntosEmision_SelectedIndexChanged declares a local list with the same
        /// name, and that local list does not replace this field.
        /// </summary>
        List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        /// <summary>
        /// Result of the last product search started from ValidarEntradaCelda. grdProductos is
        /// bound to this list, so a row index in the popup picks the same product from it in
        /// SettingKeyDownProductos and grdProductos_MouseDoubleClick.
        /// </summary>
        private List<Ixmezo.Clases.Productos> _Productos;
        #endregion
        #region Variables Exportar Xml
        private string Uso = "";
        #endregion
        #region Enlace de Datos
        /// <summary>
        /// Sits between _OrdenCompra.Detalle and grdDetalle. ResetBindings(false) is called on it
        /// after the order changes line values in code, so the grid reads every row again.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        #endregion
        System.ComponentModel.IContainer components;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Ixmezo.Winforms.Controles.Button btnBuscaProveedor;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label11;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuCompra;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label13;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoNoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoExcentos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label Exentos;
        private Ixmezo.Winforms.Controles.Label txtDescuento;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.Label label5;
        public Ixmezo.Winforms.Controles.ComboBox cboTiposCompra;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.Label lblTipoProveedor;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
        private System.Windows.Forms.ToolStripMenuItem mnuUnificarTercero;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdProductos;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcStockDisponible;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Button btnEditarRegimen;
        private Ixmezo.Winforms.Controles.Label txtIVADiferenciado;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Clases.ColumnaLock grcTotal;

        public frmEdicionOrdenCompraInventario(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // The thread culture is set twice: first to the stock es-PE culture, then to an
                // es-PE copy whose short date is forced to day/month/year with a slash.
                // Convert.ToDateTime on txtFechaEmision uses the thread culture, and so do
                // ToShortDateString in ConfigurarCampos and btnCalendario_Click. This pattern must
                // therefore match the date box mask 00/00/0000, which puts the day first.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                //Configurar fecha local
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("es-PE", true);
                //Se definen las propiedades del formato en particular
                ci.DateTimeFormat.DateSeparator = "/";
                ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                //Se referencia el Formtado del CurrenType en el Thread actual
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                // The UI culture gets the same object, so formatting and parsing on this thread
                // agree.
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                // The order is created and given its mode before anything else, because
                // ConfigurarModos, ConfigurarTabText and ConsultarNumeracion all read
                // _OrdenCompra.Modo.
                _OrdenCompra = new Ixmezo.Negocio.Compras.OrdenCompra();
                _OrdenCompra.AsignarModo(modo);

                // When the purchase check fails, the constructor returns before
                // InitializeComponent. No control exists on such a form, so nothing else in the
                // class may be called on it.
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Compra();
                if (!Valid)
                    return;
                InitializeComponent();
                ConsultarPuntosEmision();
                ConsultarBodegas();
                // Points are loaded before warehouses, but the point handler selects the point's
                // warehouse in cboBodegas and loads the numbering. It can only do that once the
                // warehouse list is bound, so it is called here after ConsultarBodegas. During
                // binding the Tag guard had kept it from running.
                if (cboPuntosEmision.SelectedIndex >= 0)
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                ConsultarTipos();
                ConsultarFormasPago();
                // Selecting the first payment form fires cboFormasPago_SelectedIndexChanged. By
                // now its Tag is true, so the handler writes "Compra " plus the payment form's
                // name into the concept box. With an empty list, setting index 0 throws, and the
                // catch below marks the form invalid.
                cboFormasPago.SelectedIndex = 0;
                ConfigurarModos();
                ConfigurarColumnasDetalle();
                ConfigurarTabText(_OrdenCompra);
                // From here on, discounts come only from the lines; see
                // ActivarCalculoDescuentoDetalle.
                ActivarCalculoDescuentoDetalle();
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                // Convert.ToInt32 on a null SelectedValue returns 0, so with no emission points
                // the order gets point 0 instead of an exception.
                _OrdenCompra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));
            }
            catch (Exception ex)
            {
                // Any failure while loading leaves Valid false after the message, the same signal
                // a failed purchase check gives.
                Valid = false;
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Both modes bind the grid; they differ in what the user starts from. Insertar focuses the
        /// supplier name and leaves series and number disabled, as the designer set them. Any other
        /// mode enables the point, series and number and focuses the number, so the user can type
        /// an existing number and press Enter to load it through txtNumero_KeyDown.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_OrdenCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insertar))
            {
                this.ConsultarDetalle();
                txtNombreProveedor.Focus();
            }
            else
            {
                this.ConsultarDetalle();
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }
        }

        /// <summary>
        /// The price and discount columns take their decimal places from the cost-decimals
        /// parameter and override the designer's N4 and C4. With Numero_Decimales_Costos = 3, both
        /// become "N3", so 12.5 is shown as 12.500 with the culture's separators.
        /// </summary>
        private void ConfigurarColumnasDetalle()
        {
            grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
            grcDescuentoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
        }

        /// <summary>
        /// The parameter has the same name as the field and hides it, but the constructor passes
        /// the same object. In Insertar the order's Concepto starts as "Orden de Compra a ". The
        /// concept text box is filled separately, by the payment form handler.
        /// </summary>
        private void ConfigurarTabText(Ixmezo.Negocio.Compras.OrdenCompra _OrdenCompra)
        {
            if (_OrdenCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insertar))
            {
                this.TabText = "Agregar Orden de Compra";
                _OrdenCompra.Concepto = "Orden de Compra a ";
            }
            else
                this.TabText = "Modificar Orden de Compra";

        }

        /// <summary>
        /// Tag is false while DataSource, DisplayMember and ValueMember are assigned, because those
        /// assignments can raise SelectedIndexChanged. The handler casts Tag to bool and acts only
        /// when it is true, so it waits until SelectedValue holds a PuntoEmisionId. If the query
        /// throws, Tag stays false and the handler never acts.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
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
        /// Reads the series and number for the fixed document code 8 at the given point through
        /// ObtenerNumeracionSinActualizar. The series box always takes the point's series. The
        /// number box takes the fetched number only in Insertar; in other modes it takes the loaded
        /// order's own number.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento _NumeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(8, puntoEmisionId);
                txtSerie.Text = _NumeracionDocumento.Serie;
                if (_OrdenCompra.Modo.Equals(Negocio.Sistema.Modo.Insertar))
                    txtNumero.Text = _NumeracionDocumento.Numero.ToString();
                else
                    txtNumero.Text = _OrdenCompra.Numero.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The warehouse combo is disabled in the designer. The emission point handler sets its
        /// selection, and BuscarProducto and Guardar read that selection into BodegaId.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads purchase types into cboTiposCompra, shown by Nombre with TipoCompraId as the
        /// value.
        /// </summary>
        private void ConsultarTipos()
        {
            try
            {
                cboTiposCompra.DataSource = Ixmezo.Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
                cboTiposCompra.DisplayMember = "Nombre";
                cboTiposCompra.ValueMember = "TipoCompraId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a supplier already on the order, meaning TerceroId above 0. It opens the
        /// third-party editor in Modificar mode. When the editor returns OK, it reloads the
        /// supplier by the returned id with search order 0, so the boxes, type label and colour
        /// show the edited data.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if (Convert.ToInt32(_OrdenCompra.TerceroId) > 0)
                {
                    Ixmezo.Winforms.Sistema.frmEdicionTercero edicionTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Modificar, Convert.ToInt32(_OrdenCompra.TerceroId));
                    edicionTercero.ShowDialog();
                    if (edicionTercero.OkReturn)
                    {
                        this.BuscarTercero(edicionTercero.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On a match, Buscar fills _OrdenCompra from storage and ConfigurarCampos(1) copies it
        /// into the controls. With no match the form keeps what it was showing. Both nested catch
        /// blocks report an error the same way.
        /// </summary>
        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                //Consultar para Modificar
                try
                {
                    if (this._OrdenCompra.Buscar(documentoId, serie, numero))
                    {
                        this.ConfigurarCampos(1);

                    }
                }
                catch (Exception Exception)
                {
                    MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Assigning DataSource again makes the grid follow whatever list Detalle returns now. That
        /// is why this runs after loading an order, clearing the form, changing the supplier or
        /// changing the date.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _OrdenCompra.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns null when no warehouse is chosen or when the query throws. Otherwise it returns
        /// the matches for orden 1 (by code) or orden 2 (by name), queried with BodegaId, or an
        /// empty list for any other orden. The warehouse is read from the combo first, so BodegaId
        /// follows the warehouse that the emission point selected.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
                if (cboBodegas.SelectedIndex >= 0)
                {
                    this._OrdenCompra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (this._OrdenCompra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return null;
                }
                // Buscar por Codigo
                if (orden.Equals(1))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, this._OrdenCompra.BodegaId);
                }
                // Buscar por Nombre
                if (orden.Equals(2))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, this._OrdenCompra.BodegaId);
                }
                return _Productos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Uses the same Tag guard as ConsultarPuntosEmision, so the concept is not rewritten while
        /// the combo is still being bound.
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                cboFormasPago.Tag = false;
                _FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
                cboFormasPago.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets Cancel only on a No answer. DialogResult.No.ToString() is "No", so the string
        /// comparison matches that button.
        /// </summary>
        private void PreguntarGuardarCompra()
        {
            try
            {
                if (MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                {
                    Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The orden value goes to the order's own lookup. Callers pass 0 with an id returned by a
        /// dialog, 2 with the identification box and 3 with the name box. There are three outcomes.
        /// If a supplier is found, its data fills the form. If none is found but BuscarEnPadron and
        /// clienteId came back set, the third-party editor opens as a supplier and, on OK, the
        /// search runs again by that id. Otherwise the edit button is disabled.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                bool BuscarEnPadron = false;
                int clienteId = 0;
                if (this._OrdenCompra.BuscarTercero(cadbus, orden, ref BuscarEnPadron, ref clienteId) != null)
                {
                    //Buscar Proveedor
                    this.txtIdentificacion.Text = this._OrdenCompra.Tercero.Identificacion;
                    this.txtNombreProveedor.Text = this._OrdenCompra.Tercero.Nombre;
                    // Calling the payment handler rewrites the concept from the selected payment
                    // form whenever a supplier is loaded.
                    this.cboFormasPago_SelectedIndexChanged(this, null);
                    ConsultarDetalle();
                    // The type label shows the name of the first record Consultar returns for the
                    // supplier's TipoProveedorId, in parentheses.
                    this.lblTipoProveedor.Text = "(" + Ixmezo.Negocio.Sistema.TiposProveedor.Get().Consultar(_OrdenCompra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";
                    // These three supplier types turn the label red; every other type gets the
                    // default dark grey.
                    if (_OrdenCompra.TerceroProveedor.TipoProveedorId == (int)Negocio.Sistema.TipoProveedor.ProveedorExternoContribuyenteRimpe ||
                        _OrdenCompra.TerceroProveedor.TipoProveedorId == (int)Negocio.Sistema.TipoProveedor.LiquidacionCompraBienesYPrestacionDeServicios ||
                        _OrdenCompra.TerceroProveedor.TipoProveedorId == (int)Negocio.Sistema.TipoProveedor.Gasto)
                    {
                        lblTipoProveedor.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblTipoProveedor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                    }
                    this.txtConcepto.Focus();
                    btnModificarTercero.Enabled = true;
                }
                else if(BuscarEnPadron && clienteId > 0)
                {
                    Ixmezo.Winforms.Sistema.frmEdicionTercero edicionTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Modificar, clienteId);
                    edicionTercero.ConfigurarProveedor();
                    edicionTercero.ShowDialog();
                    if (edicionTercero.OkReturn)
                    {
                        this.BuscarTercero(clienteId.ToString(), 0);
                    }
                }
                else
                {
                    btnModificarTercero.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CurrentRow.Index addresses the matching Detalle line. That holds because every detail
        /// column is NotSortable and the grid adds no new-row line, so grid rows and list items
        /// stay in the same order. The status bar shows the product name only for lines flagged
        /// Seleccionado, and is cleared for others.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {

                if (_OrdenCompra.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
                    {
                        lblStatusGrid.Text = _OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 clears the order and the controls for a new document. orden 1 shows an order
        /// that Buscar has just loaded. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                //Limpiar Campos
                if (orden.Equals(0))
                {
                    _OrdenCompra.Limpiar();
                    // After Limpiar, the point handler runs again so the series, the next number
                    // and the point's warehouse are read again for the next document.
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    // The discount boxes are reset to "0.00" here, and MostrarTotal below writes
                    // the cleared order's values into them again.
                    txtDescuentoGravados.Text = "0.00";
                    txtDescuentoNoGravados.Text = "0.00";
                    txtDescuentoExcentos.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    // A new order goes back to the supplier identification. In the other modes the
                    // focus goes to the number, ready for the next lookup.
                    if (this._OrdenCompra.Modo == Ixmezo.Negocio.Sistema.Modo.Insertar)
                        txtIdentificacion.Focus();
                    else
                        txtNumero.Focus();
                }
                
                //Consultar
                if (orden.Equals(1))
                {
                    // Setting the point fires its handler, which rewrites txtSerie and, outside
                    // Insertar, txtNumero. The lines after this set both from the loaded order, so
                    // they must stay after this assignment.
                    cboPuntosEmision.SelectedValue = _OrdenCompra.PuntoEmisionId;
                    txtFechaEmision.Text = _OrdenCompra.FechaEmision.ToShortDateString();
                    txtSerie.Text = _OrdenCompra.Serie.ToString();
                    txtNumero.Text = _OrdenCompra.Numero.ToString();
                    txtConcepto.Text = _OrdenCompra.Concepto;
                    cboFormasPago.SelectedValue = _OrdenCompra.FormaPagoId;
                    txtImpuesto.Text = _OrdenCompra.IVA.ToString();
                    txtMiscelaneos.Text = _OrdenCompra.Miscelaneos.ToString();
                    txtNotas.Text = _OrdenCompra.Notas;
                    //Cargar Cliente
                    this.txtIdentificacion.Text = this._OrdenCompra.Tercero.Identificacion;
                    this.txtNombreProveedor.Text = this._OrdenCompra.Tercero.Nombre;
                    this.cboFormasPago.SelectedValue = this._OrdenCompra.FormaPagoId;
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings makes the grid read every loaded line again after the rebind.
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter is suppressed so the grid does not move down by itself; the cursor advances
        /// instead. F2 clears the line, F4 picks a VAT rate, F5 repaints, and F8 converts units.
        /// Enter, F2 and F4 are compared by KeyCode, so they also fire with Shift or Ctrl held. F5
        /// and F8 are compared by KeyData, so they fire only without modifiers.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                if (e.KeyCode == Keys.F4)
                {
                    Ixmezo.Winforms.Sistema.frmConsultaImpuestoValorAgregado frmConsultaImpuestoValorAgregado = new Ixmezo.Winforms.Sistema.frmConsultaImpuestoValorAgregado();
                    frmConsultaImpuestoValorAgregado.ShowDialog();
                    if (frmConsultaImpuestoValorAgregado.OkReturn)
                    {
                        // The VAT dialog returns the chosen id in ValReturn; it is parsed to int
                        // and applied to the current line, then the totals and grid are refreshed.
                        _OrdenCompra.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaImpuestoValorAgregado.ValReturn.ToString()));
                        MostrarTotal();
                        this._BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(System.Windows.Forms.Keys.F5))
                {
                    this._BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
                if (e.KeyData.Equals(System.Windows.Forms.Keys.F8))
                {
                    if (this._OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // Cantidad is nullable, and a null value's ToString() is empty, so a line
                        // with no quantity gets 1.00 before the conversion dialog opens.
                        if (string.IsNullOrEmpty(this._OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            this._OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }
                        // The dialog starts from the line's unit. On OK it sets the quantity first
                        // and then the unit cost, each through the order so the totals are
                        // recomputed. Refresh then repaints the row.
                        frmEdicionConversionUnidades edicionConversionUnidades = new frmEdicionConversionUnidades(this._OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].UnidadMedidaId);
                        edicionConversionUnidades.ShowDialog();
                        if (edicionConversionUnidades.OkReturn)
                        {
                            AsignarCantidad(edicionConversionUnidades.Cantidad);
                            AsignarPrecioUnitario(edicionConversionUnidades.CostoUnitario);
                            grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter closes the popup and puts the highlighted product on the current detail line,
        /// using the popup row index into _Productos. Tab and Escape close it and return focus to
        /// the grid. Other keys are left to the popup grid.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        this.pnlproductos.Visible = false;
                        this.AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab:
                        this.pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        this.pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 1 goes to the quantity cell of the current row. Orden 2 steps from quantity to
        /// price to VAT, and from any other column to the name cell of the next row. Orden 3 goes
        /// to the name cell of the current row. Column names are compared in lower case, so the
        /// casing of the designer names does not matter.
        /// </summary>
        private void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }
                if (Orden == 2)
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                    }
                    else if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcIVA"];
                    }
                    else
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcnombre"];
                    }
                }
                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnombre"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the order's figures into the labels; the form computes none of them itself. The
        /// taxed label adds Gravados and GravadosDiferenciado and rounds away from zero: 10.12 plus
        /// 0.005 gives 10.13, where banker's rounding would give 10.12. Only the first three labels
        /// are rounded. Errors are thrown again with their message, so the caller's catch shows
        /// them.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                txtGravados.Text = Math.Round(this._OrdenCompra.Gravados + this._OrdenCompra.GravadosDiferenciado, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(this._OrdenCompra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(this._OrdenCompra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentoGravados.Text = this._OrdenCompra.DescuentoGravados.ToString();
                txtDescuentoNoGravados.Text = this._OrdenCompra.DescuentoNoGravados.ToString();
                txtDescuentoExcentos.Text = this._OrdenCompra.DescuentoExcentos.ToString();
                txtDescuento.Text = this._OrdenCompra.Descuento.ToString();
                txtSubtotal.Text = this._OrdenCompra.Subtotal.ToString();
                txtMiscelaneos.Text = this._OrdenCompra.Miscelaneos.ToString();
                txtImpuesto.Text = this._OrdenCompra.IVA.ToString();
                txtIVADiferenciado.Text = this._OrdenCompra.IVADiferenciado.ToString();
                txtTotal.Text = this._OrdenCompra.Total.ToString();
                Mensaje.EnviarDisplay(this._OrdenCompra.Total.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks run in this order: a future date needs confirmation, Modificar needs a loaded
        /// order, then the warehouse, the payment form, the date, the supplier and the concept. The
        /// first failed check shows a message, focuses its control and returns before the order is
        /// touched. After that the header is copied in, and the order is processed, stored, printed
        /// and cleared.
        /// </summary>
        private void Guardar()
        {
            try
            {
                Entidades.FormaPago formaPago = new Entidades.FormaPago();
                Cancel = false;
                // The typed date is parsed with the thread culture and compared with the system
                // date. A No answer returns to the date box.
                if (Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    if (MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }
                     //Validar información antes de Guardar
                     if (_OrdenCompra.Modo == Ixmezo.Negocio.Sistema.Modo.Modificar)
                {
                    // In Modificar an order must have been loaded through txtNumero_KeyDown first;
                    // otherwise OrdenCompraId is still 0 or less.
                    if (_OrdenCompra.OrdenCompraId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                //Validar Bodega
                if (cboBodegas.SelectedIndex >= 0)
                {
                    this._OrdenCompra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (this._OrdenCompra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return;
                }
                //Validar Forma Pago
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    formaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }
                if (string.IsNullOrEmpty(this._OrdenCompra.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }
                //Validar Fecha
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }
                //Validar Proveedor
                if (this._OrdenCompra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreProveedor.Focus();
                    return;
                }
                //Validar Concepto
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }
                // The point and payment entries are taken from their lists by each combo's
                // SelectedIndex. With nothing selected, the index is -1, the list indexer throws,
                // and the catch below reports the error.
                this._OrdenCompra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                this._OrdenCompra.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                _OrdenCompra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // The number box is parsed with Convert.ToInt32. When manual numbering is off, the
                // box is disabled but still holds the number ConsultarNumeracion put there.
                _OrdenCompra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                _OrdenCompra.AsignarNumeracionManual(chkNumeracionManual.Checked);
                _OrdenCompra.AsignarConcepto(txtConcepto.Text);
                _OrdenCompra.AsignarNotas(txtNotas.Text);
                _OrdenCompra.AsignarRecibirProductos(true);

                // Procesar runs before storing. Guardar returns the stored id, which is written
                // back so ImprimirCompra prints the saved document.
                _OrdenCompra.Procesar();
                this._OrdenCompra.OrdenCompraId = Ixmezo.Negocio.Compras.OrdenesCompra.Get().Guardar(_OrdenCompra.Modo, _OrdenCompra);
                ImprimirCompra(this._OrdenCompra.OrdenCompraId);
                // After printing, ConfigurarCampos(0) clears the order and the form for the next
                // document, and Confirmada is then reset on that cleared order.
                Variables.ValidarIdentificacion = true;
                ConfigurarCampos(0);
                _OrdenCompra.AsignarConfirmada(false);
            }
            catch (Exception ex)
            {
                // Any failure in the save path sets ProcesarInventarioAutomaticamente before the
                // message is shown.
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints with code 8, the same code used for numbering and for looking orders up. Any
        /// printing error is replaced by a general message, and Guardar continues.
        /// </summary>
        private void ImprimirCompra(int compraId)
        {
            try
            {
                Reportes.frmImpresionComprobante frmImpresionComprobante = new Reportes.frmImpresionComprobante(8, compraId);
                frmImpresionComprobante.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Two sources are printed, each with code 48: a retention attached to the purchase, and a
        /// retention paid against the purchase's first account payable. From each list only the
        /// first entry is printed, and an empty list prints nothing.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                List<Ixmezo.Entidades.RetencionImpuesto> _RetencionesImpuesto = Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (_RetencionesImpuesto.Count > 0)
                {
                    Reportes.frmImpresionComprobante frmImpresionRetencion = new Reportes.frmImpresionComprobante(48, _RetencionesImpuesto[0].RetencionImpuestoId);
                    frmImpresionRetencion.ShowDialog();
                }
                List<Ixmezo.Entidades.CuentaPorPagar> _CuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (_CuentasPorPagar.Count > 0)
                {
                    List<Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar> _PagosRetencionImpuesto = Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(_CuentasPorPagar[0].CuentaPorPagarId);
                    if (_PagosRetencionImpuesto.Count > 0)
                    {
                        Reportes.frmImpresionComprobante frmImpresionComprobante = new Reportes.frmImpresionComprobante(48, _PagosRetencionImpuesto[0].RetencionImpuestoId);
                        frmImpresionComprobante.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the chain from the purchase to its first account payable, then to that account's
        /// first cash-book payment. It prints that cash-book entry with code 35, and stops quietly
        /// wherever a list is empty.
        /// </summary>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorPagar> _CuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (_CuentasPorPagar.Count > 0)
                {
                    List<Ixmezo.Clases.DetallePagosLibroCajaCuentaPorPagar> _PagosLibroCajaCuentaPorPagar = Ixmezo.Negocio.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(_CuentasPorPagar[0].CuentaPorPagarId);
                    if (_PagosLibroCajaCuentaPorPagar.Count > 0)
                    {
                        Reportes.frmImpresionComprobante frmImpresionComprobante = new Reportes.frmImpresionComprobante(35, _PagosLibroCajaCuentaPorPagar[0].LibroCajaId);
                        frmImpresionComprobante.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Walks every line of the first cash-book entry for the purchase. For each line paid by
        /// check, it looks up the bank-book entries of that line and prints the first one with code
        /// 13. The inner try reports a failed check print and goes on with the remaining lines.
        /// </summary>
        private void ImprimirCheque(int compraId)
        {
            try
            {
                List<Ixmezo.Entidades.LibroCaja> _LibrosCaja = Ixmezo.Negocio.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
                if (_LibrosCaja.Count > 0)
                {
                    List<Ixmezo.Clases.DetalleLibroCaja> _DetallesLibroCaja = Ixmezo.Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(_LibrosCaja[0].LibroCajaId);
                    foreach (Ixmezo.Clases.DetalleLibroCaja _DetalleLibroCaja in _DetallesLibroCaja)
                    {
                        if (_DetalleLibroCaja.MetodoPagoId == (int)Entorno.Constantes.METODOS_PAGO.CHEQUE)
                        {
                            try
                            {
                                List<Ixmezo.Entidades.LibroBanco> _LibrosBanco = Ixmezo.Negocio.Banco.LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(_DetalleLibroCaja.DetalleLibroCajaId);
                                if (_LibrosBanco.Count > 0)
                                {
                                    Reportes.frmImpresionComprobante frmImpresionComprobante = new Reportes.frmImpresionComprobante(13, _LibrosBanco[0].LibroBancoId);
                                    frmImpresionComprobante.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        

                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the current line inside the order, repaints the grid, and shows the totals
        /// without that line.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _OrdenCompra.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The line is cleared first so no amounts remain from the product it held before. The
        /// order receives the emission date along with the product. When the product has
        /// GestionarSeries "S", its quantity cell becomes read-only; either way the cursor lands on
        /// the quantity.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                this.LimpiarDetalle();
                this._OrdenCompra.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), producto);
                this.MostrarTotal();
                this._BindingSource.ResetBindings(false);
                grdDetalle.Select();
                if (_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }
                this.ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the order's own verdict on the quantity; false makes ValidarEntradaCelda skip
        /// the cursor move. If the order throws, the message is shown and true is returned.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool retorno = this._OrdenCompra.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);
                this.MostrarTotal();
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }
        
        /// <summary>
        /// Sets all three header discounts in the order to zero, shows the line discount and net
        /// columns, and makes the header discount boxes read-only. From then on a discount can only
        /// come from a line's SubtotalDescuento cell. The menu handler below runs the same steps.
        /// </summary>
        private void ActivarCalculoDescuentoDetalle()
        {
            try
            {
                _OrdenCompra.AsignarDescuentoGravados(0.00M);
                _OrdenCompra.AsignarDescuentoNoGravados(0.00M);
                _OrdenCompra.AsignarDescuentoExcentos(0.00M);
                grcSubtotalDescuento.Visible = true;
                grcSubtotalNeto.Visible = true;
                txtDescuentoGravados.ReadOnly = true;
                txtDescuentoNoGravados.ReadOnly = true;
                txtDescuentoExcentos.ReadOnly = true;
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the cost on the current line through the order, then shows the new totals.
        /// </summary>
        private void AsignarPrecioUnitario(decimal costoUnitario)
        {
            try
            {
                this._OrdenCompra.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Sets the discount of the current line through the order, then shows the new totals.
        /// </summary>
        private void AsignarSubtotalDescuento(decimal subtotalDescuento)
        {
            try
            {
                this._OrdenCompra.AsignarSubtotalDescuento(grdDetalle.CurrentRow.Index, subtotalDescuento);
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs for each cell the grid validates. First, empty numeric cells become zero. Then,
        /// during a user edit, the code and name columns start a product search, and quantity,
        /// price and discount are applied to the line. Typing 7 in the quantity of a product line
        /// works like this: Cantidad becomes 7, AsignarCantidad returns true, the grid is reset,
        /// and the closing block cancels validation, ends the edit and moves to the price cell.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object valor = e.FormattedValue;
                // Clearing quantity, price or discount on a row that holds a product stores zero and
                // not null, so the totals still have a number to add up; the price's and the
                // discount's cell in edit takes the zero too, so the grid does not write the empty text back.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad"))
                {
                    if (string.IsNullOrEmpty(valor.ToString()))
                    {
                        if (_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                            valor = "0.00";
                        }
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario"))
                {
                    if (string.IsNullOrEmpty(valor.ToString()))
                    {
                        if (_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                            valor = "0.00";
                            if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                        }
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcsubtotaldescuento"))
                {
                    if (string.IsNullOrEmpty(valor.ToString()))
                    {
                        if (_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento = 0.00M;
                            valor = "0.00";
                            if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                        }
                    }
                }
                // Nothing below runs outside a user edit or on an empty value. The empty cases for
                // quantity, price and discount have already been turned into "0.00" above, so those still go
                // on when the row is selected.
                if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString()))
                    return;
                // orden records what the edited column asks for: 1 searches by code, 2 by name,
                // and 3 means a numeric value was applied to the line.
                string cadena = null;
                int columna = grdDetalle.CurrentCell.ColumnIndex;
                int orden = 0;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    orden = 1;
                    cadena = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    orden = 2;
                    cadena = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad"))
                {
                    if (!string.IsNullOrEmpty(valor.ToString()))
                    {
                        orden = 3;
                        // Convert.ToDecimal parses with the thread culture. Text it cannot parse
                        // throws, and the catch at the end shows the message.
                        _OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());
                        // A false verdict leaves orden at 0, so neither the search block nor the
                        // closing cursor move runs for this cell.
                        if (this.AsignarCantidad(_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value) == false)
                        {
                            orden = 0;
                        }
                        else
                        {
                            this._BindingSource.ResetBindings(false);
                            // After the reset, the quantity cell is selected again and Editando is
                            // set again, so the closing block below still runs for this cell.
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            Editando = true;
                        }
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario"))
                {
                    if (!string.IsNullOrEmpty(valor.ToString()))
                    {
                        orden = 3;
                        _OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(valor.ToString());
                        this.AsignarPrecioUnitario(_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcsubtotaldescuento"))
                {
                    if (!string.IsNullOrEmpty(valor.ToString()))
                    {
                        orden = 3;
                        _OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento = Convert.ToDecimal(valor.ToString());
                        this.AsignarSubtotalDescuento(_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento.Value);
                    }
                }
                if (Editando.Equals(true))
                {
                    if (orden.Equals(1) || orden.Equals(2))
                    {
                        // BuscarProducto uses the warehouse that is currently selected, so the
                        // same text can match different products after the emission point changes.
                        _Productos = this.BuscarProducto(orden, cadena);
                        if (_Productos.Count <= 0)
                        {
                            // With no match, the line is cleared and validation is cancelled.
                            // Editando is cleared before EndEdit, so a validation raised again
                            // stops at the early return.
                            this.LimpiarDetalle();
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // A single match fills the line straight away and puts the cursor on
                            // its quantity, with the same series rule for the quantity cell as
                            // AsignarProducto.
                            if (_Productos.Count.Equals(1))
                            {
                                AsignarProducto(_Productos[0]);
                                grdDetalle.EndEdit();
                                ConfigurarCursorDetalle(1);
                                e.Cancel = true;
                                Editando = false;
                                if (_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                {
                                    grcCantidad.ReadOnly = true;
                                }
                                else
                                {
                                    grcCantidad.ReadOnly = false;
                                }
                            }
                            //Si existe mas de un producto
                            if (_Productos.Count > 1)
                            {
                                // With several matches, the edit is closed and the popup grid,
                                // bound to the results, takes focus. The choice is finished by
                                // Enter or a double click in the popup.
                                e.Cancel = true;
                                Editando = false;
                                grdDetalle.EndEdit();
                                // The popup is placed just under the edited row: 18 + grid top +
                                // header height + (visible row offset × row height, 22 pixels).
                                // With the grid at top 79, a 35-pixel header, row 7 and 3 rows
                                // scrolled, top = 18 + 79 + 35 + 4 × 22 = 220.
                                int top = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                                pnlproductos.Top = top;
                                pnlproductos.Visible = true;
                                grdProductos.DataSource = _Productos;
                                grdProductos.Focus();
                                grdProductos.Select();
                            }
                        }
                    }
                }
                // A numeric value applied during the edit closes the cell and moves the cursor on
                // with orden 2: quantity to price, price to VAT.
                if (Editando.Equals(true) && orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Attached to every editing control, it filters keys only in the quantity, price and
        /// unit-discount columns. Digits and punctuation such as '.', ',' and '-' pass, and so does
        /// backspace, which is code 8. Any other key is marked Handled and dropped: typing 'x' is
        /// ignored, while '5' or backspace reach the cell.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcdescuentounitario"))
                {
                    if (!char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    {
                        int tecla = (int)e.KeyChar;
                        if (!tecla.Equals(8))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }

                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!char.IsDigit(e.KeyChar))
                    {
                        int tecla = (int)e.KeyChar;
                        if (!tecla.Equals(8))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When Tag is true, the concept is rebuilt from the payment form's display text. It is
        /// also called directly after a supplier or date change, so a concept typed by hand is
        /// replaced at those moments.
        /// </summary>
        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboFormasPago.Tag)
            {
                txtConcepto.Text = "Compra " + cboFormasPago.Text;
            }
        }

        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                this.ActivarCalculoDescuentoDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                this.SettingKeyDownDetalle(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                this.ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The flag check cancels one edit after a click. Otherwise Editando is raised, and
        /// starting an edit on the code or name column clears the line first. The search in
        /// ValidarEntradaCelda then fills an empty row, and the totals drop that line's amounts at
        /// once.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                Editando = true;
                // Ingresar Codigo del Producto
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the window in which ValidarEntradaCelda searches or applies values.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownProductos(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// The search dialog is limited to suppliers. On OK, the returned id is loaded with order
        /// 0, the same path used after editing a supplier.
        /// </summary>
        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Clases.TipoTercero.Proveedor);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    this.BuscarTercero(frmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The calendar opens on the current text. The chosen date goes to the order, and then the
        /// concept, grid and totals are refreshed, as when the date box is validated.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                this._OrdenCompra.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                this.cboFormasPago_SelectedIndexChanged(this, null);
                this.ConsultarDetalle();
                this.MostrarTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A double click in the popup does the same as Enter: it hides the popup and assigns the
        /// current product.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                this.AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid can show the same editing control again for later cells. Removing the handler
        /// before adding it keeps exactly one subscription, so a key is not filtered twice.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches suppliers with order 3, passing the name text; other keys type normally.
        /// </summary>
        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaving the popup hides it and returns focus to the detail grid, so the popup never
        /// stays open behind other controls.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The popup offset subtracts this value from the row index, so only the vertical
                // scroll, which reports the first visible row, is kept.
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The header turns blue with white text while the grid has focus; Leave sets the inactive
        /// colours back.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This and grdDetalle_Click raise the flag, and MouseUp lowers it again.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each move shows the product name of the line and locks the quantity when its product has
        /// series. An empty GestionarSeries leaves ReadOnly as the previous line set it.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.MostrarInformacionProducto();
                if(_OrdenCompra.Detalle.Count > 0)
                {
                    if(!string.IsNullOrEmpty(_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        // Si el producto gestiona series, no permite modificar la cantidad.
                        if (_OrdenCompra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            IsDoubleClick = true;
        }

        /// <summary>
        /// Cancels the failed value and shows the exception's message in place of the grid's
        /// default error dialog.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Opens an empty third-party editor set up as a supplier. The editor may report Valid
        /// false, and then nothing is shown. On OK, the new supplier is loaded by its id.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero frmEdicionTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Insertar, 0, Clases.TipoTercero.Proveedor);
                if (frmEdicionTercero.Valid)
                {
                    frmEdicionTercero.ShowDialog();
                    if (frmEdicionTercero.OkReturn)
                    {
                        this.BuscarTercero(frmEdicionTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches suppliers with order 2, passing the identification text.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only Modificar looks orders up: code 8, the series and the parsed number. Text that is
        /// not a number makes Convert throw, and the catch reports it.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    if (this._OrdenCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                    {
                        this.BuscarCompra(8, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// This handler and the three below it only show the order's current totals again.
        /// </summary>
        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ConfigurarCursorDetalle(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {

        }

        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a new order lets the user type its own number; the other modes keep the number box
        /// as ConfigurarModos left it.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_OrdenCompra.Modo == Ixmezo.Negocio.Sistema.Modo.Insertar)
                txtNumero.Enabled = chkNumeracionManual.Checked;

        }

        /// <summary>
        /// Guarded by Tag like the payment handler. It reads the selected point, takes the
        /// warehouse of the first record returned, selects it in the disabled warehouse combo, and
        /// then loads that point's series and number.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                List<PuntoEmision> _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().Consultar(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                cboBodegas.SelectedValue = _PuntosEmision[0].BodegaId;
                this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            // Changing the date re-sends it to the order, then rebuilds the concept and the
            // totals. Convert throws on an incomplete mask, and the catch shows the error.
            try
            {
                _OrdenCompra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                cboFormasPago_SelectedIndexChanged(this, null);
                this.ConsultarDetalle();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the editor only when a supplier is on the order, as ModificarTercero checks.
        /// </summary>
        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            this.ModificarTercero();
        }

        /// <summary>
        /// Does nothing without a supplier. It looks up the third parties whose identification
        /// matches the current one, and needs at least two. The first two records are passed to the
        /// unify dialog, and any others are ignored.
        /// </summary>
        private void mnuUnificarTercero_Click(object sender, EventArgs e)
        {
            if (_OrdenCompra.TerceroId > 0)
            {
                List<Entidades.Tercero> _Terceros = Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(_OrdenCompra.Tercero.Identificacion);
                if (_Terceros.Count > 1)
                {
                    Ixmezo.Winforms.Sistema.frmUnificarTercero frmUnificarTercero = new Ixmezo.Winforms.Sistema.frmUnificarTercero(_Terceros[0].TerceroId, _Terceros[1].TerceroId);
                    frmUnificarTercero.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Solo se puede unificar registros que tengan un contador igual o mayor a 2.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the regime editor for the current supplier id. On OK, the supplier is loaded again
        /// so the type label and colour follow the change.
        /// </summary>
        private void btnEditarRegimen_Click(object sender, EventArgs e)
        {
            try
            {
                Formularios.Base frmEdicionRegimen;
                frmEdicionRegimen = new Ixmezo.Winforms.Sistema.frmEdicionRegimenTercero(Convert.ToInt32(_OrdenCompra.TerceroId));
                frmEdicionRegimen.ShowDialog();
                if (frmEdicionRegimen.OkReturn)
                {
                    this.BuscarTercero(_OrdenCompra.TerceroId.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAgregarRetencion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The components container holds the NumericBox controls created with it, so disposing it
        /// releases them before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The other code relies on several settings made here. All detail
        /// columns are NotSortable and AllowUserToAddRows is false, so grid rows match Detalle by
        /// index. Edits start on a keystroke. Series, number and warehouse start disabled, and the
        /// product popup starts hidden. The column Name values are the strings the handlers compare
        /// in lower case.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscaProveedor = new Ixmezo.Winforms.Controles.Button();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuCompra = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarProveedor = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuUnificarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.cboFormasPago = new Ixmezo.Winforms.Controles.ComboBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.lblStatusGrid = new Ixmezo.Winforms.Controles.Label();
            this.txtNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtImpuesto = new Ixmezo.Winforms.Controles.Label();
            this.txtMiscelaneos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtDescuentoNoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtDescuentoExcentos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtExcentos = new Ixmezo.Winforms.Controles.Label();
            this.Exentos = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuento = new Ixmezo.Winforms.Controles.Label();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboTiposCompra = new Ixmezo.Winforms.Controles.ComboBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.lblTipoProveedor = new Ixmezo.Winforms.Controles.Label();
            this.btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            this.pnlproductos = new Ixmezo.Winforms.Controles.Panel();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcStockDisponible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.txtICE = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnEditarRegimen = new Ixmezo.Winforms.Controles.Button();
            this.txtIVADiferenciado = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDescuentoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIVA = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Clases.ColumnaLock();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.MenuStrip.SuspendLayout();
            this.pnlproductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            this.SuspendLayout();
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.Location = new System.Drawing.Point(621, 53);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(480, 20);
            this.txtConcepto.TabIndex = 4;
            this.txtConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConcepto_KeyDown);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(298, 25);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 5;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFechaEmision.Validated += new System.EventHandler(this.txtFechaEmision_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(298, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Location = new System.Drawing.Point(512, 26);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new System.Drawing.Size(509, 20);
            this.txtNombreProveedor.TabIndex = 2;
            this.txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProveedor_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(512, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Proveedor:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscaProveedor
            // 
            this.btnBuscaProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaProveedor.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaProveedor.ImagePadding = 2;
            this.btnBuscaProveedor.Location = new System.Drawing.Point(1027, 24);
            this.btnBuscaProveedor.Name = "btnBuscaProveedor";
            this.btnBuscaProveedor.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaProveedor.TabIndex = 7;
            this.btnBuscaProveedor.TabStop = false;
            this.btnBuscaProveedor.UseVisualStyleBackColor = true;
            this.btnBuscaProveedor.Click += new System.EventHandler(this.btnBuscaProveedor_Click);
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.ImagePadding = 2;
            this.btnCalendario.Location = new System.Drawing.Point(379, 23);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 6;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(561, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcNombreUnidad,
            this.grcCantidad,
            this.grcPrecioUnitario,
            this.grcDescuentoUnitario,
            this.grcIVA,
            this.grcSubtotal,
            this.grcSubtotalDescuento,
            this.grcSubtotalNeto,
            this.grcSubtotalIVA,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 79);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(1111, 379);
            this.grdDetalle.TabIndex = 6;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompra});
            this.MenuStrip.Location = new System.Drawing.Point(5, 5);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(1102, 24);
            this.MenuStrip.TabIndex = 70;
            this.MenuStrip.Text = "MenuStrip";
            this.MenuStrip.Visible = false;
            // 
            // mnuCompra
            // 
            this.mnuCompra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarProveedor,
            this.mnuUnificarTercero,
            this.mnuGuardar});
            this.mnuCompra.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.mnuCompra.MergeIndex = 0;
            this.mnuCompra.Name = "mnuCompra";
            this.mnuCompra.Size = new System.Drawing.Size(60, 20);
            this.mnuCompra.Text = "&Archivo";
            // 
            // mnuAgregarProveedor
            // 
            this.mnuAgregarProveedor.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarProveedor.MergeIndex = 0;
            this.mnuAgregarProveedor.Name = "mnuAgregarProveedor";
            this.mnuAgregarProveedor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.mnuAgregarProveedor.Size = new System.Drawing.Size(200, 22);
            this.mnuAgregarProveedor.Text = "Agregar Tercero";
            this.mnuAgregarProveedor.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuUnificarTercero
            // 
            this.mnuUnificarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuUnificarTercero.MergeIndex = 1;
            this.mnuUnificarTercero.Name = "mnuUnificarTercero";
            this.mnuUnificarTercero.Size = new System.Drawing.Size(200, 22);
            this.mnuUnificarTercero.Text = "Unificar Tercero";
            this.mnuUnificarTercero.Click += new System.EventHandler(this.mnuUnificarTercero_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 4;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.mnuGuardar.Size = new System.Drawing.Size(200, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // cboFormasPago
            // 
            this.cboFormasPago.AutoTab = false;
            this.cboFormasPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormasPago.FormattingEnabled = true;
            this.cboFormasPago.Location = new System.Drawing.Point(244, 52);
            this.cboFormasPago.Name = "cboFormasPago";
            this.cboFormasPago.Size = new System.Drawing.Size(175, 21);
            this.cboFormasPago.TabIndex = 89;
            this.cboFormasPago.TabStop = false;
            this.cboFormasPago.SelectedIndexChanged += new System.EventHandler(this.cboFormasPago_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(194, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 90;
            this.label11.Text = "F. Pago:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(407, 26);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(100, 20);
            this.txtIdentificacion.TabIndex = 1;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegistroTributario_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(407, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 96;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatusGrid
            // 
            this.lblStatusGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusGrid.BackColor = System.Drawing.SystemColors.Info;
            this.lblStatusGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGrid.ForeColor = System.Drawing.Color.Black;
            this.lblStatusGrid.Location = new System.Drawing.Point(-1, 461);
            this.lblStatusGrid.Name = "lblStatusGrid";
            this.lblStatusGrid.Size = new System.Drawing.Size(1112, 20);
            this.lblStatusGrid.TabIndex = 130;
            this.lblStatusGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtNoGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.Location = new System.Drawing.Point(401, 558);
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.Size = new System.Drawing.Size(70, 20);
            this.txtNoGravados.TabIndex = 181;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGravados.Location = new System.Drawing.Point(326, 561);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(70, 13);
            this.lblNoGravados.TabIndex = 180;
            this.lblNoGravados.Text = "No Gravados";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.Location = new System.Drawing.Point(401, 532);
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.Size = new System.Drawing.Size(70, 20);
            this.txtGravados.TabIndex = 179;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGravados.Location = new System.Drawing.Point(329, 536);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(53, 13);
            this.lblGravados.TabIndex = 178;
            this.lblGravados.Text = "Gravados";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(803, 556);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(70, 20);
            this.txtSubtotal.TabIndex = 177;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(751, 560);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(46, 13);
            this.lblSubtotal.TabIndex = 176;
            this.lblSubtotal.Text = "Subtotal";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImpuesto.BackColor = System.Drawing.SystemColors.Info;
            this.txtImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtImpuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuesto.ForeColor = System.Drawing.Color.Black;
            this.txtImpuesto.Location = new System.Drawing.Point(928, 532);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.Size = new System.Drawing.Size(70, 20);
            this.txtImpuesto.TabIndex = 174;
            this.txtImpuesto.Text = "0.00";
            this.txtImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMiscelaneos
            // 
            this.txtMiscelaneos.AllowNegative = true;
            this.txtMiscelaneos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMiscelaneos.AutoSelectText = true;
            this.txtMiscelaneos.AutoTab = true;
            this.txtMiscelaneos.BackColor = System.Drawing.Color.White;
            this.txtMiscelaneos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMiscelaneos.EnterFocusColor = System.Drawing.Color.White;
            this.txtMiscelaneos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMiscelaneos.ForeColor = System.Drawing.Color.Black;
            this.txtMiscelaneos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMiscelaneos.Location = new System.Drawing.Point(1039, 533);
            this.txtMiscelaneos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMiscelaneos.Name = "txtMiscelaneos";
            this.txtMiscelaneos.NumericPrecision = 50;
            this.txtMiscelaneos.NumericScaleOnFocus = 2;
            this.txtMiscelaneos.NumericScaleOnLostFocus = 2;
            this.txtMiscelaneos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMiscelaneos.Size = new System.Drawing.Size(70, 20);
            this.txtMiscelaneos.TabIndex = 7;
            this.txtMiscelaneos.TabStop = false;
            this.txtMiscelaneos.Text = "0.00";
            this.txtMiscelaneos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiscelaneos.ZeroIsValid = true;
            this.txtMiscelaneos.TextChanged += new System.EventHandler(this.txtMiscelaneos_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(1039, 557);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(70, 20);
            this.txtTotal.TabIndex = 170;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1002, 560);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 168;
            this.label2.Text = "Total";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(895, 538);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 175;
            this.label23.Text = "IVA:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(999, 537);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 171;
            this.label12.Text = "Misc.:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(52, 487);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(1054, 40);
            this.txtNotas.TabIndex = 5;
            this.txtNotas.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 487);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 167;
            this.label7.Text = "Notas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(205, 25);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(69, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(202, 7);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 191;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(621, 535);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 199;
            this.label9.Text = "D/No Grav.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(476, 563);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 197;
            this.label13.Text = "D/Gravados";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentoGravados
            // 
            this.txtDescuentoGravados.AcceptsReturn = true;
            this.txtDescuentoGravados.AllowNegative = true;
            this.txtDescuentoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoGravados.AutoSelectText = true;
            this.txtDescuentoGravados.AutoTab = false;
            this.txtDescuentoGravados.BackColor = System.Drawing.Color.White;
            this.txtDescuentoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDescuentoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtDescuentoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDescuentoGravados.Location = new System.Drawing.Point(546, 558);
            this.txtDescuentoGravados.MaxLength = 9;
            this.txtDescuentoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDescuentoGravados.Name = "txtDescuentoGravados";
            this.txtDescuentoGravados.NumericPrecision = 50;
            this.txtDescuentoGravados.NumericScaleOnFocus = 2;
            this.txtDescuentoGravados.NumericScaleOnLostFocus = 2;
            this.txtDescuentoGravados.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuentoGravados.Size = new System.Drawing.Size(70, 20);
            this.txtDescuentoGravados.TabIndex = 201;
            this.txtDescuentoGravados.Text = "0.00";
            this.txtDescuentoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentoGravados.ZeroIsValid = true;
            this.txtDescuentoGravados.TextChanged += new System.EventHandler(this.txtDescuentoGravados_TextChanged);
            // 
            // txtDescuentoNoGravados
            // 
            this.txtDescuentoNoGravados.AcceptsReturn = true;
            this.txtDescuentoNoGravados.AllowNegative = true;
            this.txtDescuentoNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoNoGravados.AutoSelectText = true;
            this.txtDescuentoNoGravados.AutoTab = false;
            this.txtDescuentoNoGravados.BackColor = System.Drawing.Color.White;
            this.txtDescuentoNoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDescuentoNoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtDescuentoNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoNoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDescuentoNoGravados.Location = new System.Drawing.Point(690, 532);
            this.txtDescuentoNoGravados.MaxLength = 9;
            this.txtDescuentoNoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDescuentoNoGravados.Name = "txtDescuentoNoGravados";
            this.txtDescuentoNoGravados.NumericPrecision = 50;
            this.txtDescuentoNoGravados.NumericScaleOnFocus = 2;
            this.txtDescuentoNoGravados.NumericScaleOnLostFocus = 2;
            this.txtDescuentoNoGravados.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuentoNoGravados.Size = new System.Drawing.Size(56, 20);
            this.txtDescuentoNoGravados.TabIndex = 202;
            this.txtDescuentoNoGravados.Text = "0.00";
            this.txtDescuentoNoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentoNoGravados.ZeroIsValid = true;
            this.txtDescuentoNoGravados.TextChanged += new System.EventHandler(this.txtDescuentoNoGravados_TextChanged);
            // 
            // txtDescuentoExcentos
            // 
            this.txtDescuentoExcentos.AcceptsReturn = true;
            this.txtDescuentoExcentos.AllowNegative = true;
            this.txtDescuentoExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoExcentos.AutoSelectText = true;
            this.txtDescuentoExcentos.AutoTab = false;
            this.txtDescuentoExcentos.BackColor = System.Drawing.Color.White;
            this.txtDescuentoExcentos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDescuentoExcentos.EnterFocusColor = System.Drawing.Color.White;
            this.txtDescuentoExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoExcentos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDescuentoExcentos.Location = new System.Drawing.Point(688, 557);
            this.txtDescuentoExcentos.MaxLength = 9;
            this.txtDescuentoExcentos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDescuentoExcentos.Name = "txtDescuentoExcentos";
            this.txtDescuentoExcentos.NumericPrecision = 50;
            this.txtDescuentoExcentos.NumericScaleOnFocus = 2;
            this.txtDescuentoExcentos.NumericScaleOnLostFocus = 2;
            this.txtDescuentoExcentos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuentoExcentos.Size = new System.Drawing.Size(56, 20);
            this.txtDescuentoExcentos.TabIndex = 204;
            this.txtDescuentoExcentos.Text = "0.00";
            this.txtDescuentoExcentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentoExcentos.ZeroIsValid = true;
            this.txtDescuentoExcentos.TextChanged += new System.EventHandler(this.txtDescuentoExcentos_TextChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(620, 561);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 203;
            this.label8.Text = "D/Excentos";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExcentos
            // 
            this.txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtExcentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtExcentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtExcentos.Location = new System.Drawing.Point(546, 532);
            this.txtExcentos.Name = "txtExcentos";
            this.txtExcentos.Size = new System.Drawing.Size(70, 20);
            this.txtExcentos.TabIndex = 206;
            this.txtExcentos.Text = "0.00";
            this.txtExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exentos
            // 
            this.Exentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exentos.AutoSize = true;
            this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exentos.Location = new System.Drawing.Point(487, 533);
            this.Exentos.Name = "Exentos";
            this.Exentos.Size = new System.Drawing.Size(51, 13);
            this.Exentos.TabIndex = 205;
            this.Exentos.Text = "Excentos";
            this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuento
            // 
            this.txtDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuento.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuento.ForeColor = System.Drawing.Color.Black;
            this.txtDescuento.Location = new System.Drawing.Point(82, 553);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.Size = new System.Drawing.Size(61, 20);
            this.txtDescuento.TabIndex = 208;
            this.txtDescuento.Text = "0.00";
            this.txtDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtDescuento.Visible = false;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(776, 534);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 207;
            this.label16.Text = "ICE";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(150, 25);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 209;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboBodegas
            // 
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.Enabled = false;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new System.Drawing.Point(71, 52);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(119, 21);
            this.cboBodegas.TabIndex = 210;
            this.cboBodegas.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(20, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 211;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTiposCompra
            // 
            this.cboTiposCompra.AutoTab = false;
            this.cboTiposCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposCompra.FormattingEnabled = true;
            this.cboTiposCompra.Location = new System.Drawing.Point(460, 53);
            this.cboTiposCompra.Name = "cboTiposCompra";
            this.cboTiposCompra.Size = new System.Drawing.Size(97, 21);
            this.cboTiposCompra.TabIndex = 214;
            this.cboTiposCompra.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(425, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 215;
            this.label14.Text = "Tipo:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(280, 28);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 323;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(7, 24);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(136, 21);
            this.cboPuntosEmision.TabIndex = 321;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(149, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 327;
            this.label10.Text = "Serie:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(8, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 13);
            this.label15.TabIndex = 326;
            this.label15.Text = "Punto Emisión:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTipoProveedor
            // 
            this.lblTipoProveedor.AutoSize = true;
            this.lblTipoProveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoProveedor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTipoProveedor.Location = new System.Drawing.Point(568, 10);
            this.lblTipoProveedor.Name = "lblTipoProveedor";
            this.lblTipoProveedor.Size = new System.Drawing.Size(0, 13);
            this.lblTipoProveedor.TabIndex = 337;
            this.lblTipoProveedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnModificarTercero
            // 
            this.btnModificarTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificarTercero.ImagePadding = 2;
            this.btnModificarTercero.Location = new System.Drawing.Point(1052, 24);
            this.btnModificarTercero.Name = "btnModificarTercero";
            this.btnModificarTercero.Size = new System.Drawing.Size(24, 24);
            this.btnModificarTercero.TabIndex = 339;
            this.btnModificarTercero.TabStop = false;
            this.btnModificarTercero.Text = "...";
            this.btnModificarTercero.UseVisualStyleBackColor = true;
            this.btnModificarTercero.Click += new System.EventHandler(this.btnModificarTercero_Click);
            // 
            // pnlproductos
            // 
            this.pnlproductos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlproductos.Controls.Add(this.grdProductos);
            this.pnlproductos.Location = new System.Drawing.Point(0, 78);
            this.pnlproductos.Name = "pnlproductos";
            this.pnlproductos.Size = new System.Drawing.Size(561, 183);
            this.pnlproductos.TabIndex = 69;
            this.pnlproductos.Visible = false;
            this.pnlproductos.Leave += new System.EventHandler(this.pnlProductos_Leave);
            // 
            // grdProductos
            // 
            this.grdProductos.AllowUserToAddRows = false;
            this.grdProductos.AllowUserToDeleteRows = false;
            this.grdProductos.AllowUserToResizeColumns = false;
            this.grdProductos.AllowUserToResizeRows = false;
            this.grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdProductos.ColumnHeadersHeight = 22;
            this.grdProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcStockDisponible});
            this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdProductos.Location = new System.Drawing.Point(0, 0);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.ReadOnly = true;
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.ShowCellToolTips = false;
            this.grdProductos.Size = new System.Drawing.Size(559, 181);
            this.grdProductos.TabIndex = 5;
            this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
            this.grdProductos.Leave += new System.EventHandler(this.grdProductos_Leave);
            this.grdProductos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdProductos_MouseDoubleClick);
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "codigo";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            this.grcCodigoProducto.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCodigoProducto.FillWeight = 120F;
            this.grcCodigoProducto.HeaderText = "Codigo";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "nombre";
            this.grcNombreProducto.FillWeight = 367F;
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            // 
            // grcStockDisponible
            // 
            this.grcStockDisponible.DataPropertyName = "StockDisponible";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcStockDisponible.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcStockDisponible.HeaderText = "Stock";
            this.grcStockDisponible.Name = "grcStockDisponible";
            this.grcStockDisponible.ReadOnly = true;
            this.grcStockDisponible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtICE
            // 
            this.txtICE.AllowNegative = true;
            this.txtICE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtICE.AutoSelectText = true;
            this.txtICE.AutoTab = true;
            this.txtICE.BackColor = System.Drawing.Color.White;
            this.txtICE.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtICE.EnterFocusColor = System.Drawing.Color.White;
            this.txtICE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtICE.ForeColor = System.Drawing.Color.Black;
            this.txtICE.LeaveFocusColor = System.Drawing.Color.White;
            this.txtICE.Location = new System.Drawing.Point(811, 533);
            this.txtICE.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtICE.Name = "txtICE";
            this.txtICE.NumericPrecision = 50;
            this.txtICE.NumericScaleOnFocus = 2;
            this.txtICE.NumericScaleOnLostFocus = 2;
            this.txtICE.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtICE.Size = new System.Drawing.Size(62, 20);
            this.txtICE.TabIndex = 341;
            this.txtICE.TabStop = false;
            this.txtICE.Text = "0.00";
            this.txtICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtICE.ZeroIsValid = true;
            this.txtICE.TextChanged += new System.EventHandler(this.txtICE_TextChanged);
            // 
            // btnEditarRegimen
            // 
            this.btnEditarRegimen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditarRegimen.ImagePadding = 2;
            this.btnEditarRegimen.Location = new System.Drawing.Point(1077, 24);
            this.btnEditarRegimen.Name = "btnEditarRegimen";
            this.btnEditarRegimen.Size = new System.Drawing.Size(24, 24);
            this.btnEditarRegimen.TabIndex = 342;
            this.btnEditarRegimen.TabStop = false;
            this.btnEditarRegimen.Text = "*";
            this.btnEditarRegimen.UseVisualStyleBackColor = true;
            this.btnEditarRegimen.Click += new System.EventHandler(this.btnEditarRegimen_Click);
            // 
            // txtIVADiferenciado
            // 
            this.txtIVADiferenciado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIVADiferenciado.BackColor = System.Drawing.SystemColors.Info;
            this.txtIVADiferenciado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIVADiferenciado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIVADiferenciado.ForeColor = System.Drawing.Color.Black;
            this.txtIVADiferenciado.Location = new System.Drawing.Point(925, 557);
            this.txtIVADiferenciado.Name = "txtIVADiferenciado";
            this.txtIVADiferenciado.Size = new System.Drawing.Size(70, 20);
            this.txtIVADiferenciado.TabIndex = 343;
            this.txtIVADiferenciado.Text = "0.00";
            this.txtIVADiferenciado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(879, 560);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 344;
            this.label18.Text = "IVA Dif:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "codigoProducto";
            this.grcCodigo.FillWeight = 70.56267F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 176.4067F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreUnidad
            // 
            this.grcNombreUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcNombreUnidad.FillWeight = 61.74233F;
            this.grcNombreUnidad.HeaderText = "Unidad";
            this.grcNombreUnidad.Name = "grcNombreUnidad";
            this.grcNombreUnidad.ReadOnly = true;
            this.grcNombreUnidad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcNombreUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCantidad.FillWeight = 61.74233F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            dataGridViewCellStyle7.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcPrecioUnitario.FillWeight = 61.74233F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcDescuentoUnitario
            // 
            this.grcDescuentoUnitario.DataPropertyName = "DescuentoUnitario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C4";
            this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcDescuentoUnitario.FillWeight = 60F;
            this.grcDescuentoUnitario.HeaderText = "Descuento";
            this.grcDescuentoUnitario.Name = "grcDescuentoUnitario";
            this.grcDescuentoUnitario.ReadOnly = true;
            this.grcDescuentoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuentoUnitario.Visible = false;
            // 
            // grcIVA
            // 
            this.grcIVA.DataPropertyName = "NombreImpuestoValorAgregado";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcIVA.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcIVA.FillWeight = 40F;
            this.grcIVA.HeaderText = "IVA";
            this.grcIVA.Name = "grcIVA";
            this.grcIVA.ReadOnly = true;
            this.grcIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "SubTotal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcSubtotal.FillWeight = 60F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.ReadOnly = true;
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotalDescuento
            // 
            this.grcSubtotalDescuento.DataPropertyName = "SubtotalDescuento";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcSubtotalDescuento.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcSubtotalDescuento.FillWeight = 60F;
            this.grcSubtotalDescuento.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuento.Name = "grcSubtotalDescuento";
            this.grcSubtotalDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalDescuento.Visible = false;
            // 
            // grcSubtotalNeto
            // 
            this.grcSubtotalNeto.DataPropertyName = "SubtotalNeto";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.grcSubtotalNeto.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcSubtotalNeto.FillWeight = 60F;
            this.grcSubtotalNeto.HeaderText = "Subtotal Neto";
            this.grcSubtotalNeto.Name = "grcSubtotalNeto";
            this.grcSubtotalNeto.ReadOnly = true;
            this.grcSubtotalNeto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalNeto.Visible = false;
            // 
            // grcSubtotalIVA
            // 
            this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcSubtotalIVA.FillWeight = 60F;
            this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
            this.grcSubtotalIVA.Name = "grcSubtotalIVA";
            this.grcSubtotalIVA.ReadOnly = true;
            this.grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmEdicionOrdenCompraInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 585);
            this.Controls.Add(this.txtIVADiferenciado);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.btnEditarRegimen);
            this.Controls.Add(this.txtICE);
            this.Controls.Add(this.btnModificarTercero);
            this.Controls.Add(this.lblTipoProveedor);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.cboTiposCompra);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.pnlproductos);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblStatusGrid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.cboFormasPago);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.btnBuscaProveedor);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDescuento);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtExcentos);
            this.Controls.Add(this.Exentos);
            this.Controls.Add(this.txtDescuentoExcentos);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDescuentoNoGravados);
            this.Controls.Add(this.txtDescuentoGravados);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtImpuesto);
            this.Controls.Add(this.txtMiscelaneos);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.MenuStrip);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCo;
            this.MainMenuStrip = this.MenuStrip;
            this.Name = "frmEdicionOrdenCompraInventario";
            this.TabText = "Compra";
            this.Text = "Compra de Orden";
            this.Load += new System.EventHandler(this.frmEdicionCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.pnlproductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
