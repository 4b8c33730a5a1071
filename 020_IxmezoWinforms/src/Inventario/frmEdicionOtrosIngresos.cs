/*
 * Edits an inventory "other income" document. The document has a header (emission point, series
 * and number, date, third party, warehouse, reason, concept, notes and an optional production
 * order) and a grid of product lines with quantity and unit cost. The grid is bound through
 * _BindingSource to _OtroIngreso.Detalle, and line edits go through _OtroIngreso's Asignar…
 * methods, after which MostrarTotal copies _OtroIngreso.Total into the total label. Typing in the
 * code or description column starts a product search when the cell validates: a single match fills
 * the row, and several matches open the pnlProductos popup, where Enter or a double-click picks
 * one. Guardar checks the header, copies it into _OtroIngreso, saves, prints and then resets the
 * form with ConfigurarCampos(0). The Tag of cboPuntosEmision and of chkOrdenProduccion is used as
 * a flag that mutes their change handlers while code sets them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Properties;
using Ixmezo.Reportes;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using System.Drawing;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Valid and TabText are not declared in this class, so they come from the base Edicion.
    /// </summary>
    public class frmEdicionOtrosIngresos : Edicion
    {
        #region Declarar Variables
        bool RegistroListo = false;
        /// <summary>
        /// Vertical scroll value recorded by grdDetalle_Scroll; ValidarEntradaCelda subtracts it
        /// from the row index so the product popup lines up with the visible row.
        /// </summary>
        int RowsScrolling = 0;
        int LineasDetalle = 0;
        /// <summary>
        /// Business object that holds the header and the detail lines. It is created with
        /// default(Modo), and the constructor then assigns the real mode before anything reads it.
        /// </summary>
        private Negocio.Inventario.OtroIngreso _OtroIngreso = new Negocio.Inventario.OtroIngreso(default(Modo));
        /// <summary>
        /// Latest product search result. The popup grid is bound to this list, so
        /// grdProductos.CurrentRow.Index is used directly as an index into it when a product is
        /// picked.
        /// </summary>
        List<Ixmezo.Clases.Productos> _Productos;
        /// <summary>
        /// Wraps _OtroIngreso.Detalle for the grid; ResetBindings(false) makes the grid re-read
        /// every line after the business object changes values.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// True from CellBeginEdit to CellEndEdit. ValidarEntradaCelda only searches products or
        /// applies quantity and cost while this is set, and clears it once it has handled the cell.
        /// </summary>
        bool Editando = false;
        /// <summary>
        /// Set by grdDetalle_Click and cleared by MouseUp; if it is still set when CellBeginEdit
        /// fires, that one edit is cancelled.
        /// </summary>
        bool IsDoubleClick = false;
        System.Collections.ArrayList Series;
        #endregion
        #region Contructores
        public frmEdicionOtrosIngresos(Negocio.Sistema.Modo modo)
        {
            try
            {
                // When the check fails, the constructor returns before InitializeComponent, so no
                // controls are built and Valid carries the result to the caller.
                this.Valid = Negocio.Winforms.Validaciones.Get().OtrosIngresos();
                if (!this.Valid)
                {
                    return;
                }

                // The mode must be set before ConsultarNumeracion runs, because that method reads
                // _OtroIngreso.Modo to choose between the next number and the stored number.
                this._OtroIngreso.AsignarModo(modo);
                InitializeComponent();
                grdDetalle.Tag = true;

                // The cost column's format follows the configured decimals, e.g. 3 gives "N3",
                // replacing the designer's "N4".
                grcCostoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
                // Loads the lists in order: points, detail binding, warehouses, reasons, points
                // again. ConsultarMotivosMovimientoInventario already writes the first reason's
                // name into the concept.
                ConsultarPuntosEmision();
                ConsultarDetalle();
                ConsultarBodegas();
                ConsultarMotivosMovimientoInventario();
                ConsultarPuntosEmision();
                // ConsultarPuntosEmision mutes the change handler while it binds, so this explicit
                // call is what fills the series and number for the first emission point.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                cboMotivosMovimientoInventario.SelectedIndex = 0;
                
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                // In Adicion the number comes from the numbering and stays disabled unless manual
                // numbering is ticked. In any other mode the series and number are open so the
                // user can type an existing document and load it with Enter in txtNumero_KeyDown.
                if (this._OtroIngreso.Modo.Equals(Negocio.Sistema.Modo.Adicion))
                {
                    this.TabText = "Agregar Otros Ingresos";
                    txtNumero.Enabled = false;
                    txtNombreTercero.Focus();
                    
                }
                else
                {
                    this.TabText = "Modificar Otros Ingresos";
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }

                // When the first module record returned for 16 has Activo "N" (case-insensitive),
                // the production-order controls are hidden; when no record is returned, nothing is
                // hidden.
                var modulos = Negocio.Sistema.Modulos.Get().Consultar(16);
                if (modulos.Count > 0)                
                    if (modulos[0].Activo.ToUpper().Equals("N"))
                    {
                        chkOrdenProduccion.Visible = false;
                        txtSerieOrdenProduccion.Visible = false;
                        txtNumeroOrdenProduccion.Visible = false;
                        btnBucarOrdenProduccion.Visible = false;
                    }
                // pnlOrdenProduccion is hidden in the designer and becomes visible only when the
                // parameter is "S".
                if (Variables.Parametros.Gestionar_Ordenes_Produccion.ToUpper().Equals("S"))
                    pnlOrdenProduccion.Visible = true;
                // Arms chkOrdenProduccion_CheckedChanged so that toggling the box resets the order
                // fields; ConfigurarCampos(1) lowers this flag while it loads a stored order.
                chkOrdenProduccion.Tag = true;
            }
            catch (Exception exp)
            {
                // Any failure while building the form is shown in a message box and the form stays
                // as far as it got.
                MessageBox.Show(exp.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void ModificarTercero()
        {
            try
            {
                // Only a third party that is already assigned (TerceroId above zero) can be
                // edited. After the editor returns OK, the third party is reloaded by id (orden 0)
                // so the identification and name on screen show the changes.
                if (Convert.ToInt32(_OtroIngreso.TerceroId) > 0)
                {
                    Ixmezo.Winforms.Sistema.frmEdicionTercero frm;
                    frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Edicion, _OtroIngreso.TerceroId);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                }
                else
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Métodos
        private void ConsultarPuntosEmision()
        {
            try
            {
                // The Tag is lowered during binding so SelectedIndexChanged, which fires as the
                // data source and members are set, does not query numbering before ValueMember is
                // in place.
                cboPuntosEmision.Tag = false;
                // Only the emission points of the current establishment are listed, ordered by
                // code.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo((int)Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Reads the numbering for the other-income document type at this point without
                // advancing it, so the number shown is a preview. The series always follows the
                // point; the number is the next one in Adicion and the loaded document's number
                // otherwise.
                NumeracionDocumento numeracion = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, puntoEmisionId);
                txtSerie.Text = numeracion.Serie;
                if (_OtroIngreso.Modo.Equals(Modo.Adicion))
                    txtNumero.Text = numeracion.Numero.ToString();
                else
                    txtNumero.Text = _OtroIngreso.Numero.ToString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Busca un tercero
        /// </summary>
        /// <param name="cadbus"></param>
        /// <param name="orden"></param>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                // orden selects the lookup: 0 by id (cadbus must be numeric), 1 by code, 2 by
                // identification, 3 by name, the last three through "Like" searches.
                switch (orden)
                {
                    case 0:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                // On a hit, the id goes into the business object, both text boxes are filled and
                // focus moves to the concept.
                if (tercero != null)
                {
                    this._OtroIngreso.AsignarTercero(tercero.TerceroId);
                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    this.txtConcepto.Focus();
                }
                else
                {
                    // On a miss with typed text, the third party is unassigned but the typed text
                    // stays for correction, and focus returns to the box the search came from. On
                    // an empty search, both boxes are blanked without any message.
                    if (!string.IsNullOrEmpty(cadbus))
                    {
                        this._OtroIngreso.QuitarTercero();
                        if (orden.Equals(2))
                            txtIdentificacion.Focus();
                        if (orden.Equals(3))
                            txtNombreTercero.Focus();
                        MessageBox.Show("Tercero no existe. [" + cadbus + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        this._OtroIngreso.QuitarTercero();
                        txtIdentificacion.Text = "";
                        txtNombreTercero.Text = "";
                        if (orden.Equals(2))
                            txtIdentificacion.Focus();
                        if (orden.Equals(3))
                            txtNombreTercero.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Consulta los datos en la tabla detalle
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                // The grid is bound to the binding source rather than to the list directly, so
                // ResetBindings can refresh it. TabStop is off, and the grid is reached with Enter
                // from the concept box (txtConcepto_KeyDown).
                this._BindingSource.DataSource = _OtroIngreso.Detalle;
                this.grdDetalle.DataSource = _BindingSource;
                this.grdDetalle.TabStop = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarBodegas()
        {
            try
            {
                // Warehouses ordered by code; their BodegaId is what product searches, cost
                // assignment, stock and saving read.
                cboBodegas.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                // Only reasons of the income type are offered.
                var Motivos = Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoIngreso();
                cboMotivosMovimientoInventario.DataSource = Motivos;
                cboMotivosMovimientoInventario.DisplayMember = "Nombre";
                cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";
                // After binding, SelectedIndex is 0, so the concept starts as the first reason's
                // name. With an empty list the index is -1, the indexer throws and the catch shows
                // the message.
                txtConcepto.Text = Motivos[cboMotivosMovimientoInventario.SelectedIndex].Nombre;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                // A warehouse is required because the search is scoped to it. Without one, null is
                // returned and ValidarEntradaCelda treats null as an aborted search.
                int bodega = 0;
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodega = Convert.ToInt32(cboBodegas.SelectedValue);
                }
                if (bodega <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }
                // orden 1 searches by code and orden 2 by name, both filtered to "FISICO" and the
                // warehouse. For any other orden, the previous _Productos is returned unchanged.
                if (orden.Equals(1))
                {
                    _Productos = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "FISICO", bodega);
                }
                if (orden.Equals(2))
                {
                    _Productos = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "FISICO", bodega);
                }
                return _Productos;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        private void BuscarOtrosIngresos(string serie, int numero)
        {
            try
            {
                // Buscar loads the document into _OtroIngreso. The screen is refilled only in
                // Edicion; when Buscar returns false, the form is left as it was.
                if (this._OtroIngreso.Buscar(serie, numero, true))
                {
                    if (this._OtroIngreso.Modo.Equals(Modo.Edicion))
                        this.ConfigurarCampos(1);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Quita un registro del detalle
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                // Works on the grid's current row index, which matches the index in Detalle
                // because the grid is bound to that list. With no current row, the exception is
                // caught and shown.
                this._OtroIngreso.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
                this.grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asigna un producto a la fila actual del detalle
        /// </summary>
        /// <param name="producto"></param>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                // The warehouse is required here as well; its id and the emission date go to the
                // business object, which the message ties to the average cost.
                int bodegaId = 0;
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }
                // The date is validated before the product is assigned; any exception from the
                // check skips the assignment and is shown by the catch.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                this._OtroIngreso.AsignarProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, producto);
                this.MostrarTotal();
                // false keeps the column layout and only re-reads the values the assignment
                // changed.
                this._BindingSource.ResetBindings(false);
                this.grdDetalle.Select();
                // For lines flagged "S" the quantity column becomes read-only; F5 calls
                // EditarSeriesProducto for the current line instead.
                if (_OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }
                // Moves the cursor to the quantity of the row just filled.
                SettingCursorDetalle(1);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asigna la cantidad del producto seleccionado
        /// </summary>
        /// <param name="cantidad"></param>
        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                // The value is handed to the business object with the row index, and the total
                // label is updated from the result.
                this._OtroIngreso.AsignarCantidad(this.grdDetalle.CurrentRow.Index, cantidad);
                this.MostrarTotal();
                this.grdDetalle.Refresh();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asigna el costo unitario del producto seleccionado
        /// </summary>
        /// <param name="costoUnitario"></param>
        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            try
            {
                // Same flow as AsignarCantidad, for the unit cost of the current line.
                this._OtroIngreso.AsignarCostoUnitario(this.grdDetalle.CurrentRow.Index, costoUnitario);
                this.MostrarTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EditarSeriesProducto()
        {
            try
            {
                // Series editing goes through the business object for the current line; the total
                // is refreshed because the line can change.
                _OtroIngreso.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                this.MostrarTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Muestra la información del total
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                // Total is shown with its default decimal formatting, not a fixed number of
                // decimals.
                txtTotal.Text = this._OtroIngreso.Total.ToString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                // Orden 1 jumps to the quantity of the current row, used right after a product is
                // assigned.
                if (Orden.Equals(1))
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }
                // Orden 2 is Enter navigation. From quantity it goes to cost; from any other
                // column it goes to the code of the next row if one exists. For example, on row 2
                // of 3 in the cost column, it moves to row 3's code; on the last row, the cursor
                // stays.
                if (Orden.Equals(2))
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    else if (grdDetalle.CurrentRow.Index + 1 < grdDetalle.Rows.Count)
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                }
                // Orden 3 jumps to the code of the current row, used when entering the grid from
                // the concept.
                if (Orden.Equals(3))
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The editing control is shared between cells, so the column is checked at every
                // key press. Only the quantity and cost columns are restricted, to digits,
                // punctuation (decimal separator, minus sign) and backspace (char 8); other
                // columns accept any key.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || (e.KeyChar == (char)8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }

                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Configura los campos en pantalla
        /// </summary>
        /// <param name="orden"></param>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // Orden 0 resets the form for a new document. The business object is cleared and
                // rebound, the fields are blanked, and the production-order fields return to their
                // designer defaults.
                if (orden.Equals(0))
                {
                    _OtroIngreso.Limpiar();
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;
                    txtConcepto.Text = null;
                    txtNombreTercero.Text = null;
                    txtNotas.Text = null;
                    txtSerieOrdenProduccion.Text = "001001";
                    txtNumeroOrdenProduccion.Text = "0";
                    // The two handlers are re-run by hand: one fetches the next number for the
                    // current point, the other refills the concept from the selected reason.
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                    cboMotivosMovimimientoInventario_SelectedIndexChanged(this, null);
                    // With the Tag armed, unchecking here also makes CheckedChanged unassign any
                    // order id and reset its fields.
                    chkOrdenProduccion.Checked = false;
                    if (this._OtroIngreso.Modo == Modo.Adicion)
                        txtNombreTercero.Focus();
                    else txtNumero.Focus();
                }

                if (orden.Equals(1))
                {
                    // Orden 1 shows a document loaded by Buscar. Setting the point fires its
                    // change handler, which in Edicion puts the loaded number back into txtNumero.
                    cboPuntosEmision.SelectedValue = _OtroIngreso.PuntoEmisionId;
                    cboBodegas.SelectedValue = _OtroIngreso.BodegaId;
                    cboMotivosMovimientoInventario.SelectedValue = _OtroIngreso.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _OtroIngreso.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = _OtroIngreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _OtroIngreso.Tercero.Nombre;
                    txtConcepto.Text = _OtroIngreso.Concepto;
                    txtNotas.Text = _OtroIngreso.Notas;
                    txtTotal.Text = _OtroIngreso.Total.ToString();
                    // The Tag is lowered around the check so CheckedChanged does not wipe the
                    // order just loaded, then armed again.
                    chkOrdenProduccion.Tag = false;
                    chkOrdenProduccion.Checked = _OtroIngreso.ExisteOrdenProduccion;
                    chkOrdenProduccion.Tag = true;
                    if (_OtroIngreso.ExisteOrdenProduccion)
                    {
                        txtSerieOrdenProduccion.Text = _OtroIngreso.OrdenProduccion.Serie;
                        txtNumeroOrdenProduccion.Text = _OtroIngreso.OrdenProduccion.Numero.ToString();
                    }
                    // Rebinding picks up the detail lines Buscar loaded into _OtroIngreso.
                    this.ConsultarDetalle();
                    // The reason name the handler puts in the concept gives way to the concept loaded.
                    cboMotivosMovimimientoInventario_SelectedIndexChanged(this, null);
                    txtConcepto.Text = _OtroIngreso.Concepto;
                    this._BindingSource.ResetBindings(false);
                    grdDetalle.Focus();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // Enter is suppressed so the grid does not apply its own move down, and
                // SettingCursorDetalle(2) moves the cursor instead. F2 clears the current line,
                // and F5 edits its series. F5 is compared by KeyData, so it only fires with no
                // modifier keys, while Enter and F2 are compared by KeyCode.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                    LimpiarDetalle();
                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                    this._BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SettingKeyDwonProductos(KeyEventArgs e)
        {
            try
            {
                // KeyData is compared, so these keys only act without modifiers. Enter assigns the
                // highlighted product from _Productos; Tab and Escape close the popup without
                // assigning anything.
                switch (e.KeyData)
                {
                    case Keys.Return:
                        {
                            pnlProductos.Visible = false;
                            AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                            break;
                        }
                    case Keys.Tab:
                        {
                            pnlProductos.Visible = false;
                            grdDetalle.Focus();
                            break;
                        }
                    case Keys.Escape:
                        {
                            pnlProductos.Visible = false;
                            grdDetalle.Focus();
                            break;
                        }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Copied into a local because e.FormattedValue cannot be written and an empty
                // value may be swapped for 0 below.
                object formattedValue = e.FormattedValue;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad"))
                {
                    // Emptying the quantity or cost of a line that already has a product sets the
                    // stored value to 0 instead of leaving it blank. Lines without a product are
                    // left alone.
                    if (string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        if (_OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            _OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0;
                            formattedValue = 0;
                        }
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario"))
                {
                    if (string.IsNullOrEmpty(formattedValue.ToString()))
                    {
                        if (_OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            _OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0;
                            formattedValue = 0;
                        }
                    }
                }
                // Outside an edit, or with empty input, nothing else runs. For example, tabbing
                // through an empty code cell never triggers a search.
                if (Editando.Equals(false) || string.IsNullOrEmpty(formattedValue.ToString()))
                    return;

                var cadbus = (string)null;
                var index = grdDetalle.CurrentCell.ColumnIndex;
                int orden = 0; //0=Nada, 1=codigo, 2=Descripción, 3=Cantidad
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    orden = 1;
                    cadbus = formattedValue.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    orden = 2;
                    cadbus = formattedValue.ToString();
                }
                // The text is parsed with the current culture; text that cannot be parsed throws
                // and the catch shows the message. The parsed value is also passed to
                // AsignarCantidad so the business object recalculates the line and total.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    orden = 3;
                    _OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(formattedValue.ToString());
                    AsignarCantidad((_OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value));
                }
                // Same path as the quantity, for the unit cost.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !string.IsNullOrEmpty(formattedValue.ToString()))
                {
                    orden = 3;
                    _OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(formattedValue.ToString());
                    AsignarCostoUnitario(_OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.Value);
                }
                if (Editando.Equals(true) && (orden.Equals(1) || orden.Equals(2)))
                {
                    List<Ixmezo.Clases.Productos> productos = BuscarProducto(orden, cadbus);
                    // A null result means no warehouse or a failed search. The line is cleared and
                    // validation is cancelled, and Editando is cleared so the next validation of
                    // this cell returns early.
                    if (productos == null)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        this.Editando = false;
                        this.grdDetalle.EndEdit();
                        return;
                    }
                    // No matches: the line is cleared and the user is told the product does not
                    // exist.
                    if (productos.Count <= 0)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        this.Editando = false;
                        this.grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Exactly one match fills the line directly. The quantity column's
                        // read-only state is then set from the new line's series flag.
                        if (productos.Count.Equals(1))
                        {
                            AsignarProducto(productos[0]);
                            this.grdDetalle.EndEdit();
                            SettingCursorDetalle(1);
                            e.Cancel = true;
                            this.Editando = false;
                            if (_OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }
                        // Several matches: the edit is closed and the popup is filled with the
                        // list; picking a row there calls AsignarProducto.
                        if (productos.Count > 1)
                        {
                            e.Cancel = true;
                            this.Editando = false;
                            this.grdDetalle.EndEdit();
                            int dif = 18;
                            // The popup sits just under the edited row: grid top + 18 + header
                            // height + (visible row index × row height, 22 px). For example, Top
                            // 74, header 35, row 5 with 2 rows scrolled gives 74 + 18 + 35 + 3 ×
                            // 22 = 193.
                            int top = (this.grdDetalle.Top + dif) + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlProductos.Top = top;
                            pnlProductos.Visible = true;
                            grdProductos.DataSource = productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }
                // An accepted quantity or cost closes the edit and moves on with the same rule as
                // Enter: from quantity to cost, otherwise to the next row's code.
                if (Editando.Equals(true) && orden.Equals(3))
                {
                    e.Cancel = true;
                    this.Editando = false;
                    this.grdDetalle.EndEdit();
                    SettingCursorDetalle(2);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarInformacionProducto()
        {
            try
            {
                // Runs on each selection change. The stock is queried for the selected warehouse
                // only on lines that already have a product; other lines blank the status.
                if (_OtroIngreso.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {

                        int bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                        int productoId = _OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].ProductoId;

                        decimal stock = Negocio.Sistema.Productos.Get().StockDisponible(bodegaId, productoId);

                        // Status reads "row/NumeroRegistros/lines, name Stock: n". For example,
                        // the third row with NumeroRegistros 2 and 10 lines shows "3/2/10, NAME
                        // Stock: 15".
                        string status = (grdDetalle.CurrentRow.Index + 1).ToString() + '/' + _OtroIngreso.NumeroRegistros.ToString() + '/' + _OtroIngreso.Detalle.Count.ToString() +
                            ", " + _OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + " Stock: " + stock;

                        lblStatusGrid.Text = status;
                    }
                    else
                        lblStatusGrid.Text = null;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Guarda el registro en la base de datos
        /// </summary>
        private void Guardar()
        {
            try
            {                  
                //Obtener el punto de emisión seleccionado
                int puntoEmisionId = 0;
                int bodegaId = 0;
                int motivoMovimiento = 0;
                string mensaje = null;
                // Checks run in this order: emission point, a date later than today (confirmed by
                // the user), a loaded document in Edicion, a save confirmation, then third party,
                // warehouse, reason, date, concept and production order. The first failing check
                // focuses its control and stops the save.
                if (cboPuntosEmision.SelectedIndex >= 0)
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
                if (Convert.ToDateTime(txtFechaEmision.Text) > Negocio.Sistema.DateTime.Get().Fecha())
                {
                    mensaje = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    // The dialog result is compared through its name; "No" is what DialogResult.No
                    // turns into as a string.
                    if (mensaje == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }
                if (_OtroIngreso.Modo == Modo.Edicion)
                {
                    if (this._OtroIngreso.OtrosIngresosId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                mensaje = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (mensaje == "No")
                {
                    return;
                }

                if (this._OtroIngreso.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreTercero.Focus();
                    return;
                }

                if (cboBodegas.SelectedIndex >= 0)
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }
                if (cboMotivosMovimientoInventario.SelectedIndex >= 0)
                    motivoMovimiento = Convert.ToInt32(cboMotivosMovimientoInventario.SelectedValue);
                if (motivoMovimiento <= 0)
                {
                    MessageBox.Show("Seleccione un motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboMotivosMovimientoInventario.Focus();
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

                // Production-order rules: a ticked box needs an order flagged on the business
                // object and a non-zero order id, and a flagged order with the box unticked needs
                // the user's confirmation.
                if (chkOrdenProduccion.Checked && !_OtroIngreso.ExisteOrdenProduccion)
                {
                    MessageBox.Show("Seleccione una orden de producción", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroOrdenProduccion.Focus();
                    return;
                }
                if (chkOrdenProduccion.Checked && _OtroIngreso.ExisteOrdenProduccion && _OtroIngreso.OrdenProduccionId == 0)
                {
                    MessageBox.Show("Seleccione una orden de producción", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroOrdenProduccion.Focus();
                    return;
                }
                if (!chkOrdenProduccion.Checked && _OtroIngreso.ExisteOrdenProduccion)
                {
                    mensaje = MessageBox.Show("Existe una orden de producción relacionada pero NO se ha activa la casilla [Orden Produccion]. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    if (mensaje == "No")
                        return;
                }
                // The header is copied into the business object just before saving; the same
                // warehouse is given as both the warehouse and the origin warehouse.
                _OtroIngreso.AsignarNumeracionManual(chkNumeracionManual.Checked);
                this._OtroIngreso.AsignarPuntoEmision(puntoEmisionId);
                this._OtroIngreso.AsignarMotivoMovimientoInventario(motivoMovimiento);
                this._OtroIngreso.AsignarBodega(bodegaId);
                this._OtroIngreso.AsignarBodegaOrigen(bodegaId);
                this._OtroIngreso.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                this._OtroIngreso.AsignarConcepto(txtConcepto.Text);
                this._OtroIngreso.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                this._OtroIngreso.AsignarNotas(txtNotas.Text);
                this._OtroIngreso.AsignarExisteOrdenProduccion(chkOrdenProduccion.Checked);
                this._OtroIngreso.AsignarNumeroOrdenProduccion(txtSerieOrdenProduccion.Text, Convert.ToInt32(txtNumeroOrdenProduccion.Text));
                this._OtroIngreso.AsignarContabilizar(chkContabilizar.Checked);
                // Procesar runs on the filled business object before it is handed to
                // OtrosIngresos.Guardar.
                this._OtroIngreso.Procesar();
                // The global inventory-processing flag follows the checkbox only for this save and
                // goes back to true afterwards, also in the catch.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                // The id returned by the save is kept on the business object and passed to
                // printing.
                this._OtroIngreso.OtrosIngresosId = Negocio.Inventario.OtrosIngresos.Get().Guardar(this._OtroIngreso);
                Variables.ProcesarInventarioAutomaticamente = true;
                Imprimir(this._OtroIngreso.OtrosIngresosId);
                // In both modes the form is reset after printing, ready for the next document.
                this.ConfigurarCampos(0);
            }
            catch (Exception exp)
            {
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void Imprimir(int otrosIngresoId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante frm;
                // Opens the receipt preview for the other-income document type and the saved id.
                frm = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, otrosIngresoId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                // A printing failure only shows a generic message; the document has already been
                // saved by then.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BuscarOrdenProduccion(string serie, int numero)
        {
            try
            {
                // The order id is cleared first, so a failed search leaves no order assigned; on
                // success, the first match is taken.
                _OtroIngreso.AsignarOrdenProduccion(0);
                var orden = Negocio.Produccion.OrdenesProduccion.Get().BuscarPorNumero(serie, numero);
                if (orden.Count > 0)
                {
                    _OtroIngreso.AsignarOrdenProduccion(orden[0].OrdenProduccionId);
                    chkOrdenProduccion.Checked = true;
                    MessageBox.Show("Orden de producción encontrada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    chkOrdenProduccion.Checked = false;
                    MessageBox.Show("Orden no existe con la numeración ingresada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Eventos

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero frm;
                frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Adicion, 0);
                // The third-party editor opens in Adicion with id 0, and only when its own check
                // passed. The new third party is then loaded by the id it returns.
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Enter searches by identification (orden 2); other keys do nothing.
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtIdentificacion.Text, 2);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter searches by name (orden 3).
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtNombreTercero.Text, 3);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the typed date and writes back the chosen day as a short
                // date.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key handling for the grid lives in SettingKeyDownDetalle.
                SettingKeyDownDetalle(e);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Validation and product search live in ValidarEntradaCelda.
                ValidarEntradaCelda(e);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colours change while the grid has focus, as a focus cue.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // Restores the header colours used when the grid does not have focus.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A pending click flag cancels this one edit and is consumed.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                Editando = true;
                // Starting to type in the code or description clears the line first, so the search
                // result replaces the old product instead of mixing with it.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ends the edit window that ValidarEntradaCelda checks.
            Editando = false;
        }
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Popup keys are handled by SettingKeyDwonProductos.
                this.SettingKeyDwonProductos(e);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The save flow and its checks are in Guardar.
                Guardar();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cboMotivosMovimimientoInventario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the reason overwrites the concept with the reason's display text,
            // discarding any typed concept.
            txtConcepto.Text = cboMotivosMovimientoInventario.Text;
        }
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A double-click picks the clicked product, the same as Enter in the popup.
                pnlProductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // Only vertical scrolling is recorded, because only the row offset enters the popup
            // position.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
        }
        private void grdDetalle_EditingControlShowing(Object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused across cells, so the handler is removed before it is
            // added again to keep it attached only once.
            e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
            e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
        }
        private void grdDetalle_Click(object sender, EventArgs e)
        {
            // Marks a click so the next CellBeginEdit is cancelled unless MouseUp clears the flag
            // first.
            IsDoubleClick = true;
        }
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Updates the status line, then sets the quantity column's read-only state from
                // the selected line's series flag. When the flag is empty, the previous state is
                // kept.
                MostrarInformacionProducto();
                if (this._OtroIngreso.Detalle.Count > 0)
                {
                    if (!string.IsNullOrEmpty(this._OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (this._OtroIngreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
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
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Focus leaving the popup closes it without picking a product.
                pnlProductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Binding errors are cancelled and shown instead of raising the grid's default error
            // dialog.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion Eventos

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the concept moves into the grid at the code of the current row, since
                // the grid is skipped by Tab.
                if (e.KeyCode == Keys.Return)
                {
                    grdDetalle.Focus();
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // In Edicion, Enter loads the document with the typed series and number; a
                // non-numeric number throws and is shown.
                if (e.KeyData == Keys.Return)
                {
                    if (_OtroIngreso.Modo.Equals(Modo.Edicion))
                        BuscarOtrosIngresos(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Winforms.frmConsultaTercero frm;
                // Opens the third-party lookup; the id it returns is loaded through BuscarTercero
                // with orden 0.
                frm = new Negocio.Winforms.frmConsultaTercero(0, (string)null);
                frm.ShowDialog();
                if (frm.OkReturn)
                    BuscarTercero(frm.ValReturn.ToString(), 0);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtIdentificacion_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Only in Adicion does manual numbering open the series and number boxes; Guardar
            // passes the box's state to the business object.
            if (_OtroIngreso.Modo == Modo.Adicion)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Tag guard skips numbering while ConsultarPuntosEmision is binding. There is no
            // try block here, so a failure raises to the caller.
            if ((bool)cboPuntosEmision.Tag)
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
        }

        private void btnBucarOrdenProduccion_Click(object sender, EventArgs e)
        {
            // Searches with the typed series and number; the number text must be numeric.
            BuscarOrdenProduccion(txtSerieOrdenProduccion.Text, Convert.ToInt32(txtNumeroOrdenProduccion.Text));
        }

        private void txtNumeroOrdenProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the order number runs the same search as the button.
            if (e.KeyCode == Keys.Return)
                BuscarOrdenProduccion(txtSerieOrdenProduccion.Text, Convert.ToInt32(txtNumeroOrdenProduccion.Text));
        }

        private void chkOrdenProduccion_CheckedChanged(object sender, EventArgs e)
        {
            // The order fields are editable only while the box is ticked. When the Tag is armed,
            // each toggle also unassigns the order and resets the fields to "001001" and 0.
            txtSerieOrdenProduccion.Enabled = chkOrdenProduccion.Checked;
            txtNumeroOrdenProduccion.Enabled = chkOrdenProduccion.Checked;
            if ((bool)chkOrdenProduccion.Tag)
            {
                _OtroIngreso.AsignarOrdenProduccion(0);
                txtSerieOrdenProduccion.Text = "001001";
                txtNumeroOrdenProduccion.Text = "0";
            }
        }
        #region FormularioBase
        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            // Editing the current third party is handled by ModificarTercero.
            ModificarTercero();
        }
        #endregion
        private void frmEdicionOtrosIngresos_Load(object sender, EventArgs e)
        {

        }

        #region Código generado por el diseñador
        private Controles.ToolStripMenuItem mnuGuardar;
        private Controles.Button btnCalendario;
        /// <summary>
        /// Detail grid bound through _BindingSource; cells are located by column name in several
        /// methods, so renaming a column breaks that lookup.
        /// </summary>
        private Controles.DataGridViewEdicion grdDetalle;
        /// <summary>
        /// Popup grid listing search results; its row index selects from _Productos.
        /// </summary>
        private Controles.DataGridViewEdicion grdProductos;
        private Controles.Label lblNumero;
        public Controles.NumericBox txtNumero;
        private Controles.Label lblStatusGrid;
        private Controles.Label label7;
        public Controles.TextBox txtNotas;
        /// <summary>
        /// A label, although named like a text box; MostrarTotal writes the document total into it.
        /// </summary>
        public Controles.Label txtTotal;
        /// <summary>
        /// Popup panel placed under the edited row by ValidarEntradaCelda and hidden again when a
        /// product is picked or focus leaves.
        /// </summary>
        private Controles.Panel pnlProductos;
        public Controles.DateBox txtFechaEmision;
        public Controles.TextBox txtConcepto;
        private Controles.ComboBox cboBodegas;
        private Controles.ComboBox cboMotivosMovimientoInventario;
        private Controles.ToolStripMenuItem mnuDocumento;
        private Controles.Label label3;
        private Controles.Label label5;
        private Controles.MenuStrip mnuOtrosIngresos;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.Label label6;
        private Controles.Label label4;
        public Controles.TextBox txtIdentificacion;
        private Controles.Button btnBuscaTercero;
        public Controles.TextBox txtNombreTercero;
        private Controles.Label label8;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSeries;
        private Controles.DataGridViewTextBoxColumn grcStockDisponible;
        private Controles.CheckBox chkContabilizar;
        private Controles.CheckBox chkNumeracionManual;
        private Controles.ComboBox cboPuntosEmision;
        private Controles.MaskedTextBox txtSerie;
        private Controles.Label label9;
        private Controles.Label label10;
        private Controles.CheckBox chkOrdenProduccion;
        private Controles.MaskedTextBox txtSerieOrdenProduccion;
        private Controles.Button btnBucarOrdenProduccion;
        public Controles.NumericBox txtNumeroOrdenProduccion;
        private Controles.CheckBox chkProcesarInventario;
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private Controles.DataGridViewTextBoxColumn grcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcGestionarSeries;
        /// <summary>
        /// Its ReadOnly state is switched per line from the line's series flag.
        /// </summary>
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private Controles.DataGridViewTextBoxColumn grcCostoUnitario;
        private ColumnaLock grcTotal;
        private System.Windows.Forms.Panel pnlOrdenProduccion;
        private Controles.Button btnModificarTercero;
        /// <summary>
        /// Container that NumericBox controls are created with; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base class then
            // disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The detail columns bind to CodigoProducto, NombreProducto,
        /// NombreUnidadMedida, GestionarSeries, Cantidad, CostoUnitario and Total. Users cannot add
        /// rows, so lines only come from Detalle. The 35-pixel header height feeds the popup
        /// position. The menu is hidden and merges into a parent menu, with Ctrl+G for saving and
        /// Ctrl+A for adding a third party. The date uses the mask 00/00/0000, and the series uses
        /// 000000 with "001001" as its default.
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
            this.txtConcepto = new Controles.TextBox();
            this.txtFechaEmision = new Controles.DateBox();
            this.label6 = new Controles.Label();
            this.btnCalendario = new Controles.Button();
            this.label1 = new Controles.Label();
            this.grdDetalle = new Controles.DataGridViewEdicion();
            this.grcCodigo = new Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Controles.DataGridViewTextBoxColumn();
            this.grcUnidad = new Controles.DataGridViewTextBoxColumn();
            this.grcGestionarSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new Controles.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new ColumnaLock();
            this.mnuOtrosIngresos = new Controles.MenuStrip();
            this.mnuDocumento = new Controles.ToolStripMenuItem();
            this.mnuGuardar = new Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.cboBodegas = new Controles.ComboBox();
            this.label5 = new Controles.Label();
            this.cboMotivosMovimientoInventario = new Controles.ComboBox();
            this.label3 = new Controles.Label();
            this.pnlProductos = new Controles.Panel();
            this.grdProductos = new Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn1 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Controles.DataGridViewTextBoxColumn();
            this.grcSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcStockDisponible = new Controles.DataGridViewTextBoxColumn();
            this.txtTotal = new Controles.Label();
            this.label2 = new Controles.Label();
            this.txtNotas = new Controles.TextBox();
            this.label7 = new Controles.Label();
            this.lblStatusGrid = new Controles.Label();
            this.txtNumero = new Controles.NumericBox(this.components);
            this.lblNumero = new Controles.Label();
            this.label4 = new Controles.Label();
            this.txtIdentificacion = new Controles.TextBox();
            this.btnBuscaTercero = new Controles.Button();
            this.txtNombreTercero = new Controles.TextBox();
            this.label8 = new Controles.Label();
            this.chkContabilizar = new Controles.CheckBox();
            this.chkNumeracionManual = new Controles.CheckBox();
            this.cboPuntosEmision = new Controles.ComboBox();
            this.txtSerie = new Controles.MaskedTextBox();
            this.label9 = new Controles.Label();
            this.label10 = new Controles.Label();
            this.chkOrdenProduccion = new Controles.CheckBox();
            this.txtSerieOrdenProduccion = new Controles.MaskedTextBox();
            this.btnBucarOrdenProduccion = new Controles.Button();
            this.txtNumeroOrdenProduccion = new Controles.NumericBox(this.components);
            this.chkProcesarInventario = new Controles.CheckBox();
            this.pnlOrdenProduccion = new System.Windows.Forms.Panel();
            this.btnModificarTercero = new Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.mnuOtrosIngresos.SuspendLayout();
            this.pnlProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            this.pnlOrdenProduccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.AcceptsTab = true;
            this.txtConcepto.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BorderColor = SystemColors.ControlDark;
            this.txtConcepto.Location = new Point(531, 48);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new Size(250, 20);
            this.txtConcepto.TabIndex = 2;
            this.txtConcepto.KeyDown += new KeyEventHandler(this.txtConcepto_KeyDown);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BorderColor = SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = Cursors.IBeam;
            this.txtFechaEmision.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.World);
            this.txtFechaEmision.Location = new Point(279, 21);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new Size(76, 21);
            this.txtFechaEmision.TabIndex = 3;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(279, 6);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = Resources.Calendario;
            this.btnCalendario.ImagePadding = 2;
            this.btnCalendario.Location = new Point(361, 19);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new Size(24, 24);
            this.btnCalendario.TabIndex = 5;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new EventHandler(this.btnCalendario_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(469, 52);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcUnidad,
            this.grcGestionarSeries,
            this.grcCantidad,
            this.grcCostoUnitario,
            this.grcTotal});
            this.grdDetalle.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new Point(-1, 74);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new Size(790, 264);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Click += new EventHandler(this.grdDetalle_Click);
            this.grdDetalle.Enter += new EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Leave += new EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseUp += new MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 300F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcUnidad
            // 
            this.grcUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grcUnidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcUnidad.FillWeight = 70F;
            this.grcUnidad.HeaderText = "Unidad";
            this.grcUnidad.Name = "grcUnidad";
            this.grcUnidad.ReadOnly = true;
            this.grcUnidad.Resizable = DataGridViewTriState.True;
            this.grcUnidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcGestionarSeries
            // 
            this.grcGestionarSeries.DataPropertyName = "GestionarSeries";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grcGestionarSeries.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcGestionarSeries.FillWeight = 40F;
            this.grcGestionarSeries.HeaderText = "Series";
            this.grcGestionarSeries.Name = "grcGestionarSeries";
            this.grcGestionarSeries.ReadOnly = true;
            this.grcGestionarSeries.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCantidad.FillWeight = 70F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = null;
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcCostoUnitario.FillWeight = 70F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcTotal.FillWeight = 70F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Resizable = DataGridViewTriState.True;
            this.grcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // mnuOtrosIngresos
            // 
            this.mnuOtrosIngresos.Items.AddRange(new ToolStripItem[] {
            this.mnuDocumento});
            this.mnuOtrosIngresos.Location = new Point(5, 5);
            this.mnuOtrosIngresos.Name = "mnuOtrosIngresos";
            this.mnuOtrosIngresos.Size = new Size(778, 24);
            this.mnuOtrosIngresos.TabIndex = 70;
            this.mnuOtrosIngresos.Visible = false;
            // 
            // mnuDocumento
            // 
            this.mnuDocumento.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuGuardar,
            this.mnuAgregarTercero});
            this.mnuDocumento.MergeAction = MergeAction.MatchOnly;
            this.mnuDocumento.MergeIndex = 0;
            this.mnuDocumento.Name = "mnuDocumento";
            this.mnuDocumento.Size = new Size(82, 20);
            this.mnuDocumento.Text = "&Documento";
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 0;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((Keys)((Keys.Control | Keys.G)));
            this.mnuGuardar.Size = new Size(199, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new EventHandler(this.mnuGuardar_Click);
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 1;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((Keys)((Keys.Control | Keys.A)));
            this.mnuAgregarTercero.Size = new Size(199, 22);
            this.mnuAgregarTercero.Text = "&Agregar Tercero";
            this.mnuAgregarTercero.Click += new EventHandler(this.mnuAgregarTercero_Click);
            // 
            // cboBodegas
            // 
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new Point(63, 47);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new Size(119, 21);
            this.cboBodegas.TabIndex = 3;
            this.cboBodegas.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(12, 51);
            this.label5.Name = "label5";
            this.label5.Size = new Size(47, 13);
            this.label5.TabIndex = 72;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboMotivosMovimientoInventario
            // 
            this.cboMotivosMovimientoInventario.AutoTab = false;
            this.cboMotivosMovimientoInventario.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMotivosMovimientoInventario.FormattingEnabled = true;
            this.cboMotivosMovimientoInventario.Location = new Point(231, 47);
            this.cboMotivosMovimientoInventario.Name = "cboMotivosMovimientoInventario";
            this.cboMotivosMovimientoInventario.Size = new Size(229, 21);
            this.cboMotivosMovimientoInventario.TabIndex = 4;
            this.cboMotivosMovimientoInventario.TabStop = false;
            this.cboMotivosMovimientoInventario.SelectedIndexChanged += new EventHandler(this.cboMotivosMovimimientoInventario_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(185, 52);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Motivo:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pnlProductos
            // 
            this.pnlProductos.BorderStyle = BorderStyle.FixedSingle;
            this.pnlProductos.Controls.Add(this.grdProductos);
            this.pnlProductos.Location = new Point(4, 171);
            this.pnlProductos.Name = "pnlProductos";
            this.pnlProductos.Size = new Size(561, 114);
            this.pnlProductos.TabIndex = 74;
            this.pnlProductos.Visible = false;
            this.pnlProductos.Leave += new EventHandler(this.pnlProductos_Leave);
            // 
            // grdProductos
            // 
            this.grdProductos.AllowUserToAddRows = false;
            this.grdProductos.AllowUserToDeleteRows = false;
            this.grdProductos.AllowUserToResizeColumns = false;
            this.grdProductos.AllowUserToResizeRows = false;
            this.grdProductos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductos.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdProductos.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdProductos.ColumnHeadersHeight = 22;
            this.grdProductos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProductos.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.grcSeries,
            this.grcStockDisponible});
            this.grdProductos.Dock = DockStyle.Fill;
            this.grdProductos.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.grdProductos.ImeMode = ImeMode.On;
            this.grdProductos.Location = new Point(0, 0);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdProductos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.ShowCellToolTips = false;
            this.grdProductos.Size = new Size(559, 112);
            this.grdProductos.TabIndex = 31;
            this.grdProductos.KeyDown += new KeyEventHandler(this.grdProductos_KeyDown);
            this.grdProductos.MouseDoubleClick += new MouseEventHandler(this.grdProductos_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Codigo";
            dataGridViewCellStyle8.SelectionBackColor = Color.Teal;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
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
            // grcSeries
            // 
            this.grcSeries.DataPropertyName = "GestionarSeries";
            this.grcSeries.FillWeight = 70F;
            this.grcSeries.HeaderText = "Series";
            this.grcSeries.Name = "grcSeries";
            this.grcSeries.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcStockDisponible
            // 
            this.grcStockDisponible.DataPropertyName = "stockdisponible";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcStockDisponible.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcStockDisponible.FillWeight = 70F;
            this.grcStockDisponible.HeaderText = "Stock";
            this.grcStockDisponible.Name = "grcStockDisponible";
            this.grcStockDisponible.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.txtTotal.BackColor = SystemColors.Info;
            this.txtTotal.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = Color.Black;
            this.txtTotal.Location = new Point(684, 405);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(100, 20);
            this.txtTotal.TabIndex = 95;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(646, 408);
            this.label2.Name = "label2";
            this.label2.Size = new Size(34, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Total:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BorderColor = SystemColors.ControlDark;
            this.txtNotas.Location = new Point(46, 365);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = ScrollBars.Vertical;
            this.txtNotas.Size = new Size(738, 34);
            this.txtNotas.TabIndex = 4;
            this.txtNotas.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(3, 365);
            this.label7.Name = "label7";
            this.label7.Size = new Size(38, 13);
            this.label7.TabIndex = 170;
            this.label7.Text = "Notas:";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblStatusGrid
            // 
            this.lblStatusGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblStatusGrid.BackColor = SystemColors.Info;
            this.lblStatusGrid.BorderStyle = BorderStyle.Fixed3D;
            this.lblStatusGrid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGrid.ForeColor = Color.Black;
            this.lblStatusGrid.Location = new Point(-1, 340);
            this.lblStatusGrid.Name = "lblStatusGrid";
            this.lblStatusGrid.Size = new Size(790, 20);
            this.lblStatusGrid.TabIndex = 168;
            this.lblStatusGrid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BorderColor = SystemColors.ControlDark;
            this.txtNumero.EnterFocusColor = Color.Empty;
            this.txtNumero.LeaveFocusColor = Color.Empty;
            this.txtNumero.Location = new Point(195, 21);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = 0M;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = 0M;
            this.txtNumero.Size = new Size(60, 20);
            this.txtNumero.TabIndex = 3;
            this.txtNumero.TabStop = false;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new Point(10, 4);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new Size(77, 13);
            this.lblNumero.TabIndex = 193;
            this.lblNumero.Text = "Punto Emisión:";
            this.lblNumero.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(389, 3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(48, 13);
            this.label4.TabIndex = 200;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AcceptsTab = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = SystemColors.ControlDark;
            this.txtIdentificacion.Location = new Point(391, 20);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new Size(98, 20);
            this.txtIdentificacion.TabIndex = 0;
            this.txtIdentificacion.TabStop = false;
            this.txtIdentificacion.TextChanged += new EventHandler(this.txtIdentificacion_TextChanged);
            this.txtIdentificacion.KeyDown += new KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBuscaTercero.Image = Resources.Lupa;
            this.btnBuscaTercero.ImagePadding = 2;
            this.btnBuscaTercero.Location = new Point(730, 18);
            this.btnBuscaTercero.Name = "btnBuscaTercero";
            this.btnBuscaTercero.Size = new Size(24, 24);
            this.btnBuscaTercero.TabIndex = 198;
            this.btnBuscaTercero.TabStop = false;
            this.btnBuscaTercero.UseVisualStyleBackColor = true;
            this.btnBuscaTercero.Click += new EventHandler(this.btnBuscaTercero_Click);
            // 
            // txtNombreTercero
            // 
            this.txtNombreTercero.AcceptsReturn = true;
            this.txtNombreTercero.AcceptsTab = true;
            this.txtNombreTercero.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = false;
            this.txtNombreTercero.BorderColor = SystemColors.ControlDark;
            this.txtNombreTercero.Location = new Point(495, 20);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new Size(231, 20);
            this.txtNombreTercero.TabIndex = 1;
            this.txtNombreTercero.KeyDown += new KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(497, 5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(40, 13);
            this.label8.TabIndex = 199;
            this.label8.Text = "Sujeto:";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkContabilizar
            // 
            this.chkContabilizar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkContabilizar.AutoSize = true;
            this.chkContabilizar.Checked = true;
            this.chkContabilizar.CheckState = CheckState.Checked;
            this.chkContabilizar.Location = new Point(9, 409);
            this.chkContabilizar.Name = "chkContabilizar";
            this.chkContabilizar.Size = new Size(80, 17);
            this.chkContabilizar.TabIndex = 202;
            this.chkContabilizar.TabStop = false;
            this.chkContabilizar.Text = "Contabilizar";
            this.chkContabilizar.UseVisualStyleBackColor = true;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new Point(259, 24);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new Size(15, 14);
            this.chkNumeracionManual.TabIndex = 323;
            this.chkNumeracionManual.TabStop = false;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new Point(12, 20);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new Size(122, 21);
            this.cboPuntosEmision.TabIndex = 324;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new Point(140, 21);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new Size(50, 20);
            this.txtSerie.TabIndex = 326;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(137, 5);
            this.label9.Name = "label9";
            this.label9.Size = new Size(34, 13);
            this.label9.TabIndex = 325;
            this.label9.Text = "Serie:";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(195, 5);
            this.label10.Name = "label10";
            this.label10.Size = new Size(47, 13);
            this.label10.TabIndex = 327;
            this.label10.Text = "Número:";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkOrdenProduccion
            // 
            this.chkOrdenProduccion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkOrdenProduccion.AutoSize = true;
            this.chkOrdenProduccion.Location = new Point(3, 5);
            this.chkOrdenProduccion.Name = "chkOrdenProduccion";
            this.chkOrdenProduccion.Size = new Size(115, 17);
            this.chkOrdenProduccion.TabIndex = 337;
            this.chkOrdenProduccion.TabStop = false;
            this.chkOrdenProduccion.Text = "Orden Producción:";
            this.chkOrdenProduccion.UseVisualStyleBackColor = true;
            this.chkOrdenProduccion.CheckedChanged += new EventHandler(this.chkOrdenProduccion_CheckedChanged);
            // 
            // txtSerieOrdenProduccion
            // 
            this.txtSerieOrdenProduccion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtSerieOrdenProduccion.AutoSelectText = true;
            this.txtSerieOrdenProduccion.AutoTab = true;
            this.txtSerieOrdenProduccion.BorderColor = SystemColors.ControlDark;
            this.txtSerieOrdenProduccion.Enabled = false;
            this.txtSerieOrdenProduccion.Location = new Point(119, 3);
            this.txtSerieOrdenProduccion.Mask = "000000";
            this.txtSerieOrdenProduccion.Name = "txtSerieOrdenProduccion";
            this.txtSerieOrdenProduccion.Size = new Size(50, 20);
            this.txtSerieOrdenProduccion.TabIndex = 336;
            this.txtSerieOrdenProduccion.TabStop = false;
            this.txtSerieOrdenProduccion.Text = "001001";
            this.txtSerieOrdenProduccion.TextAlign = HorizontalAlignment.Right;
            // 
            // btnBucarOrdenProduccion
            // 
            this.btnBucarOrdenProduccion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnBucarOrdenProduccion.Image = Resources.Lupa;
            this.btnBucarOrdenProduccion.ImagePadding = 2;
            this.btnBucarOrdenProduccion.Location = new Point(251, 1);
            this.btnBucarOrdenProduccion.Name = "btnBucarOrdenProduccion";
            this.btnBucarOrdenProduccion.Size = new Size(24, 24);
            this.btnBucarOrdenProduccion.TabIndex = 335;
            this.btnBucarOrdenProduccion.TabStop = false;
            this.btnBucarOrdenProduccion.UseVisualStyleBackColor = true;
            this.btnBucarOrdenProduccion.Click += new EventHandler(this.btnBucarOrdenProduccion_Click);
            // 
            // txtNumeroOrdenProduccion
            // 
            this.txtNumeroOrdenProduccion.AcceptsReturn = true;
            this.txtNumeroOrdenProduccion.AllowNegative = true;
            this.txtNumeroOrdenProduccion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtNumeroOrdenProduccion.AutoSelectText = true;
            this.txtNumeroOrdenProduccion.AutoTab = false;
            this.txtNumeroOrdenProduccion.BorderColor = SystemColors.ControlDark;
            this.txtNumeroOrdenProduccion.Enabled = false;
            this.txtNumeroOrdenProduccion.EnterFocusColor = Color.Empty;
            this.txtNumeroOrdenProduccion.ForeColor = Color.Black;
            this.txtNumeroOrdenProduccion.LeaveFocusColor = Color.Empty;
            this.txtNumeroOrdenProduccion.Location = new Point(174, 3);
            this.txtNumeroOrdenProduccion.MaxLength = 9;
            this.txtNumeroOrdenProduccion.Monto = 0M;
            this.txtNumeroOrdenProduccion.Name = "txtNumeroOrdenProduccion";
            this.txtNumeroOrdenProduccion.NumericPrecision = 50;
            this.txtNumeroOrdenProduccion.NumericScaleOnFocus = 0;
            this.txtNumeroOrdenProduccion.NumericScaleOnLostFocus = 0;
            this.txtNumeroOrdenProduccion.NumericValue = 0M;
            this.txtNumeroOrdenProduccion.Size = new Size(71, 20);
            this.txtNumeroOrdenProduccion.TabIndex = 334;
            this.txtNumeroOrdenProduccion.TabStop = false;
            this.txtNumeroOrdenProduccion.Text = "0";
            this.txtNumeroOrdenProduccion.TextAlign = HorizontalAlignment.Right;
            this.txtNumeroOrdenProduccion.ZeroIsValid = true;
            this.txtNumeroOrdenProduccion.KeyDown += new KeyEventHandler(this.txtNumeroOrdenProduccion_KeyDown);
            // 
            // chkProcesarInventario
            // 
            this.chkProcesarInventario.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkProcesarInventario.AutoSize = true;
            this.chkProcesarInventario.Checked = true;
            this.chkProcesarInventario.CheckState = CheckState.Checked;
            this.chkProcesarInventario.Location = new Point(96, 409);
            this.chkProcesarInventario.Name = "chkProcesarInventario";
            this.chkProcesarInventario.Size = new Size(118, 17);
            this.chkProcesarInventario.TabIndex = 339;
            this.chkProcesarInventario.TabStop = false;
            this.chkProcesarInventario.Text = "Procesar Inventario";
            this.chkProcesarInventario.UseVisualStyleBackColor = true;
            // 
            // pnlOrdenProduccion
            // 
            this.pnlOrdenProduccion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pnlOrdenProduccion.Controls.Add(this.chkOrdenProduccion);
            this.pnlOrdenProduccion.Controls.Add(this.txtNumeroOrdenProduccion);
            this.pnlOrdenProduccion.Controls.Add(this.btnBucarOrdenProduccion);
            this.pnlOrdenProduccion.Controls.Add(this.txtSerieOrdenProduccion);
            this.pnlOrdenProduccion.Location = new Point(215, 404);
            this.pnlOrdenProduccion.Name = "pnlOrdenProduccion";
            this.pnlOrdenProduccion.Size = new Size(281, 26);
            this.pnlOrdenProduccion.TabIndex = 340;
            this.pnlOrdenProduccion.Visible = false;
            // 
            // btnModificarTercero
            // 
            this.btnModificarTercero.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnModificarTercero.ImagePadding = 2;
            this.btnModificarTercero.Location = new Point(756, 18);
            this.btnModificarTercero.Name = "btnModificarTercero";
            this.btnModificarTercero.Size = new Size(24, 24);
            this.btnModificarTercero.TabIndex = 341;
            this.btnModificarTercero.TabStop = false;
            this.btnModificarTercero.Text = "...";
            this.btnModificarTercero.UseVisualStyleBackColor = true;
            this.btnModificarTercero.Click += new EventHandler(this.btnModificarTercero_Click);
            // 
            // frmEdicionOtrosIngresos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(788, 432);
            this.Controls.Add(this.btnModificarTercero);
            this.Controls.Add(this.pnlOrdenProduccion);
            this.Controls.Add(this.chkProcesarInventario);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.chkContabilizar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pnlProductos);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.lblStatusGrid);
            this.Controls.Add(this.btnBuscaTercero);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboMotivosMovimientoInventario);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mnuOtrosIngresos);
            this.Icon = Resources.iconoIn;
            this.MainMenuStrip = this.mnuOtrosIngresos;
            this.Name = "frmEdicionOtrosIngresos";
            this.TabText = "Ingresar otros ingresos";
            this.Text = "Ingresar otros ingresos";
            this.Load += new EventHandler(this.frmEdicionOtrosIngresos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.mnuOtrosIngresos.ResumeLayout(false);
            this.mnuOtrosIngresos.PerformLayout();
            this.pnlProductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            this.pnlOrdenProduccion.ResumeLayout(false);
            this.pnlOrdenProduccion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
