/*
 * Lets the user build and save an OtroEgreso document and, in modification mode, load an existing
 * one by number to edit it. The header is the date, tercero, bodega, motivo, concepto and notes;
 * the lines sit in grdDetalle, which reads _OtroEgreso.Detalle through _BindingSource. Grid events
 * pass each edit to ValidarEntradaCelda. That method looks up products by code or name, sends
 * quantities and costs to _OtroEgreso, and then refreshes the total with MostrarTotal. When a
 * lookup matches several products, the pnlProductos overlay lists them so the user can pick one
 * with Enter or a double-click. The Editando flag runs from CellBeginEdit to CellEndEdit and gates
 * that work. Guardar checks the header, asks for confirmation, fills the entity, saves and prints
 * it, and then clears the form through ConfigurarCampos(0).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.CS;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Sistema;
using Productos = Ixmezo.Clases.Productos;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.CS.Inventario
{
    public partial class frmEdicionOtrosEgresos : Edicion
    {
        /// <summary>
        /// Loaded once in the constructor; only Numero_Decimales_Costos is read, to set the display
        /// format of the two cost columns.
        /// </summary>
        private Ixmezo.Entidades.Parametro _Parametros;
        /// <summary>
        /// The single document entity behind the form. Every header assignment, line edit and total
        /// goes through it, and ConfigurarCampos(0) clears and reuses this same instance after each
        /// save.
        /// </summary>
        private OtroEgreso _OtroEgreso = new OtroEgreso(0);
        /// <summary>
        /// Sits between _OtroEgreso.Detalle and grdDetalle. ResetBindings(false) is called after
        /// the entity changes a line so the grid re-reads the values.
        /// </summary>
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Holds the list returned by the last BuscarProducto call. The overlay picks a product by
        /// indexing this list with grdProductos' current row, so it must stay the same list that is
        /// bound to grdProductos.
        /// </summary>
        public List<Productos> _Productos;
        private System.Collections.ArrayList Series;
        public int LineasDetalle;
        /// <summary>
        /// The first displayed row index from the last vertical scroll; ValidarEntradaCelda
        /// subtracts it to place the product overlay next to the visible current row.
        /// </summary>
        public int RowsScrolling;
        /// <summary>
        /// True from CellBeginEdit until CellEndEdit, or until ValidarEntradaCelda finishes a step
        /// and clears it. When it is false, validation returns before any lookup or assignment, so
        /// moving between cells without typing does nothing.
        /// </summary>
        public bool Editando;
        /// <summary>
        /// Set by the grid's Click and cleared by its MouseUp; an edit that begins while it is true
        /// is cancelled in grdDetalle_CellBeginEdit, which also clears it.
        /// </summary>
        public bool IsDoubleClick;

        /// <summary>
        /// The mode decides whether the number field is shown and how Guardar and ConfigurarCampos
        /// treat the document; it is stored on the entity before anything else reads it.
        /// </summary>
        public frmEdicionOtrosEgresos(Modo modo)
        {
            // new int() and new bool() produce 0 and false, so these four fields start at their
            // default values.
            RowsScrolling = new int();
            Editando = new bool();
            LineasDetalle = new int();
            IsDoubleClick = new bool();

            try
            {
                // If Valid is false, the constructor returns before InitializeComponent, so none
                // of the controls are created.
                if (!Valid) { return; }

                InitializeComponent();
                // Set before the loads below and before the later checks of _OtroEgreso.Modo in
                // Guardar, ConfigurarCampos and txtCalendario_Validated.
                _OtroEgreso.AsignarModo(modo);

                _Parametros = Parametros.Get().Consultar();

                // Overrides the N4 format set in InitializeComponent; for example,
                // Numero_Decimales_Costos = 2 gives "N2", so a cost of 3.14159 shows as 3.14.
                grcCostoBulto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                grcCostoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();

                // Binds the grid first so the empty detail list shows before the combos are
                // filled.
                ConsultarDetalle();
                ConsultarBodegas();
                ConsultarMotivosMovimientoInventario();
                // Picks the first motive; when the index actually changes,
                // cmbNovedades_SelectedIndexChanged copies that motive's name into txtConcepto.
                cboMotivosMovimientoInventario.SelectedIndex = 0;
                // The date comes from the system DateTime service as a short date string. Guardar
                // and the grid handlers parse it back with Convert.ToDateTime, so both sides use
                // the current culture's date format.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // The mode passed in decides whether the number field is shown.
                if (modo.Equals(Modo.Creacion))
                {
                    this.TabText = "Ingresar Otros Egresos";
                    lblNumero.Visible = false;
                    txtNumero.Visible = false;
                }

                else
                {
                    this.TabText = "Modificar Otros Egresos";
                    lblNumero.Visible = true;
                    txtNumero.Visible = true;
                    txtNumero.Focus();
                }

                #region activando y desactivando módulo
                // Reads one module record; only when its Activo is "N" (in any case) are the
                // production-order label, box and button hidden. An empty result or any other
                // value leaves them visible.
                List<Modulo> _modulo = Modulos.Get().Consultar(16);
                if (_modulo.Count > 0)
                {
                    if (_modulo[0].Activo.ToUpper().Equals("N"))
                    {
                        lblOP.Visible = false;
                        txtNumeroOrdenProduccion.Visible = false;
                        btnBucarOrdenProduccion.Visible = false;
                    }
                }
                #endregion

            }

            catch (Exception ex)
            {
                // Any failure while loading is shown as a message, and the form is still
                // constructed with whatever had been set up before the error.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a dialog for a single XML file (all files are also allowed). After the dialog
        /// closes, it rebinds the detail, refreshes the grid, resets the bindings and recomputes
        /// the total, in that order.
        /// </summary>
        private void Cargar()
        {
            try
            {
                // The dialog options are set again on every call, so no setting carries over from
                // an earlier use of odlgFile.
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                // RestoreDirectory puts the process's current directory back after the user
                // browses.
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                if (odlgFile.ShowDialog() == DialogResult.OK)
                {

                }

                ConsultarDetalle();
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
                MostrarTotal();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, this.Text); }
        }

        private void BuscarOrdenProduccion(int numero)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        private void BuscarTercero()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Orden selects the lookup: 0 by numeric id, 1 by code, 2 by identification, 3 by name.
        /// The callers pass 0 after a new tercero is created, 2 from txtIdentificacion and 3 from
        /// txtNombreTercero.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero _tercero = new Tercero();

                switch (orden)
                {
                    case 0:
                        // Convert.ToInt32 throws on text that is not numeric, and the catch below
                        // shows that message.
                        _tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(System.Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        _tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;

                    case 2:
                        _tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;

                    case 3:
                        _tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }

                // A null result leaves the fields and focus unchanged. A match stores TerceroId on
                // the entity, which Guardar requires to be greater than 0, fills both text boxes
                // and moves the cursor on to the concepto.
                if (_tercero != null)
                {
                    this._OtroEgreso.AsignarTercero(_tercero.TerceroId);
                    txtIdentificacion.Text = _tercero.Identificacion;
                    txtNombreTercero.Text = _tercero.Nombre;
                    txtConcepto.Focus();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebinds the grid to whatever list _OtroEgreso.Detalle now returns. It is needed after
        /// Limpiar or a load, so the grid follows the entity's current lines.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _OtroEgreso.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // With TabStop off, Tab skips the grid; the keyboard route into it is Enter in
                // txtConcepto.
                grdDetalle.TabStop = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarBodegas()
        {
            try
            {
                // DisplayMember and ValueMember are set after DataSource; the rest of the form
                // reads the warehouse id through SelectedValue, which uses the BodegaId property.
                cboBodegas.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                // Only egress-type motives are listed.
                List<MotivoMovimientoInventario> _Novedad = Ixmezo.Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoEgreso();
                cboMotivosMovimientoInventario.DataSource = _Novedad;
                cboMotivosMovimientoInventario.DisplayMember = "Nombre";
                cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";
                // After binding, SelectedIndex is 0 for a non-empty list, so the concepto starts
                // as the first motive's name. With an empty list the index is -1, the indexing
                // throws, and the catch shows the message.
                txtConcepto.Text = _Novedad[cboMotivosMovimientoInventario.SelectedIndex].Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Serie comes from the hidden txtSerie, which ConfigurarCampos(0) resets to "001001". The
        /// header and grid are refilled only when Buscar finds the document and the entity is in
        /// modification mode.
        /// </summary>
        private void BuscarOtrosEgresos(string serie, int numero)
        {
            try
            {
                if (_OtroEgreso.Buscar(serie, numero, true))
                {
                    if (_OtroEgreso.Modo.Equals(Modo.Modificacion))
                    {
                        ConfigurarCampos(1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Both branches first copy the selected warehouse into _OtroEgreso.BodegaId and return
        /// null with a message when it is not positive. Orden 1 searches by code and 2 by name. The
        /// result is also stored in _Productos, which the overlay indexes later.
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                // When the parameter is "S", the search goes through CodigosProducto; otherwise it
                // goes through Productos, filtered to "FISICO".
                if (Ixmezo.Entorno.Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                    if (cboBodegas.SelectedIndex >= 0)
                    {
                        _OtroEgreso.BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue);
                    }

                    if (_OtroEgreso.BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboBodegas.Focus();
                        return null;
                    }

                    // Any orden other than 1 or 2 returns the previous _Productos unchanged;
                    // ValidarEntradaCelda only passes 1 or 2.
                    if (orden.Equals(1)) { _Productos = Ixmezo.Negocio.CS.Sistema.CodigosProducto.Get().ConsultarCodigo(cadbus, _OtroEgreso.BodegaId); }
                    if (orden.Equals(2)) { _Productos = Ixmezo.Negocio.CS.Sistema.CodigosProducto.Get().ConsultarNombre(cadbus, _OtroEgreso.BodegaId); }

                    return _Productos;
                }

                else
                {
                    if (cboBodegas.SelectedIndex >= 0)
                    {
                        _OtroEgreso.BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue);
                    }

                    if (_OtroEgreso.BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboBodegas.Focus();
                        return null;
                    }

                    if (orden.Equals(1)) { _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "FISICO", _OtroEgreso.BodegaId); }
                    if (orden.Equals(2)) { _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "FISICO", _OtroEgreso.BodegaId); }

                    return _Productos;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Clears the current grid row's line in the entity, then redraws and recomputes the total.
        /// It runs on F2, when a code or name edit begins, and when a lookup finds nothing.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                // CurrentRow.Index is used as the index into the entity's detail, so the grid rows
                // and Detalle must stay in the same order, which the binding keeps.
                this._OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills the current row with the chosen product, using the issue date and warehouse. Then
        /// it sets whether quantity can be typed and moves the cursor to the quantity cell.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                if (cboBodegas.SelectedIndex >= 0) {_OtroEgreso.BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue);}

                // Without a positive warehouse, the method returns after the message, before the
                // line is changed or the cursor moved.
                if (_OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }

                else
                {
                    // The date is parsed from the text box at this moment, so a change to the date
                    // affects only the products assigned after it.
                    this._OtroEgreso.AsignarProducto(grdDetalle.CurrentRow.Index, System.Convert.ToDateTime(txtFechaEmision.Text), _OtroEgreso.BodegaId, producto);
                    MostrarTotal();
                    // ResetBindings runs after the entity update so the grid shows the new code,
                    // name, unit and cost; grdDetalle.Select then gives focus back to the grid.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }

                // ReadOnly applies to the whole column, so it is set here for the row just filled
                // and again on every selection change. A product with GestionarSeries "S" cannot
                // have its quantity typed; F5 opens EditarSeriesProducto for that row.
                if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }

                else
                {
                    grcCantidad.ReadOnly = false;
                }

                SettingCursorDetalle(1);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                // The warehouse is read straight from SelectedValue here, with no SelectedIndex
                // check; a null SelectedValue throws, and the catch shows the message.
                this._OtroEgreso.AsignarCantidad(grdDetalle.CurrentRow.Index, System.Convert.ToDateTime(txtFechaEmision.Text), System.Convert.ToInt32(cboBodegas.SelectedValue.ToString()), cantidad);
                MostrarTotal();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns the entity's answer. ValidarEntradaCelda treats false as "stay in the cell".
        /// After an exception it shows the message and returns true.
        /// </summary>
        private bool AsignarCantidadBultos(decimal cantidadBultos)
        {
            try
            {
                bool salida = true;
                salida = this._OtroEgreso.AsignarCantidadBultos(grdDetalle.CurrentRow.Index, cantidadBultos);
                MostrarTotal();
                return salida;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return true;
        }

        /// <summary>
        /// Same contract as AsignarCantidadBultos, for the extra loose units added to the boxes.
        /// </summary>
        private bool AsignarUnidadesAdicionalesBulto(decimal unidadesAdicionalesBulto)
        {
            try
            {
                bool salida = true;
                salida = this._OtroEgreso.AsignarUnidadesAdicionalesBulto(grdDetalle.CurrentRow.Index, unidadesAdicionalesBulto);
                MostrarTotal();
                return salida;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return true;
        }

        /// <summary>
        /// The entity recomputes the line from the new cost, and the label is refreshed from its
        /// Total.
        /// </summary>
        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            try
            {
                this._OtroEgreso.AsignarCostoUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
                MostrarTotal();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Bound to F5 in the grid. SettingKeyDownDetalle resets the bindings afterwards so the
        /// grid shows any quantity change the entity made.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                _OtroEgreso.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// No format is applied, so the label shows the decimal with the scale it carries, unlike
        /// the grid's N2 columns; for example, 12.50m shows as "12.50" and 12.5m as "12.5".
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                txtTotal.Text = _OtroEgreso.Total.ToString();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Orden 1 goes to the current row's quantity and Orden 3 to its code. Orden 2 goes from
        /// quantity to unit cost, or from any other column to the next row's code. On the last row
        /// the cursor stays where it is.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                // Cells is indexed by column Name, so renaming grcCantidad, grcCostoUnitario or
                // grcCodigo breaks this navigation.
                if (Orden.Equals(1)) { grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"]; }

                if (Orden.Equals(2))
                {
                    // The names are compared in lower case. From grcCantidad, Enter goes to
                    // grcCostoUnitario on the same row even though that column is read-only.
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    }

                    else
                    {
                        // Rows.Count is checked before adding one to the row index.
                        if (grdDetalle.CurrentRow.Index + 1 < grdDetalle.Rows.Count)
                        {
                            // For example, on row 2 of 5 in any column other than quantity, the
                            // cursor goes to the grcCodigo cell of row 3; AllowUserToAddRows is
                            // off, so Rows.Count counts only real lines.
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                        }
                    }
                }

                if (Orden.Equals(3)) { grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"]; }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The checks run in a fixed order, and each failure returns early with the focus on the
        /// offending control: future date, then a document loaded in modification mode, then the
        /// save confirmation, then tercero, bodega, motivo, date and concepto. After that come the
        /// accounting question, the entity assignments, the save, printing and the reset.
        /// </summary>
        private void Guardar()
        {
            try
            {
                #region Obteniendo Datos de los Controles del Formulario

                #region validando fecha
                string Respuesta = null;
                // A date later than the system date is allowed only after the user confirms.
                if (System.Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    Respuesta = System.Windows.Forms.MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    // The DialogResult is compared by name; DialogResult.No gives "No".
                    if (Respuesta == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }

                #endregion

                int BodegaId = 0;
                int MotivoMovimientoInventarioId = 0;

                // In modification mode, a save needs a document loaded through txtNumero first,
                // because only then is OtrosEgresosId positive.
                if (_OtroEgreso.Modo.Equals(Modo.Modificacion) && !(_OtroEgreso.OtrosEgresosId > 0))
                {
                    MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                Respuesta = System.Windows.Forms.MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                if (Respuesta == "No")
                {
                    return;
                }

                else
                {
                    if (!(_OtroEgreso.TerceroId > 0))
                    {
                        MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtNombreTercero.Focus();
                        return;
                    }

                    // With no selection, BodegaId stays 0 and the next check stops the save.
                    if (cboBodegas.SelectedIndex >= 0) { BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue); }

                    if (!(BodegaId > 0))
                    {
                        MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboBodegas.Focus();
                        return;
                    }

                    if (cboMotivosMovimientoInventario.SelectedIndex >= 0) { MotivoMovimientoInventarioId = System.Convert.ToInt32(cboMotivosMovimientoInventario.SelectedValue); }

                    if (!(MotivoMovimientoInventarioId > 0))
                    {
                        MessageBox.Show("Seleccione un Motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

                    // The checkbox is overwritten from this answer on every save, so any earlier
                    // manual tick is replaced.
                    Respuesta = System.Windows.Forms.MessageBox.Show("Desea contabiliar este documento?", Variables.TituloAplicacion,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    if (Respuesta == "No")
                    {
                        chkContabilizar.Checked = false;
                    }

                    else
                    {
                        chkContabilizar.Checked = true;
                    }
                    #endregion

                    #region Asignando Valores a la Entidad.
                    _OtroEgreso.AsignarMotivoMovimientoInventario(MotivoMovimientoInventarioId);
                    _OtroEgreso.AsignarBodega(BodegaId);
                    // The same warehouse is stored as both the origin and the destination.
                    _OtroEgreso.AsignarBodegaDestino(BodegaId);
                    _OtroEgreso.AsignarFechaEmision(System.Convert.ToDateTime(txtFechaEmision.Text));
                    _OtroEgreso.AsignarConcepto(txtConcepto.Text);
                    _OtroEgreso.Notas = txtNotas.Text;
                    #endregion

                    // The returned id is written back so Imprimir can use it. If saving throws,
                    // the catch shows the message and nothing is printed or cleared, so the user
                    // keeps the entered data.
                    _OtroEgreso.OtrosEgresosId = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().Guardar(_OtroEgreso);
                    Imprimir(_OtroEgreso.OtrosEgresosId);
                    // Clearing happens only after the print dialog closes.
                    ConfigurarCampos(0);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Imprimir(int otrosEgresoId)
        {
            try
            {
                // Shown modally; the using block disposes the print form once it is closed.
                using (frmImpresionComprobante Imprimir = new frmImpresionComprobante(3, otrosEgresoId))
                {
                    Imprimir.ShowDialog();
                }
            }

            catch (Exception)
            {
                // The exception's own text is not shown here, and the save that came before it
                // stands.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Attached to the cell editor's KeyPress. It filters only grcCantidad and
        /// grcCostoUnitario, letting through digits, punctuation such as '.', ',' or '-', and
        /// character 8 (backspace). Any other key, such as a letter or a space, is swallowed; the
        /// other columns take any key.
        /// </summary>
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario")))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || (int)e.KeyChar == 8) { e.Handled = false; }
                    else e.Handled = true;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Orden 0 clears the entity and all inputs for a new entry. Orden 1 fills the controls
        /// from the document that Buscar has just loaded into the entity.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Limpiar runs before ConsultarDetalle so the grid is rebound to the emptied
                    // detail, and MostrarTotal then shows its total.
                    _OtroEgreso.Limpiar();
                    ConsultarDetalle();
                    MostrarTotal();
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;
                    txtConcepto.Text = null;
                    txtNombreTercero.Text = null;
                    txtNotas.Text = null;
                    txtNumeroOrdenProduccion.Text = "0";
                    // A new document starts at the tercero's identification; in modification mode
                    // the focus goes back to the number field for the next search.
                    if (_OtroEgreso.Modo == Modo.Creacion) { txtIdentificacion.Focus(); }
                    else { txtNumero.Focus(); }
                }

                if (orden.Equals(1))
                {
                    #region Para el Tercero
                    // When no tercero matches the stored id, the method returns here, before any
                    // header control is filled, so the previous values remain on screen.
                    List<Tercero> _Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_OtroEgreso.TerceroId);

                    if (!(_Tercero.Count > 0))
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    #endregion

                    cboBodegas.SelectedValue = _OtroEgreso.BodegaId;
                    // Setting SelectedValue can fire cmbNovedades_SelectedIndexChanged, which
                    // overwrites txtConcepto; the stored concepto is written afterwards so it
                    // wins.
                    cboMotivosMovimientoInventario.SelectedValue = _OtroEgreso.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _OtroEgreso.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = _Tercero[0].Identificacion;
                    txtNombreTercero.Text = _Tercero[0].Nombre;
                    txtConcepto.Text = _OtroEgreso.Concepto;
                    txtNotas.Text = _OtroEgreso.Notas;
                    txtTotal.Text = _OtroEgreso.Total.ToString();

                    ConsultarDetalle();

                    #region Para la Orden Producción
                    // Only the first linked production order's number is shown; with none, the box
                    // keeps its current text.
                    List<OrdenProduccion> _ordenProduccion = Ixmezo.Negocio.Inventario.OtrosEgresosPorOrdenProduccion.Get().ConsultarPorOtrosEgresos(_OtroEgreso.OtrosEgresosId);
                    if (_ordenProduccion.Count > 0)
                    {
                        txtNumeroOrdenProduccion.Text = _ordenProduccion[0].Numero.ToString();
                    }
                    #endregion

                    // ResetBindings runs last so the grid shows the loaded lines after the
                    // rebinding above.
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows the product name of the current row in the status bar only when that line is
        /// marked Seleccionado, and clears it otherwise. The name is read from _Detalle at the same
        /// index that is checked in Detalle.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                // Both counts are checked before indexing, so an empty grid leaves the status text
                // unchanged.
                if (_OtroEgreso.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _OtroEgreso._Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }

                    else { lblStatusGrid.Text = null; }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// KeyData is matched exactly, so combinations such as Shift+Tab do nothing here. Enter
        /// picks the highlighted product; Tab and Escape close the list without assigning one.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        // The panel is hidden before the assignment. The pick uses grdProductos'
                        // current row as an index into _Productos, which is the same list bound at
                        // ValidarEntradaCelda.
                        this.pnlProductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // The key press is suppressed so the grid does not make its own move down;
                // SettingCursorDetalle(2) decides where the cursor goes.
                if (e.KeyCode == Keys.Return) 
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }

                // KeyCode ignores modifiers, so any F2 combination clears the current line.
                if (e.KeyCode == Keys.F2) { LimpiarDetalle(); }

                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs on each cell validation. First, empty numeric cells on a selected line are turned
        /// into zero. Then, when an edit is in progress, code or name text starts a product lookup,
        /// and numeric columns are sent to the entity; each path ends by cancelling the grid's own
        /// move and placing the cursor itself.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object FormattedValue = e.FormattedValue;

                // Seleccionado is read as a bool here, as in MostrarInformacionProducto.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && string.IsNullOrEmpty(FormattedValue.ToString()) && _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _OtroEgreso._Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0;
                    // FormattedValue becomes 0, whose text "0" is not empty, so an emptied
                    // quantity still reaches AsignarCantidad below with 0.
                    FormattedValue = 0;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && string.IsNullOrEmpty(FormattedValue.ToString()) && _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0;
                    FormattedValue = 0;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadbultos") && string.IsNullOrEmpty(FormattedValue.ToString()) && _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CantidadBultos = 0.00M;
                    // The two box columns use "0.00" for the same reason: processing continues
                    // with a zero value.
                    FormattedValue = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalesbulto") && string.IsNullOrEmpty(FormattedValue.ToString()) && _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = 0.00M;
                    FormattedValue = "0.00";
                }

                // This returns when no edit is in progress or the cell is empty, for example when
                // the user leaves an untouched cell or clears a code cell.
                if (Editando.Equals(false) || string.IsNullOrEmpty(FormattedValue.ToString())) { return; }

                string CadBus = null;
                int Orden = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")) { Orden = 1; CadBus = FormattedValue.ToString(); }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre")) { Orden = 2; CadBus = FormattedValue.ToString(); }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Orden = 3;
                    // Convert.ToDecimal uses the current culture; text that cannot be parsed
                    // throws, and the catch at the end shows the message without changing the
                    // line.
                    _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = System.Convert.ToDecimal(FormattedValue.ToString());
                    AsignarCantidad(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Orden = 3;
                    _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(FormattedValue.ToString());
                    AsignarCostoUnitario(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadbultos") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Orden = 3;
                    _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CantidadBultos = System.Convert.ToDecimal(FormattedValue.ToString());
                    bool salida = AsignarCantidadBultos(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CantidadBultos.Value);
                    // When the entity rejects the box count, Orden becomes 0, so neither final
                    // block runs and the grid finishes the edit normally.
                    if (!salida) { Orden = 0; }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        // After the bindings are reset, the current cell is set back to the box
                        // column, and Editando is set true again so the block at the end cancels
                        // the move and advances the cursor.
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidadBultos"];
                        Editando = true;
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalesbulto") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    Orden = 3;
                    _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = System.Convert.ToDecimal(FormattedValue.ToString());
                    bool salida = AsignarUnidadesAdicionalesBulto(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto.Value);
                    if (!salida) { Orden = 0; }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcUnidadesAdicionalesBulto"];
                        Editando = true;
                    }
                }

                // Code uses orden 1 and name uses orden 2. With no match, the line is cleared and
                // a message is shown. With exactly one, it is assigned and the cursor goes to
                // quantity. With more, the overlay list opens.
                if (Editando.Equals(true) && (Orden.Equals(1) || Orden.Equals(2)))
                {
                    List<Productos> _productos = BuscarProducto(Orden, CadBus);

                    if (!(_productos.Count > 0))
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    else
                    {
                        // grcCantidad's read-only state is set again here after the assignment,
                        // for the row the cursor is now on.
                        if (_productos.Count.Equals(1))
                        {
                            AsignarProducto(_productos[0]);
                            grdDetalle.EndEdit();
                            SettingCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;

                            if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }

                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }

                        if (_productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // The panel top is 18 + grid top + header height + 18 for each row
                            // between the first displayed row and the current one. With Top 76,
                            // header 35, current row 5 and RowsScrolling 2, this gives 18 + 76 +
                            // 35 + 54 = 183.
                            int resto = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * 18);
                            pnlProductos.Top = resto;
                            this.pnlProductos.Visible = true;
                            // _productos is the same list that BuscarProducto stored in
                            // _Productos, so the row index picked in the overlay points to the
                            // same product in both.
                            grdProductos.DataSource = _productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                // Each numeric column ends here: the grid's own move is cancelled, the edit is
                // closed, and SettingCursorDetalle(2) moves from quantity to unit cost, or from
                // any other column to the next row's code.
                if (Editando.Equals(true) && Orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    SettingCursorDetalle(2);

                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AsignarFechaEmision()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the tercero editor in creation mode. When it reports OkReturn, the new tercero is
        /// loaded by id (orden 0) from ValReturn.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            frmEdicionTercero AgregarTercero = new frmEdicionTercero(Modo.Creacion, 0);

            if (AgregarTercero.Valid)
            {
                AgregarTercero.ShowDialog();

                if (AgregarTercero.OkReturn)
                {
                    BuscarTercero(AgregarTercero.ValReturn.ToString(), 0);
                }
            }
        }

        /// <summary>
        /// KeyData must be exactly Return, so Enter with a modifier does not start the search.
        /// </summary>
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreTercero.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws on text that is not numeric, and the catch shows the message; the
        /// serie is always taken from the hidden txtSerie.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    BuscarOtrosEgresos(txtSerie.Text, System.Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Because ReadOnly on grcCantidad applies to the whole column, it is recomputed for the
        /// newly current row on every selection change. An empty or null GestionarSeries leaves the
        /// previous setting in place.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.MostrarInformacionProducto();

                if (_OtroEgreso.Detalle.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Cancels the grid's error handling and shows the exception text, for example when a typed
        /// value cannot be converted to the bound property's type.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Enter in the concepto is the keyboard route into the grid, which has TabStop off, and it
        /// lands on the code cell of the current row.
        /// </summary>
        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdDetalle.Focus();
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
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
        /// Every change of motive overwrites the concepto with the motive's display text, replacing
        /// anything typed before.
        /// </summary>
        private void cmbNovedades_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtConcepto.Text = cboMotivosMovimientoInventario.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// In modification mode the detail is rebound after the date passes validation; nothing is
        /// recomputed here.
        /// </summary>
        private void txtCalendario_Validated(object sender, EventArgs e)
        {
            try
            {
                if (_OtroEgreso.Modo.Equals(Modo.Modificacion)) { ConsultarDetalle(); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Wired to grdProductos.Leave, so the overlay also closes when focus moves elsewhere, for
        /// example after a click outside the list.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                this.pnlProductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Also reached through Ctrl+G, the shortcut set on mnuGuardar.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try { SettingKeyDownProductos(e); }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// A double-click picks the product the same way Enter does in SettingKeyDownProductos.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnlProductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only vertical scrolling updates the offset; a horizontal scroll does not change which
        /// rows are shown.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) { RowsScrolling = e.NewValue; }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control can be reused between cells, so the handler is removed
                // before it is added; this keeps exactly one ValidarDigitosCelda attached.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                AsignarFechaEmision();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colours change while the grid has focus and change back in
                // grdDetalle_Leave.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancels an edit that starts between a click and the MouseUp that follows it. Otherwise
        /// it marks the edit as in progress, and clears the line when the edit is on code or name,
        /// so a new lookup starts from an empty row.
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

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    this.LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ends the window in which ValidarEntradaCelda does lookup or assignment work.
            Editando = false;
        }

        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarTercero();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Text that is not numeric makes Convert throw here, and the catch in this handler
        /// reports it.
        /// </summary>
        private void txtNumeroOrdenProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    BuscarOrdenProduccion(System.Convert.ToInt32(txtNumeroOrdenProduccion.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// The text box value is converted with Convert.ToInt32, so text that is not numeric ends
        /// in the catch's message.
        /// </summary>
        private void btnBucarOrdenProduccion_Click(object sender, EventArgs e)
        {
            try
            {
                this.BuscarOrdenProduccion(System.Convert.ToInt32(txtNumeroOrdenProduccion.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the XML file dialog and then refreshes the grid and total through Cargar.
        /// </summary>
        private void mnuCargarXML_Click(object sender, EventArgs e)
        {
            Cargar();
        }
    }
}
