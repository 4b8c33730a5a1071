/*
 * Runs a Windows Forms screen for entering or looking up a transfer of products from an origin
 * warehouse to a destination warehouse, where the destination list comes from a company picked at
 * run time. The constructor loads the lookups and binds the detail grid to the detail list of one
 * TransferenciaProducto business object, which holds all document data. Product lines are edited
 * in grdDetalle, and its CellValidating handler does the work: it looks products up by code or
 * name, opens a popup grid when several match, pushes quantity and cost into the business object
 * and moves the cursor on. The Editando, IsDoubleClick and RowsScrolling fields carry state
 * between grid events. Guardar checks the header, copies it into the business object, processes
 * and saves it with the chosen company, prints three vouchers and clears the lines for the next
 * entry. Most methods catch exceptions and show their message in a message box instead of passing
 * them on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Configuracion;
using Ixmezo.Winforms.Controles;
using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Editing form built on the shared Edicion base, whose TabText the constructor sets from the
    /// mode; document state lives in _TransferenciaProducto rather than in the controls.
    /// </summary>
    public class frmEdicionTransferenciaEmpresas : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Last product list returned by BuscarProducto; the same list is bound to grdProductos, so
        /// SettingKeyDownProductos can index it by the popup's current row.
        /// </summary>
        public List<Ixmezo.Clases.Productos> _Productos;
        public Modo Modo = Modo.Nuevo;
        public bool RegistroListo = false;
        public int idxColumn = 0;
        public bool KeyEnter = false;
        /// <summary>
        /// Vertical scroll value saved by grdDetalle_Scroll and subtracted from the row index when
        /// the product popup is placed under the edited row.
        /// </summary>
        public int RowsScrolling = 0;
        /// <summary>
        /// Holds the whole document: header values, mode, and OtroEgreso with its detail lines,
        /// warehouse, third party and total. Every edit on the form goes through it, and the grid
        /// binds to its detail list.
        /// </summary>
        private Ixmezo.Negocio.Inventario.TransferenciaProducto _TransferenciaProducto = new Ixmezo.Negocio.Inventario.TransferenciaProducto();
        /// <summary>
        /// Sits between grdDetalle and OtroEgreso.Detalle; after the business object changes a
        /// line, ResetBindings(false) is called so the grid shows the new values.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// True from CellBeginEdit until CellEndEdit; ValidarEntradaCelda does lookups only while
        /// it is true, and sets it false before calling EndEdit so the nested validation that
        /// EndEdit raises returns early.
        /// </summary>
        public bool Editando = false;
        /// <summary>
        /// Row index of the product popup, kept current by grdProductos_SelectionChanged.
        /// </summary>
        public int idxRowgrdProductos_ = 0;
        /// <summary>
        /// Row index of the units popup, kept current by grdUnidades_SelectionChanged.
        /// </summary>
        public int idxRowgrdUnidades_ = 0;
        /// <summary>
        /// Company chosen through btnBuscarEmpresa; its BaseDatos picks where destination
        /// warehouses are read from, and it is passed to the save call. Until a choice is made it
        /// is a freshly constructed Empresa, and the constructor queries destinations with it.
        /// </summary>
        public Empresa _Empresa = new Empresa();

        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.ComboBox cmbBodegasDestino;
        private Ixmezo.Winforms.Controles.ComboBox cmbBodegasOrigen;
        private DataGridViewEdicion grdProductos;
        private DataGridViewEdicion grdDetalle;
        public DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.ComboBox cmbNovedades;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox2;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label lblstatusgrid;
        private Ixmezo.Winforms.Controles.Panel pnlProductos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem documentoToolStripMenuItem;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.DataGridView grdUnidades;
        private Ixmezo.Winforms.Controles.Panel pnlgridunidades;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem guardarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        /// <summary>
        /// Set by a grid Click and cleared by the next MouseUp; if CellBeginEdit finds it set, it
        /// clears it and cancels that edit.
        /// </summary>
        public bool IsDoubleClick = false;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnfecha;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCostounitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stock_prd;
        private Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnBuscaTercero;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.CheckBox chkContabilizar;
        private Ixmezo.Winforms.Controles.Button btnBuscarEmpresa;
        public Ixmezo.Winforms.Controles.TextBox txtEmpresa;
        private Ixmezo.Winforms.Controles.Label label11;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Mode decides whether the form shows the next free number for a new document or lets the
        /// user type the number of a saved one.
        /// </summary>
        public frmEdicionTransferenciaEmpresas(Modo modo)
        {
            try
            {
                // Runs first, before any control or lookup is built.
                Parametros.Get().Consultar();
                // Must come before the emission-point lookup, because ConsultarNumeracion reads
                // the business object's Modo to choose which number to show.
                _TransferenciaProducto.AsignarModo(modo);
                // Controls are created here, so every binding and lookup below depends on this
                // call coming first.
                InitializeComponent();
                ConsultarDetalle();
                ConsultarBodegaOrigen();
                // Filled with the default _Empresa at start, and filled again by AsignarEmpresa
                // whenever a company is picked.
                ConsultarBodegaDestino();
                ConsultarNovedades();
                ConsultarPuntosEmision();
                // ConsultarPuntosEmision keeps Tag false while it binds, so the selection events
                // raised during binding skip the numbering query; this explicit call loads the
                // number for the point left selected once Tag is true.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                // Cost decimals come from parameters; with Numero_Decimales_Costos = 4 the format
                // is "N4", so 1234.5 shows as 1,234.5000. This replaces the designer's fixed
                // format.
                grcCostounitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos;
                
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                // Binding cmbNovedades raises SelectedIndexChanged, which copies the first
                // motive's name into the concept; these two lines clear both so a new form starts
                // blank.
                txtConcepto.Text = null;
                cmbNovedades.Text = null;
                // New documents take their number from the numbering query, so the box is locked;
                // in edit mode the user types a number and presses Enter to load it through
                // txtNumero_KeyDown.
                if (modo.Equals(Modo.Nuevo))
                {
                    TabText = "Agregar Transferencia";
                    txtNumero.Enabled = false;
                }
                else
                {
                    TabText = "Modificar Transferencia";
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
         /// <summary>
         /// Binds the emission points of the current establishment, ordered by code, with
         /// PuntoEmisionId as the value.
         /// </summary>
         private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is the ready flag read by cboPuntosEmision_SelectedIndexChanged. It stays
                // false until DisplayMember and ValueMember are set, so the handler never converts
                // a half-bound SelectedValue.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Fetches the numbering for the transfer document type at the given point. A new document
        /// shows that Numero; otherwise the loaded document's own number is shown, although the
        /// query still runs.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_TRANSFERENCIA_PRODUCTO, puntoEmisionId);
                if (_TransferenciaProducto.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {                    
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _TransferenciaProducto.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// orden picks the lookup: 0 by id (cadbus must parse as an int, else the FormatException
        /// is caught below), 1 by code, 2 by identification, 3 by name, searching Cliente-type
        /// third parties for 1 to 3. Enter in the identification box uses 2, Enter in the name box
        /// uses 3, and the search dialog uses 0.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(TipoTercero.Cliente, cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(TipoTercero.Cliente, cadbus);
                        break;
                    case 3:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Cliente, cadbus);
                        break;
                }
                // A null result means no match. On a match the id goes into the business object,
                // both text boxes are overwritten with the stored identification and name, and
                // focus moves to the concept.
                if (tercero != null)
                {
                    _TransferenciaProducto.AsignarTercero(tercero.TerceroId);
                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    txtConcepto.Focus();
                }
                else
                {
                    MessageBox.Show("Tercero no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// Binds the grid again through the binding source; called at start, after a save clears
        /// the lines, and after a saved document is loaded, so the grid follows OtroEgreso.Detalle.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _TransferenciaProducto.OtroEgreso.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // Keeps Tab from stopping on the grid when moving through the header fields.
                grdDetalle.TabStop = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ConsultarBodegaOrigen()
        {
            try
            {
                // Origin warehouses come from the current database, not from _Empresa, ordered by
                // code, with bodegaId as the value.
                cmbBodegasOrigen.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cmbBodegasOrigen.DisplayMember = "nombre";
                cmbBodegasOrigen.ValueMember = "bodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Builds one flat list of warehouses from every establishment returned for _Empresa's
        /// database, in the order they come back; it runs again each time a company is chosen.
        /// </summary>
        private void ConsultarBodegaDestino()
        {
            try
            {
                List<Bodega> listabodegasdestino = new List<Bodega>();
                List<Establecimiento> ListEstablecimientos = Ixmezo.Negocio.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(_Empresa.BaseDatos, Variables.Empresa.EmpresaId);
                foreach(var item in ListEstablecimientos)
                {
                    List<Bodega> bodegas = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo(item.EstablecimientoId);
                    foreach(var bodega in bodegas)
                    {
                        listabodegasdestino.Add(bodega);
                    }
                }
                // Binding a new list moves the selection to its first item, so a destination
                // picked before a company change is not kept. An empty list leaves SelectedIndex
                // at -1, which Guardar reports as a missing destination.
                cmbBodegasDestino.DataSource = listabodegasdestino;
                cmbBodegasDestino.DisplayMember = "nombre";
                cmbBodegasDestino.ValueMember = "bodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ConsultarNovedades()
        {
            try
            {
                // Only transfer-type motives are listed; picking one copies its name into the
                // concept through cmbNovedades_SelectedIndexChanged.
                cmbNovedades.DataSource = Ixmezo.Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoTransferencia();
                cmbNovedades.DisplayMember = "Nombre";
                cmbNovedades.ValueMember = "MotivoMovimientoInventarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Returns null when no origin warehouse is set, which callers read as "stop". Otherwise
        /// orden 1 searches by code and 2 by name, both limited to the origin warehouse; any other
        /// orden returns the previous _Productos unchanged.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {                
                // Copies the combo's warehouse into the business object first, because the product
                // search and stock are scoped by OtroEgreso.BodegaId.
                if (cmbBodegasOrigen.SelectedIndex >= 0) _TransferenciaProducto.AsignarBodegaOrigen(Convert.ToInt32(cmbBodegasOrigen.SelectedValue));
                if (_TransferenciaProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbBodegasOrigen.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _TransferenciaProducto.OtroEgreso.BodegaId); 
                }
                if (orden.Equals(2))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _TransferenciaProducto.OtroEgreso.BodegaId); 
                }
                return _Productos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }

        private void LimpiarDetalle()
        {
            try
            {
                // Clears only the line at the grid's current row in the business detail, then
                // shows the new total.
                _TransferenciaProducto.OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                CalcularTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Fills the current grid row from the chosen product. The emission date and origin
        /// warehouse go along, and the warning text here points to the average-cost lookup done
        /// with them.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                if (cmbBodegasOrigen.SelectedIndex >= 0) _TransferenciaProducto.AsignarBodegaOrigen(Convert.ToInt32(cmbBodegasOrigen.SelectedValue));
                if (_TransferenciaProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }
                // The date is parsed from the masked text; text that is not a valid date throws,
                // and the exception is shown by the catch below without changing the line.
                _TransferenciaProducto.OtroEgreso.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), _TransferenciaProducto.OtroEgreso.BodegaId, producto);
                // The business object changed the line directly, so the binding source is reset to
                // repaint the grid before the total is recalculated.
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                CalcularTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                // Passes the date and origin warehouse so the business object can work out the
                // line for the new quantity. With no origin selected, SelectedValue is null and
                // the ToString call throws, and the catch shows the message.
                _TransferenciaProducto.OtroEgreso.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cmbBodegasOrigen.SelectedValue.ToString()), cantidad);
                CalcularTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            try
            {
                // Cost is set straight on the current line with no date or warehouse, then the
                // footer total is refreshed.
                _TransferenciaProducto.OtroEgreso.AsignarCostoUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
                CalcularTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void CalcularTotal()
        {
            try
            {
                // Uses the default decimal ToString, so 12.5 shows as "12.5", while a reset writes
                // the fixed text "0.00".
                txtTotal.Text = _TransferenciaProducto.OtroEgreso.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // FormattedValue is the text being committed, not yet stored in the bound line.
                Object valor = e.FormattedValue;

                // A blank quantity on a selected line becomes zero, both in the model and in
                // valor, so the checks below see "0" and not an empty value. For example, clearing
                // a quantity during an edit leads to AsignarCantidad(0).
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && string.IsNullOrEmpty(valor.ToString()) && _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0;
                    valor = 0;
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && string.IsNullOrEmpty(valor.ToString()) && _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0;
                    valor = 0;
                }
                // Validation also runs when the user only moves between cells without editing, and
                // it runs again inside EndEdit; leaving here when Editando is false keeps those
                // passes from starting a lookup. An empty code or name cell is also ignored.
                if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString()))
                {
                    return;
                }

                string valorbusqueda = null;
                //Columnas del grdDetalle
                int colindex = grdDetalle.CurrentCell.ColumnIndex;
                // typesearch: 0 = no action, 1 = product by code, 2 = product by name, 3 = a
                // numeric cell already applied.
                int typesearch = 0;//0 = Entrada con Tab

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    typesearch = 1;  //1 = Busqueda por codigo
                    valorbusqueda = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    typesearch = 2; //2 = Busqueda por nombre
                    valorbusqueda = valor.ToString();
                }
                // The typed quantity is stored on the line and then passed again through
                // AsignarCantidad so the business object can recompute the line and total. Text
                // that Convert.ToDecimal cannot parse throws and is caught below.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(valor.ToString()))
                {
                    typesearch = 3;
                    _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());
                    AsignarCantidad(_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);

                }
                // Same flow for unit cost, ending in AsignarCostoUnitario.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !string.IsNullOrEmpty(valor.ToString()))
                {
                    typesearch = 3;
                    _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(valor.ToString());
                    AsignarCostoUnitario(_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.Value);
                }
                // For code or name cells, the typed text is the search string for the origin
                // warehouse's products.
                if (Editando.Equals(true) && (typesearch.Equals(1) || typesearch.Equals(2)))
                {
                    var productos = BuscarProducto(typesearch, valorbusqueda);
                    if (productos == null)
                    {
                        return;
                    }
                    if (productos.Count > 0)
                    {
                        // One match fills the row at once. Cancelling the validation keeps the
                        // grid from committing the typed text over the filled line, and clearing
                        // Editando before EndEdit makes the nested validation exit early. The
                        // cursor then moves to the quantity cell.
                        if (productos.Count.Equals(1))
                        {
                            AsignarProducto(productos[0]);
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            SettingCursorDetalle(1);
                            // A product with series ("S") makes the quantity column read-only. The
                            // setting applies to the whole column and stays until a product is
                            // assigned again.
                            if (_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }
                        // Several matches: the edit is closed the same way, and the list is shown
                        // in the popup grid under the edited row for the user to choose from with
                        // Enter.
                        if (productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // Places the picker just under the edited row. It uses the grid's
                            // 22-pixel rows, with RowsScrolling rows scrolled out of view. For
                            // example, with Top 100, header 35, row 5 and 2 rows scrolled: 18 +
                            // 100 + 35 + (5 - 2) * 22 = 219.
                            var res = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                            this.pnlProductos.Top = res;
                            this.pnlProductos.Visible = true;
                            grdProductos.DataSource = productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                    else
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // After a numeric cell is applied, the edit is closed and the cursor moves on:
                // from quantity to cost, or from cost to the code cell of the next row.
                if (Editando.Equals(true) && typesearch.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    SettingCursorDetalle(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Checks the header in a fixed order and stops at the first failure, with a message and
        /// focus on that field; nothing is written to the business object until all checks pass.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int bodegaOrigenId = 0, bodegaDestinoId = 0, motivoMovimientoId = 0, puntoEmisionId = 0;
                // DialogResult.ToString() gives "Yes" or "No", so comparing with "No" tells
                // whether the user declined.
                var vRespuesta = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (vRespuesta == "No")
                {
                    return;
                }

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                };
                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (cmbBodegasOrigen.SelectedIndex >= 0) bodegaOrigenId = Convert.ToInt32(cmbBodegasOrigen.SelectedValue);
                if (cmbBodegasDestino.SelectedIndex >= 0) bodegaDestinoId = Convert.ToInt32(cmbBodegasDestino.SelectedValue);
                if (cmbNovedades.SelectedIndex >= 0) motivoMovimientoId = Convert.ToInt32(cmbNovedades.SelectedValue);
                if (bodegaOrigenId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega de origen...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbBodegasOrigen.Focus();
                    return;
                }

                if (bodegaDestinoId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega de destino...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbBodegasDestino.Focus();
                    return;
                }
                // Origin and destination must have different ids; for example, origin 3 with
                // destination 3 is rejected.
                if (bodegaOrigenId == bodegaDestinoId)
                {
                    MessageBox.Show("Seleccione dos bodegas diferentes...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (motivoMovimientoId <= 0)
                {
                    MessageBox.Show("Seleccione un motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbNovedades.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                if (ValidaDetalle() == false)
                {
                    return;
                }

                // Header values are copied into the business object only here, after validation,
                // and Procesar runs after all of them are set.
                _TransferenciaProducto.AsignarPuntoEmision(puntoEmisionId);
                _TransferenciaProducto.AsignarMotivoMovimientoInventario(motivoMovimientoId);
                _TransferenciaProducto.AsignarBodegaOrigen(bodegaOrigenId);
                _TransferenciaProducto.AsignarBodegaDestino(bodegaDestinoId);
                _TransferenciaProducto.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _TransferenciaProducto.AsignarConcepto(txtConcepto.Text);
                _TransferenciaProducto.AsignarContabilizar(chkContabilizar.Checked);
                _TransferenciaProducto.AsignarNotas(txtNotas.Text);
                _TransferenciaProducto.Procesar();
                // Saves through the transfers service with the chosen company and gets back
                // voucher ids; the three prints below use indexes 0, 1 and 2.
                int[] comprobanteId = Ixmezo.Negocio.Inventario.TransferenciasProductos.Get().Guardar(_Empresa, _TransferenciaProducto);

                // Each print has its own try block, so one failure does not stop the other prints
                // or the reset. Imprimir catches its own errors, so these catches only see
                // failures in reading the id array.
                try
                {
                    Imprimir(66, comprobanteId[0]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                try
                {
                    Imprimir(3, comprobanteId[1]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de egreso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                try
                {
                    Imprimir(2, comprobanteId[2]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // Clears the lines, motive, notes and total for the next document; warehouses,
                // date and third party stay as they were.
                SettingCampos(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public bool ValidaDetalle()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        /// <summary>
        /// Enter, Tab and Escape all close the units popup and return focus to the detail grid
        /// without applying anything.
        /// </summary>
        private void SettingKeyDownUnidades(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlgridunidades.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Tab:
                        pnlgridunidades.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlgridunidades.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Orden 1 moves to the quantity cell of the same row, 2 moves from quantity to cost or
        /// from cost to the next row's code cell, and 3 moves to the code cell of the same row.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                //Cantidad
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }
                //CostoUnitar/CodigoProducto
                if (Orden == 2)
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        //De grcCantidad al grcCostoUnitario
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    }
                    else
                    {
                        //De grccostounitario al grcCodigoProducto de la otra fila
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                    }
                }
                //CodigoProducto
                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        

        /// <summary>
        /// Enter clears the current detail line, then fills it with the product at the popup's
        /// current row. This works because the popup shows the same list held in _Productos. Tab
        /// and Escape only close the popup.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlProductos.Visible = false;
                        LimpiarDetalle();
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                        // After the product is set, the cursor moves to the quantity cell, as it
                        // does for a single match.
                        SettingCursorDetalle(1);
                        break;
                    case Keys.Tab:
                        pnlProductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlProductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Key filter for the grid's editing control. In the quantity and cost columns it lets
        /// through only digits, punctuation (which covers '.', ',' and '-') and backspace (char 8).
        /// Other columns are not filtered.
        /// </summary>
        private void valid(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column is checked on each key press because the editing control can be
                // reused across columns.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad")
               || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == 8)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Only orden 0 does anything: it clears the motive, the detail lines, notes and total
        /// after a save, then puts focus on the motive.
        /// </summary>
        private void SettingCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    cmbNovedades.Text = null;
                    _TransferenciaProducto.OtroEgreso.LimpiarDetalle();
                    ConsultarDetalle();
                    txtTotal.Text = "0.00";
                    cmbNovedades.Focus();
                    txtNotas.Text = null;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Opens the voucher print form modally for a document type id and voucher id and disposes
        /// it when closed; any error is reported here and not passed on.
        /// </summary>
        private void Imprimir(int documentoId, int comprobanteId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(documentoId, comprobanteId);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Enter searches third parties by identification (orden 2).
        /// </summary>
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarTercero(this.txtIdentificacion.Text, 2);
            }
        }

        /// <summary>
        /// Enter searches third parties by name (orden 3).
        /// </summary>
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarTercero(this.txtNombreTercero.Text, 3);
            }
        }

        /// <summary>
        /// An edit that starts right after a grid Click with the flag still set is cancelled;
        /// otherwise the form is marked as editing so validation can run lookups.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (IsDoubleClick.Equals(true))
            {
                IsDoubleClick = false;
                e.Cancel = true;
                return;
            }
            Editando = true;
            if (e.ColumnIndex.Equals(8) || e.ColumnIndex.Equals(9))
            {
                CalcularTotal();
            }
        }

        /// <summary>
        /// Ends the editing state when the grid leaves edit mode, whether or not validation did so
        /// first.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_SelectionChanged(object sender, EventArgs e)
        {
            if (grdProductos.CurrentRow != null)
                this.idxRowgrdProductos_ = grdProductos.CurrentRow.Index;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        /// <summary>
        /// Reached from the Guardar menu item, which also has the Ctrl+G shortcut.
        /// </summary>
        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdUnidades_SelectionChanged(object sender, EventArgs e)
        {
            if (grdUnidades.CurrentRow != null)
                idxRowgrdUnidades_ = grdUnidades.CurrentRow.Index;
        }

        private void grdUnidades_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownUnidades(e);
        }

        /// <summary>
        /// A double click only closes the popup; it does not assign the product.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pnlProductos.Visible = false;
            grdDetalle.Focus();
        }

        private void grdUnidades_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pnlgridunidades.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// Only vertical scrolling counts, since the popup is placed by rows.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// The editing control can be reused between edits; removing the handler before adding it
        /// keeps valid from being attached twice and running twice per key.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(valid);
            e.Control.KeyPress += new KeyPressEventHandler(valid);
            
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        /// <summary>
        /// Choosing a motive overwrites the concept with the motive's display text.
        /// </summary>
        private void cmbNovedades_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtConcepto.Text = cmbNovedades.Text;
        }



        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Wired to the popup grid's Leave event: losing focus hides the popup and sends focus back
        /// to the detail grid.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            pnlProductos.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// Cancels the grid's default error handling and shows the exception message instead.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the calendar seeded with the current text and writes back the chosen day as a
        /// short date.
        /// </summary>
        private void btnFecha_Click(object sender, EventArgs e)
        {
            this.txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// Opens the third-party search dialog. On OK, ValReturn is taken as the id, stored on
        /// OtroEgreso and then looked up by id (orden 0), which also fills the text boxes; on
        /// cancel, focus returns to the identification box. The dialog is disposed either way.
        /// </summary>
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            frmConsultaTercero frm = new frmConsultaTercero(0, null);
            frm.ShowDialog();
            if (frm.OkReturn)
            {
                _TransferenciaProducto.OtroEgreso.TerceroId = Convert.ToInt32(frm.ValReturn);
                BuscarTercero(_TransferenciaProducto.OtroEgreso.TerceroId.ToString(), 0);
                txtConcepto.Focus();
            }
            else
            {
                txtIdentificacion.Focus();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Loads a saved transfer by emission point and number. The form is filled only when Buscar
        /// reports a match and the mode is Editar; otherwise nothing changes and no message is
        /// shown.
        /// </summary>
        private void BuscarTransformacion(int puntoEmisionId,int numero)
        {
            try
            {
                if (_TransferenciaProducto.Buscar(puntoEmisionId, numero) && _TransferenciaProducto.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar))
                {
                    ConfigurarCampos(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Orden 0 clears the business object and every header field, then puts focus on the
        /// identification box for a new document or on the number box otherwise. Orden 1 copies a
        /// loaded document into the controls.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    _TransferenciaProducto.Limpiar();
                    ConsultarDetalle();
                    MostrarTotal();
                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;
                    txtConcepto.Text = null;
                    txtNombreTercero.Text = null;
                    txtNotas.Text = null;
                    if (_TransferenciaProducto.Modo == Modo.Nuevo)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }
                if(orden.Equals(1))
                {
                    cmbBodegasOrigen.SelectedValue = _TransferenciaProducto.OtroEgreso.BodegaId;
                    cmbBodegasDestino.SelectedValue = _TransferenciaProducto.OtroEgreso.BodegaDestinoId;
                    // Setting the motive raises SelectedIndexChanged, which overwrites the
                    // concept; the concept is set from the document a few lines later, so the
                    // stored text is what stays.
                    cmbNovedades.SelectedValue = _TransferenciaProducto.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _TransferenciaProducto.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = _TransferenciaProducto.OtroEgreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _TransferenciaProducto.OtroEgreso.Tercero.Nombre;
                    txtConcepto.Text = _TransferenciaProducto.OtroEgreso.Concepto;
                    txtNotas.Text = _TransferenciaProducto.OtroEgreso.Notas;
                    txtTotal.Text = _TransferenciaProducto.OtroEgreso.Total.ToString();
                    // The grid is bound again and refreshed so it shows the loaded document's
                    // lines.
                    ConsultarDetalle();
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Opens the company search dialog; on OK the returned object becomes _Empresa and the
        /// destination warehouses are read again from it. On cancel the previous company and list
        /// stay.
        /// </summary>
        private void AsignarEmpresa()
        {
            try
            {
                Ixmezo.Winforms.Inventario.frmConsultarEmpresas frm = new Ixmezo.Winforms.Inventario.frmConsultarEmpresas(false);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    _Empresa = (Empresa)frm.ValReturn;
                    ConsultarBodegaDestino();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void MostrarTotal()
        {
            try
            {
                txtTotal.Text = _TransferenciaProducto.OtroEgreso.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Enter loads the document with the selected emission point and typed number. MaxLength 9
        /// keeps the text within int range: 999,999,999 is below 2,147,483,647.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)            
                {
                    BuscarTransformacion(Convert.ToInt32(cboPuntosEmision.SelectedValue),Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void lblNumero_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tag is false while ConsultarPuntosEmision binds, so selection changes during binding do
        /// not query numbering; afterwards each change shows the number for the new point.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        private void btnBuscarEmpresa_Click(object sender, EventArgs e)
        {
            AsignarEmpresa();
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region CódigodegeneradoporelDiseñadordeWindowsFormos

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers above. The detail grid
        /// sits at Top 100 with a 35-pixel header, and its columns are code, name, unit, quantity,
        /// cost and total, bound by DataPropertyName to detail-line properties. Unit and total are
        /// read-only, and editing starts on a keystroke.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnfecha = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostounitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.documentoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.guardarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.pnlgridunidades = new Ixmezo.Winforms.Controles.Panel();
            this.grdUnidades = new Ixmezo.Winforms.Controles.DataGridView();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cmbBodegasOrigen = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cmbNovedades = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.pnlProductos = new Ixmezo.Winforms.Controles.Panel();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.stock_prd = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cmbBodegasDestino = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.pictureBox2 = new Ixmezo.Winforms.Controles.PictureBox();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.lblstatusgrid = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaTercero = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnBuscarEmpresa = new Ixmezo.Winforms.Controles.Button();
            this.txtEmpresa = new Ixmezo.Winforms.Controles.TextBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.MenuStrip.SuspendLayout();
            this.pnlgridunidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnidades)).BeginInit();
            this.pnlProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(70, 74);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(714, 20);
            this.txtConcepto.TabIndex = 1;
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(424, 23);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 4;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(421, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnfecha
            // 
            this.btnfecha.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfecha.Location = new System.Drawing.Point(504, 21);
            this.btnfecha.Name = "btnfecha";
            this.btnfecha.Size = new System.Drawing.Size(24, 24);
            this.btnfecha.TabIndex = 5;
            this.btnfecha.TabStop = false;
            this.btnfecha.UseVisualStyleBackColor = true;
            this.btnfecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 77);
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
            this.grcNombreUnidadMedida,
            this.grcCantidad,
            this.grcCostounitario,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 100);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(788, 243);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 250F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreUnidadMedida
            // 
            this.grcNombreUnidadMedida.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidadMedida.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreUnidadMedida.FillWeight = 70F;
            this.grcNombreUnidadMedida.HeaderText = "Unidad";
            this.grcNombreUnidadMedida.Name = "grcNombreUnidadMedida";
            this.grcNombreUnidadMedida.ReadOnly = true;
            this.grcNombreUnidadMedida.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcNombreUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCantidad.FillWeight = 70F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCostounitario
            // 
            this.grcCostounitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N4";
            dataGridViewCellStyle4.NullValue = null;
            this.grcCostounitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCostounitario.FillWeight = 70F;
            this.grcCostounitario.HeaderText = "Costo Unitario";
            this.grcCostounitario.Name = "grcCostounitario";
            this.grcCostounitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcTotal.FillWeight = 70F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentoToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(788, 24);
            this.MenuStrip.TabIndex = 70;
            this.MenuStrip.Text = "MenuStrip";
            this.MenuStrip.Visible = false;
            // 
            // documentoToolStripMenuItem
            // 
            this.documentoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarToolStripMenuItem});
            this.documentoToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.documentoToolStripMenuItem.Name = "documentoToolStripMenuItem";
            this.documentoToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.documentoToolStripMenuItem.Text = "&Documento";
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            this.guardarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.guardarToolStripMenuItem.Text = "&Guardar";
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // pnlgridunidades
            // 
            this.pnlgridunidades.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlgridunidades.Controls.Add(this.grdUnidades);
            this.pnlgridunidades.Location = new System.Drawing.Point(495, 116);
            this.pnlgridunidades.Name = "pnlgridunidades";
            this.pnlgridunidades.Size = new System.Drawing.Size(104, 92);
            this.pnlgridunidades.TabIndex = 70;
            this.pnlgridunidades.Visible = false;
            // 
            // grdUnidades
            // 
            this.grdUnidades.AllowUserToAddRows = false;
            this.grdUnidades.AllowUserToDeleteRows = false;
            this.grdUnidades.AllowUserToResizeColumns = false;
            this.grdUnidades.AllowUserToResizeRows = false;
            this.grdUnidades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdUnidades.BackgroundColor = System.Drawing.Color.White;
            this.grdUnidades.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdUnidades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdUnidades.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(85)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdUnidades.ColumnHeadersHeight = 17;
            this.grdUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdUnidades.ColumnHeadersVisible = false;
            this.grdUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.grdUnidades.EnableHeadersVisualStyles = false;
            this.grdUnidades.GridColor = System.Drawing.Color.Black;
            this.grdUnidades.Location = new System.Drawing.Point(1, 1);
            this.grdUnidades.MultiSelect = false;
            this.grdUnidades.Name = "grdUnidades";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUnidades.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdUnidades.RowHeadersVisible = false;
            this.grdUnidades.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdUnidades.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.grdUnidades.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdUnidades.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUnidades.ShowCellToolTips = false;
            this.grdUnidades.Size = new System.Drawing.Size(99, 87);
            this.grdUnidades.TabIndex = 31;
            this.grdUnidades.SelectionChanged += new System.EventHandler(this.grdUnidades_SelectionChanged);
            this.grdUnidades.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdUnidades_MouseDoubleClick);
            this.grdUnidades.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdUnidades_KeyDown);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "nombre_mdu";
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn2.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // cmbBodegasOrigen
            // 
            this.cmbBodegasOrigen.AutoTab = false;
            this.cmbBodegasOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBodegasOrigen.FormattingEnabled = true;
            this.cmbBodegasOrigen.Location = new System.Drawing.Point(108, 22);
            this.cmbBodegasOrigen.Name = "cmbBodegasOrigen";
            this.cmbBodegasOrigen.Size = new System.Drawing.Size(119, 21);
            this.cmbBodegasOrigen.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(25, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 72;
            this.label5.Text = "Bodega Origen:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNovedades
            // 
            this.cmbNovedades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Left))));
            this.cmbNovedades.AutoTab = false;
            this.cmbNovedades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNovedades.FormattingEnabled = true;
            this.cmbNovedades.Location = new System.Drawing.Point(587, 49);
            this.cmbNovedades.Name = "cmbNovedades";
            this.cmbNovedades.Size = new System.Drawing.Size(196, 21);
            this.cmbNovedades.TabIndex = 0;
            this.cmbNovedades.SelectedIndexChanged += new System.EventHandler(this.cmbNovedades_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(539, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Motivo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlProductos
            // 
            this.pnlProductos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProductos.Controls.Add(this.grdProductos);
            this.pnlProductos.Location = new System.Drawing.Point(0, 167);
            this.pnlProductos.Name = "pnlProductos";
            this.pnlProductos.Size = new System.Drawing.Size(561, 114);
            this.pnlProductos.TabIndex = 74;
            this.pnlProductos.Visible = false;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdProductos.ColumnHeadersHeight = 22;
            this.grdProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.stock_prd});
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
            this.grdProductos.Size = new System.Drawing.Size(559, 112);
            this.grdProductos.TabIndex = 31;
            this.grdProductos.SelectionChanged += new System.EventHandler(this.grdProductos_SelectionChanged);
            this.grdProductos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdProductos_MouseDoubleClick);
            this.grdProductos.Leave += new System.EventHandler(this.pnlProductos_Leave);
            this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn1.FillWeight = 120F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn3.FillWeight = 367F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // stock_prd
            // 
            this.stock_prd.DataPropertyName = "stockdisponible";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.stock_prd.DefaultCellStyle = dataGridViewCellStyle11;
            this.stock_prd.FillWeight = 70F;
            this.stock_prd.HeaderText = "Stock";
            this.stock_prd.Name = "stock_prd";
            this.stock_prd.ReadOnly = true;
            this.stock_prd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmbBodegasDestino
            // 
            this.cmbBodegasDestino.AutoTab = false;
            this.cmbBodegasDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBodegasDestino.FormattingEnabled = true;
            this.cmbBodegasDestino.Location = new System.Drawing.Point(414, 48);
            this.cmbBodegasDestino.Name = "cmbBodegasDestino";
            this.cmbBodegasDestino.Size = new System.Drawing.Size(119, 21);
            this.cmbBodegasDestino.TabIndex = 76;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(321, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 77;
            this.label4.Text = "Bodega Destino:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Siguiente_Verde;
            this.pictureBox1.Location = new System.Drawing.Point(5, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 87;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Anterior_Roja;
            this.pictureBox2.Location = new System.Drawing.Point(5, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 17);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 90;
            this.pictureBox2.TabStop = false;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(669, 409);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 95;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(629, 413);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(43, 370);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 175;
            this.txtNotas.TabStop = false;
            // 
            // lblstatusgrid
            // 
            this.lblstatusgrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblstatusgrid.BackColor = System.Drawing.SystemColors.Info;
            this.lblstatusgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblstatusgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstatusgrid.ForeColor = System.Drawing.Color.Black;
            this.lblstatusgrid.Location = new System.Drawing.Point(-3, 344);
            this.lblstatusgrid.Name = "lblstatusgrid";
            this.lblstatusgrid.Size = new System.Drawing.Size(788, 20);
            this.lblstatusgrid.TabIndex = 174;
            this.lblstatusgrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 373);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 176;
            this.label7.Text = "Notas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(530, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 205;
            this.label8.Text = "RUC/CI:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(532, 24);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacion.TabIndex = 201;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaTercero.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTercero.Location = new System.Drawing.Point(760, 22);
            this.btnBuscaTercero.Name = "btnBuscaTercero";
            this.btnBuscaTercero.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaTercero.TabIndex = 203;
            this.btnBuscaTercero.TabStop = false;
            this.btnBuscaTercero.UseVisualStyleBackColor = true;
            this.btnBuscaTercero.Click += new System.EventHandler(this.btnBuscaTercero_Click);
            // 
            // txtNombreTercero
            // 
            this.txtNombreTercero.AcceptsReturn = true;
            this.txtNombreTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = true;
            this.txtNombreTercero.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTercero.Location = new System.Drawing.Point(636, 24);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(119, 20);
            this.txtNombreTercero.TabIndex = 202;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(634, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 204;
            this.label9.Text = "Tercero:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(356, 7);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 208;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumero.Click += new System.EventHandler(this.lblNumero_Click);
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
            this.txtNumero.Location = new System.Drawing.Point(359, 23);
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
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.TabIndex = 207;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(231, 22);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(122, 21);
            this.cboPuntosEmision.TabIndex = 325;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(232, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 326;
            this.label10.Text = "Punto  Emisión:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkContabilizar
            // 
            this.chkContabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkContabilizar.AutoSize = true;
            this.chkContabilizar.Checked = true;
            this.chkContabilizar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContabilizar.Location = new System.Drawing.Point(5, 413);
            this.chkContabilizar.Name = "chkContabilizar";
            this.chkContabilizar.Size = new System.Drawing.Size(80, 17);
            this.chkContabilizar.TabIndex = 327;
            this.chkContabilizar.Text = "Contabilizar";
            this.chkContabilizar.UseVisualStyleBackColor = true;
            // 
            // btnBuscarEmpresa
            // 
            this.btnBuscarEmpresa.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarEmpresa.Location = new System.Drawing.Point(289, 45);
            this.btnBuscarEmpresa.Name = "btnBuscarEmpresa";
            this.btnBuscarEmpresa.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarEmpresa.TabIndex = 330;
            this.btnBuscarEmpresa.TabStop = false;
            this.btnBuscarEmpresa.UseVisualStyleBackColor = true;
            this.btnBuscarEmpresa.Click += new System.EventHandler(this.btnBuscarEmpresa_Click);
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.AcceptsReturn = true;
            this.txtEmpresa.AutoTab = true;
            this.txtEmpresa.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtEmpresa.Location = new System.Drawing.Point(79, 48);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(205, 20);
            this.txtEmpresa.TabIndex = 329;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(22, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 328;
            this.label11.Text = "Empresa:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionTransferenciaEmpresas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.btnBuscarEmpresa);
            this.Controls.Add(this.txtEmpresa);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.chkContabilizar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnBuscaTercero);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.lblstatusgrid);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlProductos);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmbBodegasDestino);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbNovedades);
            this.Controls.Add(this.cmbBodegasOrigen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pnlgridunidades);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnfecha);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.MenuStrip);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.MainMenuStrip = this.MenuStrip;
            this.Name = "frmEdicionTransferenciaEmpresas";
            this.TabText = "Ingresar Transferencia";
            this.Text = "Ingresar Transferencia de productos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.pnlgridunidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUnidades)).EndInit();
            this.pnlProductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
