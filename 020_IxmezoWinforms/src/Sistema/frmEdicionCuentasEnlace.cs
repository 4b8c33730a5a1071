/*
 * Lets the user pick a module and then a process, loads that process's account-link rows into
 * grdDetalle, and assigns a detail-level accounting account to each row before the whole list is
 * saved. Choosing a module refills cmbProcesos. Choosing a process shows its journal-voucher type
 * and notes, then rebinds grdDetalle to the process's rows through _BindingSource. An account can
 * be set by typing a code or name into a cell, which starts a search when the cell is validated,
 * or by picking one from the search dialog. All edits change the items in _Detalle in place and
 * stay there until Guardar sends the full list to the data layer.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;



using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;

using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Winforms;
using CuentaContable = Ixmezo.Entidades.CuentaContable;

namespace Ixmezo.Winforms.Sistema
{
public partial class frmEdicionCuentasEnlace : Maestro
    {
        /// <summary>
        /// Number of rows loaded by the last successful ConsultarDetalle.
        /// </summary>
        public int iRegCount;
        public bool Asientoblanco;
        /// <summary>
        /// The rows for the selected process. They are bound to grdDetalle through _BindingSource,
        /// edited in place by SettingDetalle, and saved as a whole by Guardar.
        /// </summary>
        public List<DetalleCuentasContablesPorProcesos> _Detalle;
        /// <summary>
        /// The results of the last BuscaCuenta call, bound to grdCuentas. SettingDetalle(2) reads
        /// this list at grdCuentas.CurrentRow.Index, so both must stay in the same order.
        /// </summary>
        public List<CuentaContable> _CuentasContables;
        public List<Proceso> _Procesos;
        /// <summary>
        /// When true, the next CellBeginEdit is cancelled and the flag is reset. MouseUp also
        /// resets it.
        /// </summary>
        public bool IsDoubleClick = false;
        /// <summary>
        /// True between CellBeginEdit and CellEndEdit. ValidarEntradaCelda runs a search only while
        /// it is set.
        /// </summary>
        private bool Editando = false;
        public int idxRowgrdCuentas = 0;
        public int RowsScrolling = 0;
        private bool Flag = true;
        private BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        

        /// <summary>
        /// The steps run in order because each step reads the combo state left by the one before.
        /// ConsultarProcesos needs the Tag and selection set by ConsultarModulos, and
        /// ConsultarDetalle needs the process that the process combo now has selected.
        /// </summary>
        public frmEdicionCuentasEnlace()
        {
            try
            {
                
                InitializeComponent();
                ConsultarModulos();
                ConsultarProcesos();
                ConsultarDetalle();
                txtNotas.Text = null;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads four modules by fixed ids and takes the first result of each. If any id returns an
        /// empty list, indexing [0] throws, and the catch shows the message instead.
        /// </summary>
        public void ConsultarModulos()
        {
            try
            {
                List<Modulo> Modulos = new List<Modulo>();

                Modulos.Add(Negocio.Sistema.Modulos.Get().Consultar(1)[0]);
                Modulos.Add(Negocio.Sistema.Modulos.Get().Consultar(13)[0]);
                Modulos.Add(Negocio.Sistema.Modulos.Get().Consultar(2)[0]);
                Modulos.Add(Negocio.Sistema.Modulos.Get().Consultar(18)[0]);

                // Secure On :: No activar eventos de cambios 
                cmbModulos.Tag = false;

                // While Tag is false, the change events raised by this binding are skipped in
                // cmbModulos_SelectedIndexChanged. Setting Tag to true afterwards also gives
                // ConsultarProcesos the boolean it casts.
                cmbModulos.DataSource = Modulos;
                cmbModulos.DisplayMember = "Nombre";
                cmbModulos.ValueMember = "ModuloId";

                // Secure Off :: Habilitar eventos de cambios 
                cmbModulos.Tag = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills cmbProcesos with the visible processes of the selected module. It does nothing
        /// while cmbModulos.Tag is false, that is, while the module combo is being bound.
        /// </summary>
        private void ConsultarProcesos()
        {
            try
            {

                if ((bool)cmbModulos.Tag)
                {
                    // Turns off cmbProcesos_SelectedIndexChanged while the new data source fires
                    // its selection events. Because of this, the caller must trigger the detail
                    // reload explicitly afterwards.
                    cmbProcesos.Tag = false;

                    _Procesos = Negocio.Sistema.Procesos.Get().ConsultarVisiblesPorModulo(Convert.ToInt32(cmbModulos.SelectedValue.ToString()));

                  
                    cmbProcesos.DataSource = _Procesos;
                    cmbProcesos.DisplayMember = "Nombre";
                    cmbProcesos.ValueMember = "ProcesoId";
                    cmbProcesos.Tag = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the selected process has at least one row. With no selection, or
        /// an id of 0 or less, it shows a prompt and returns false without touching the grid.
        /// </summary>
        private Boolean ConsultarDetalle()
        {
            try
            {


                int IdProceso = 0;

                if (cmbProcesos.SelectedIndex >= 0)
                {
                        IdProceso = Convert.ToInt32(cmbProcesos.SelectedValue.ToString());

                }

                if (IdProceso <= 0)
                {
                    MessageBox.Show("Seleccione un proceso.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }



                _Detalle = Negocio.Sistema.CuentasContablesPorProcesos.Get().ConsultarDetallePorProceso(IdProceso);

                // The list is wrapped in _BindingSource so that SettingDetalle can refresh the
                // grid with ResetBindings after changing the items directly.
                _BindingSource.DataSource = _Detalle;
                iRegCount = _Detalle.Count;

                grdDetalle.DataSource = _BindingSource;
                
                if (iRegCount > 0)
                {
                    // btnCancelar reloads the process, so it is enabled only when there are rows
                    // to reload.
                    btnCancelar.Enabled = true;
                    return true;
                }
                else
                {
                    btnCancelar.Enabled = false;
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

   


        /// <summary>
        /// Runs when a cell in grdDetalle is validated during an edit. The column decides the
        /// search: the code column gives orden 1 and the name column gives orden 2; any other
        /// column leaves orden at 0 and nothing is searched. An empty value is ignored, so clearing
        /// a cell does not trigger a search.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {

            try
            {
                object newFomattedValue = e.FormattedValue;

                if ((Editando.Equals(false)) || (string.IsNullOrEmpty(newFomattedValue.ToString())))
                    return;

                string value = null;

                int iColumnEditing = grdDetalle.CurrentCell.ColumnIndex;
                int orden = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Equals("grcCodigoCuentaContable"))
                {
                    orden = 1;
                    value = newFomattedValue.ToString();
                }
                else
                {
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Equals("grcNombreCuentaContable"))
                    {
                        orden = 2;
                        value = newFomattedValue.ToString();
                    }
                }

                // 
                // Columnas Cuenta Contable
                // Buscar CuentaContable
                if ((Editando.Equals(true)) &&
                    ((orden.Equals(1) || orden.Equals(2))))
                {
                    int NumeroRegistros = 0;

                        // Three outcomes. No match clears the row's account. Exactly one match is
                        // applied at once, using grdCuentas' current row, which BuscaCuenta has
                        // just bound. More than one match opens the pick-list panel. In every case
                        // the edit is ended here so that the typed text does not stay in the cell.
                        if ((BuscaCuenta(orden, value, out NumeroRegistros)).Equals(false))
                        {
                          
                            SettingDetalle(1);



                            e.Cancel = true;
                            Editando = false;

                            grdDetalle.EndEdit();
                        }
                        else if (NumeroRegistros.Equals(1))
                        {
                            SettingDetalle(1);
                            SettingDetalle(2);
                            e.Cancel = true;
                            Editando = false;

                            grdDetalle.EndEdit();
                            

                        }

                        // Several matches: the edit ends, and the user picks from grdCuentas. The
                        // pick is applied by grdDetalle_KeyDown when Enter is pressed, or by
                        // grdDetalle_MouseDoubleClick.
                        if (NumeroRegistros > 1)
                        {
                            e.Cancel = true;
                            Editando = false;

                            grdDetalle.EndEdit();

                            // Calculo para la localizacion del panel segun el registro y el scroll de la celda

                            int y = grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (((((grdDetalle.CurrentCell.RowIndex) - RowsScrolling)) * 17)) + 17;

                            pnlCuentas.Top = y;

                            pnlCuentas.Visible = true;
                            grdCuentas.Focus();
                            grdCuentas.Select();
                        }
                }

                    if ((Editando.Equals(true) &&
                        (orden.Equals(3))))
                    {
                        e.Cancel = true;
                        Editando = false;
                        
                        grdDetalle.EndEdit();
                    }
      
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

  
      

        
        /// <summary>
        /// orden selects the query: 0 looks up an account by its numeric id (cadbus must parse as
        /// an int), 1 does a code match and 2 does a name match. Both matches are limited to detail
        /// accounts. With any other orden, the previous _CuentasContables is rebound unchanged. On
        /// an exception, the message is shown and the method reports zero matches.
        /// </summary>
        private Boolean BuscaCuenta(int orden, string cadbus, out int NumeroRegistros)
        {
            try
            {
            if (orden.Equals(0))
                {
                    _CuentasContables = Negocio.Sistema.CuentasContables.Get().Consultar(Convert.ToInt32(cadbus));
                }

                if (orden.Equals(1))
                {
                    _CuentasContables = Negocio.Sistema.CuentasContables.Get().ConsultarCodigoLike(cadbus, GeneroCuentaContable.Detalle);
                }

                if (orden.Equals(2))
                {
                    _CuentasContables = Negocio.Sistema.CuentasContables.Get().ConsultarNombreLike(cadbus, GeneroCuentaContable.Detalle);
                }


                // The results are bound before the count is checked, so grdCuentas always shows
                // the latest results, even when there are none.
                grdCuentas.DataSource = _CuentasContables;


                if (_CuentasContables.Count > 0)
                {
                    NumeroRegistros = _CuentasContables.Count;
                    return true;
                }
                else
                {
                    NumeroRegistros = 0;
                    return false;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                NumeroRegistros = 0;
                return false;
            }
        }

        private void valid(object sender, KeyPressEventArgs e)
        {
        }

        

        /// <summary>
        /// orden 1 clears the current detail row's account. orden 2 copies the grdCuentas current
        /// account into that row. Callers usually call 1 and then 2, so a rejected pick leaves the
        /// row cleared.
        /// </summary>
        private void SettingDetalle(int orden)
        {
            
            try
            {
                if (orden.Equals(1))
                {

                    _Detalle[grdDetalle.CurrentRow.Index].CuentaContableId = (int)0;
                    _Detalle[grdDetalle.CurrentRow.Index].CodigoCuentaContable = "";
                    _Detalle[grdDetalle.CurrentRow.Index].NombreCuentaContable = "";
                }


                if (orden.Equals(2))
                {
                    // An account whose Genero is GRUPO (compared without regard to case) is
                    // refused, and the row is left as it was.
                    if (_CuentasContables[grdCuentas.CurrentRow.Index].Genero.ToUpper().Equals("GRUPO"))
                    {
                        MessageBox.Show("Selecciones una cuenta de detalle.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The account's Tipo must equal the row's Tipo, ignoring case. Otherwise the
                    // user is told which Tipo the row needs.
                    if (_Detalle[grdDetalle.CurrentRow.Index].Tipo.ToUpper() != _CuentasContables[grdCuentas.CurrentRow.Index].Tipo.ToUpper())
                    {
                        MessageBox.Show("Selecciones una cuenta de " + _Detalle[grdDetalle.CurrentRow.Index].Tipo + ".", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                  

                    _Detalle[grdDetalle.CurrentRow.Index].CuentaContableId = _CuentasContables[grdCuentas.CurrentRow.Index].CuentaContableId;
                    _Detalle[grdDetalle.CurrentRow.Index].CodigoCuentaContable = _CuentasContables[grdCuentas.CurrentRow.Index].Codigo;
                    _Detalle[grdDetalle.CurrentRow.Index].NombreCuentaContable = _CuentasContables[grdCuentas.CurrentRow.Index].Nombre;

                }


                // The items in _Detalle are changed directly, so the grid re-reads their values
                // only after this reset. Passing false tells the binding that only values changed,
                // not the schema.
                _BindingSource.ResetBindings(false);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends every row of _Detalle in one call, whether or not the row was changed.
        /// </summary>
        private void Guardar()
        {
            try
            {
                
                Negocio.Sistema.CuentasContablesPorProcesos.Get().Modificar(_Detalle);

                MessageBox.Show("Registros actualizados satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private Boolean ValidaDetalle()
        {
            try
            {
                return false;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        private Boolean ActualizarProceso()
        {
            try
            {
                
                

                return true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Opens the account search dialog for the current row, but only when rows are loaded.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Detalle != null && _Detalle.Count > 0)
            {
                btnBuscarCuenta_Click(this, null);
            }

        }

        private void btnQuitarCuenta_Click(object sender, EventArgs e)
        {
            SettingDetalle(1);
        }

        /// <summary>
        /// Also called directly with null args, by btnCancelar_Click to reload the process and
        /// discard unsaved edits, and by cmbModulos_SelectedIndexChanged after the process list is
        /// refilled.
        /// </summary>
        private void cmbProcesos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (!(bool)cmbProcesos.Tag)
                    return;

                int IdProceso = 0;
                
                if (cmbProcesos.SelectedIndex >= 0)
                {

                    if ((!string.IsNullOrEmpty(cmbProcesos.SelectedValue.ToString())) && (!string.IsNullOrEmpty(cmbProcesos.Text.ToString())))
                    {
                        IdProceso = Convert.ToInt32(cmbProcesos.SelectedValue);


                        // _Procesos is indexed by SelectedIndex, which relies on the combo being
                        // bound to _Procesos in the same order. The first voucher type returned
                        // for the process's id supplies the name shown.
                        TipoComprobanteDiario _TipoComprobanteDiario = Negocio.Sistema.TiposComprobanteDiario.Get().Consultar(_Procesos[cmbProcesos.SelectedIndex].TipoComprobanteDiarioId)[0];

                        txtTipoComprobanteDiario.Text = _TipoComprobanteDiario.Nombre;
                        txtNotas.Text = _Procesos[cmbProcesos.SelectedIndex].Notas;
                    }
                    else
                    {
                        return;
                    }


                    if (ConsultarDetalle() == false)
                    {
                        MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                    }
                    else
                    {
                        grdDetalle.Select();
                    }
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// The uppercase setting applies only to text editing controls. The KeyPress handler is
        /// removed before it is added because the grid reuses its editing control, so adding it
        /// alone would attach one more copy on each edit.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is Controles.TextBox)
                {
                    ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                }

                e.Control.KeyPress -= new KeyPressEventHandler(valid);
                e.Control.KeyPress += new KeyPressEventHandler(valid);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels this edit once when IsDoubleClick is set. Otherwise it marks the start of an
        /// edit and clears the row's account when the current column is named codigo_cta or
        /// nombre_cta.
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


                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().Equals("codigo_cta") || (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().Equals("nombre_cta")))
                {
                    SettingDetalle(1);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;

        }

       
        /// <summary>
        /// The header colours change with focus: a saturated blue with white text while focused,
        /// and the lighter scheme set in grdDetalle_Leave after focus leaves.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {

                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {

                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        /// <summary>
        /// Wired to grdCuentas: a double-click on the pick-list applies the selected account to the
        /// current detail row, hides the panel and returns focus to the detail grid.
        /// </summary>
        private void grdDetalle_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            try
            {


                pnlCuentas.Visible = false;


                pnlCuentas.Visible = false;

                SettingDetalle(1);
                SettingDetalle(2);

                grdDetalle.Focus();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to grdCuentas. It records that grid's current row index.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            if (grdCuentas.CurrentRow != null)
                idxRowgrdCuentas = grdCuentas.CurrentRow.Index;

        }

        private void grdCuentas_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlCuentas.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to grdCuentas. Enter applies the highlighted account. Tab and Escape only close
        /// the panel. KeyData includes modifier keys, so Shift+Tab matches none of the cases.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                switch (e.KeyData)
                {
                    case Keys.Enter:

                        pnlCuentas.Visible = false;

                        SettingDetalle(1);
                        SettingDetalle(2);

                        grdDetalle.Focus();

                        break;

                    case Keys.Tab:

                        pnlCuentas.Visible = false;

                        grdDetalle.Focus();


                        break;

                    case Keys.Escape:

                        pnlCuentas.Visible = false;

                        grdDetalle.Focus();


                        break;






                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the detail for the selected process and moves focus to the grid when it has
        /// rows.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConsultarDetalle() == false)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
                else
                {
                    grdDetalle.Select();
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            cmbProcesos_SelectedIndexChanged(this, null);
        
        }

        /// <summary>
        /// A right-click on a data row makes that row's code column (index 1) the current cell, so
        /// the row under the pointer becomes the row that the menu and buttons act on. Header
        /// clicks report RowIndex -1 and are ignored.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                grdDetalle.Select();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsiAgregarCuenta_Click(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The dialog returns an account id in ValReturn. BuscaCuenta with orden 0 binds that
        /// account to grdCuentas, and the two SettingDetalle calls then clear the current row and
        /// assign the account from grdCuentas' current row.
        /// </summary>
        private void btnBuscarCuenta_Click(object sender, EventArgs e)
        {
           

            try
            {
                frmConsultaCuentasContable _frmConsultaCuentasContable = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle);
                _frmConsultaCuentasContable.ShowDialog();

                if (_frmConsultaCuentasContable.OkReturn)
                {
                    int NumeroRegistros = 0;

                    BuscaCuenta(0, _frmConsultaCuentasContable.ValReturn.ToString(), out NumeroRegistros);

                    SettingDetalle(1);
                    SettingDetalle(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {


            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to SelectionChangeCommitted. It refills the processes and then reloads the detail
        /// for whichever process is now selected.
        /// </summary>
        private void cmbModulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(cmbModulos.Tag))
            {
                ConsultarProcesos();
                cmbProcesos_SelectedIndexChanged(this, null);
            }
        }

        /// <summary>
        /// Shows the grid's data error message to the user instead of letting the grid handle the
        /// error.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
    }
}
