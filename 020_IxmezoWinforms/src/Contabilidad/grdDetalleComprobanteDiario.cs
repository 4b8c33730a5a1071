/*
 * Hosts the detail grid of a journal voucher: grid rows are bound, through _BindingSource, to the
 * DetalleLibroDiarioEdicion list held by one ComprobanteDiario, and every edit reaches that list
 * by the index of the grid's current row. The user types an account code or name, a search fills
 * the line directly when one account matches or opens the pnlCuentas pop-up when several do, and
 * then Concepto, Número documento, Tercero/CC and the Debe or Haber amount are entered.
 * CellBeginEdit, CellValidating and CellEndEdit share the Editando flag, and ValidarEntradaCelda
 * does the real work: it searches, stores amounts, recalculates totals and moves the cursor.
 * Cursor moves are chosen by the Tipo_Desplazamiento_Detalle_Comprobante_Diario parameter together
 * with the Debe and Haber flags. Blank rows exist only after ConfigurarControles has run
 * InicializarDetalle, so the host form must call it before the user can type lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Controles;
using Venta = Ixmezo.Negocio.Ventas.Venta;
using NotaCreditoVenta = Ixmezo.Negocio.Ventas.NotaCreditoVenta;
using NotaDebitoVenta = Ixmezo.Negocio.Ventas.NotaDebitoVenta;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using Compra = Ixmezo.Negocio.Compras.Compra;
using NotaCreditoCompra = Ixmezo.Negocio.Compras.NotaCreditoCompra;
using NotaDebitoCompra = Ixmezo.Negocio.Compras.NotaDebitoCompra;


namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// Row i of grdDetalle and Detalle[i] must stay aligned, because every handler reads and writes
    /// the model through grdDetalle.CurrentRow.Index. The designer turns off AllowUserToAddRows and
    /// AllowUserToDeleteRows, so the grid's row count changes only when the list changes and the
    /// grid is rebound.
    /// </summary>
    public class grdDetalleComprobanteDiario : UserControl
    {
        #region PROPIEDADES
        #region Negocios
        private Compra _Compra;

        public Compra Compra
        {
            get { return _Compra; }
            set { _Compra = value; }
        }


        private NotaCreditoCompra _NotaCreditoCompra;

        public NotaCreditoCompra NotaCreditoCompra
        {
            get { return _NotaCreditoCompra; }
            set { _NotaCreditoCompra = value; }
        }


        private NotaDebitoCompra _NotaDebitoCompra;

        public NotaDebitoCompra NotaDebitoCompra
        {
            get { return _NotaDebitoCompra; }
            set { _NotaDebitoCompra = value; }
        }


        private Venta _Venta;

        public Venta Venta
        {
            get { return _Venta; }
            set { _Venta = value; }
        }


        private NotaCreditoVenta _NotaCreditoVenta;

        public NotaCreditoVenta NotaCreditoVenta
        {
            get { return _NotaCreditoVenta; }
            set { _NotaCreditoVenta = value; }
        }


        private NotaDebitoVenta _NotaDebitoVenta;

        public NotaDebitoVenta NotaDebitoVenta
        {
            get { return _NotaDebitoVenta; }
            set { _NotaDebitoVenta = value; }
        }
       
        #endregion 
        #endregion
        #region CAMPOS
        /// <summary>
        /// Holds the lines the grid shows. Assigning a new instance through this property does not
        /// rebind anything. After assigning one, or after Consultar, call ConsultarDetalle so
        /// _BindingSource points at the current Detalle list and the totals are recalculated.
        /// </summary>
        private ComprobanteDiario _ComprobanteDiario = new ComprobanteDiario();
        public ComprobanteDiario ComprobanteDiario
        {
          get { return _ComprobanteDiario; }
          set { _ComprobanteDiario = value; }
        }

        /// <summary>
        /// Result of the most recent BuscarCuenta call. grdCuentas is bound straight to this list,
        /// so the pop-up handlers select the chosen account with
        /// _CuentasContables[grdCuentas.CurrentRow.Index]. Each search replaces the list.
        /// </summary>
        private List<CuentaContable> _CuentasContables = new List<CuentaContable>();
        /// <summary>
        /// Set to true by grdDetalle_CellBeginEdit and back to false by grdDetalle_CellEndEdit, or
        /// by ValidarEntradaCelda before it calls EndEdit. While it is false, ValidarEntradaCelda
        /// stops after its empty-amount handling, so moving through cells without typing runs no
        /// search and changes no amount.
        /// </summary>
        private bool Editando = false;
        /// <summary>
        /// Set by a mouse click on the detail grid and cleared on MouseUp. If
        /// grdDetalle_CellBeginEdit finds it still true, it cancels that one edit and resets the
        /// flag.
        /// </summary>
        private bool EsDoubleClick = false;
        private int RowsScrolling = 0;
        /// <summary>
        /// Wraps the plain List&lt;T&gt; of lines. A List&lt;T&gt; raises no change notifications,
        /// so every method that changes lines calls ResetBindings(false) on it to make the grid
        /// read the values again.
        /// </summary>
        public BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Chooses the amount column the cursor goes to after an account is picked and after Número
        /// documento or Tercero/CC: true goes to Debe, false to Haber. Enter in the pop-up sets it
        /// to true and Space sets it to false. A search that finds exactly one account leaves it as
        /// the last pop-up choice set it.
        /// </summary>
        private bool GoDebe = true;
        /// <summary>
        /// Debe and Haber say which amount columns are in use. The three combinations both, Debe
        /// only and Haber only pick ConfigurarCursorDetalle, ConfigurarCursorDetalle_Debe or
        /// ConfigurarCursorDetalle_Haber. When both are false, none of them runs and the cursor is
        /// not moved.
        /// </summary>
        private bool Debe = true;
        private bool Haber = true;
        /// <summary>
        /// When false, pressing Enter on Concepto leaves the cursor on Concepto, because none of
        /// the cursor methods has another branch for that column.
        /// </summary>
        private bool NumeroDocumento = true;
        /// <summary>
        /// When false, a line whose account has Tercero or CentroCosto set to "S" does not move
        /// past Número documento on Enter. A line without those flags goes straight on to the
        /// amount.
        /// </summary>
        private bool Auxiliar = true;
        /// <summary>
        /// Concepto and Referencia keep the last values given to AsignarConcepto and
        /// AsignarNumerodocumento. Both AsignarCuenta overloads pass them to
        /// _ComprobanteDiario.AsignarCuenta, so lines filled later get the same text. Referencia
        /// holds the document number, not a separate reference.
        /// </summary>
        public string Concepto = null;
        public string Referencia = null;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// The order matters. InitializeComponent creates the grid, ConsultarDetalle binds the
        /// current list, and ConfigurarCursorDetalle(3) puts the cursor on Código in mode 1 or on
        /// Nombre in mode 2. Any exception is shown in a message box, and the control stays set up
        /// only as far as the steps that ran.
        /// </summary>
        public grdDetalleComprobanteDiario()
        {
            try
            {
                InitializeComponent();
                Referencia = "";
                ConsultarDetalle();
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();
                pnlCuentas.BringToFront();
                // Any parameter value other than "N", in either case, shows the Referencia column.
                // The comparison upper-cases the value first, so "n" also hides it.
                if (!Variables.Parametros.Gestionar_Referencia_Detalle_Libro_Diario.ToUpper().Equals("N"))
                {
                    grcReferencia.Visible = true;
                }
                else
                {
                    grcReferencia.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as the default constructor, except that it first replaces _ComprobanteDiario
        /// with a new instance and does not read the Referencia parameter. grcReferencia therefore
        /// keeps the designer setting, which hides it.
        /// </summary>
        public grdDetalleComprobanteDiario(int procesoId)
        {
            try
            {
                InitializeComponent();
                _ComprobanteDiario = new ComprobanteDiario();
                Referencia = "";
                ConsultarDetalle();
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();
                pnlCuentas.BringToFront();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region METODOS PUBLICOS
        /// <summary>
        /// Stores all four flags before delegating to the two-argument overload. The cursor methods
        /// read NumeroDocumento and Auxiliar to skip those columns, so hiding a column here also
        /// takes it out of the Enter sequence.
        /// </summary>
        public void ConfigurarControles(Boolean debe, Boolean haber, Boolean numeroDocumento, Boolean auxiliar)
        {
            try
            {
                Debe = debe;
                Haber = haber;
                NumeroDocumento = numeroDocumento;
                Auxiliar = auxiliar;
                grcNumeroDocumento.Visible = numeroDocumento;
                grcAuxiliar.Visible = auxiliar;
                ConfigurarControles(debe, haber);
                // The two-argument overload has already appended the blank rows.
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hiding one amount column also hides its total and the difference, and moves the other
        /// total's box to x 575 and its label to x 525 inside pnlTotales. Passing true shows
        /// nothing again, so a column hidden by an earlier call stays hidden.
        /// </summary>
        public void ConfigurarControles(Boolean debe, Boolean haber)
        {
            try
            {
                Debe = debe;
                Haber = haber;
                if (debe == false)
                {
                    grcDebe.Visible = false;
                    lblTotalDebe.Visible = false;
                    txtTotalDebe.Visible = false;
                    txtTotalHaber.Left = 575;
                    lblTotalHaber.Left = 525;
                    lblDiferencia.Visible = false;
                    txtDiferencia.Visible = false;
                }
                if (haber == false)
                {
                    grcHaber.Visible = false;
                    lblTotalHaber.Visible = false;
                    txtTotalHaber.Visible = false;
                    txtTotalDebe.Left = 575;
                    lblTotalDebe.Left = 525;
                    lblDiferencia.Visible = false;
                    txtDiferencia.Visible = false;
                }
                // A new ComprobanteDiario may come without a list. This gives it an empty one so
                // InicializarDetalle has something to append to.
                if (_ComprobanteDiario.Detalle == null)
                {
                    _ComprobanteDiario.Detalle = new List<DetalleLibroDiarioEdicion>();
                }
                // Appends 200 blank lines to whatever Detalle already holds. For example, a
                // voucher loaded with 5 lines ends with 205 rows, and a second call brings it to
                // 405, because nothing here trims the list first.
                InicializarDetalle(200);
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the voucher into the existing ComprobanteDiario and does not rebind the grid. Any
        /// failure is rethrown as a NegocioException that carries only the original message.
        /// </summary>
        public void Consultar(Int32 libroDiarioId)
        {
            try
            {
                _ComprobanteDiario.Consultar(libroDiarioId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Clears each selected line whose Haber is above zero, then sets that line's Debe to null.
        /// A line whose Haber is null is left alone, because a lifted comparison with null gives
        /// false. For lines [Debe 100, Haber null] and [Debe null, Haber 100], only the second is
        /// cleared.
        /// </summary>
        public void LimpiarCuentasHaber()
        {
            try
            {
                // Counts the position of each item in the list in step with the foreach, because
                // LimpiarDetalle and the indexer work by row position, not by item.
                int columnIndex = 0;
                foreach (var item in _ComprobanteDiario.Detalle)
                {
                    if (item.Seleccionado && item.Haber > 0)
                    {
                        _ComprobanteDiario.LimpiarDetalle(columnIndex);
                        _ComprobanteDiario.Detalle[columnIndex].Debe = null;
                    }
                    columnIndex++;
                }
                _BindingSource.ResetBindings(false);
                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of LimpiarCuentasHaber: it clears selected lines whose Debe is above zero and
        /// then sets their Haber to null. Lines with a null Debe are skipped for the same
        /// lifted-comparison reason.
        /// </summary>
        public void LimpiarCuentasDebe()
        {
            try
            {
                int columnIndex = 0;
                foreach (var item in _ComprobanteDiario.Detalle)
                {
                    if (item.Seleccionado && item.Debe > 0)
                    {
                        _ComprobanteDiario.LimpiarDetalle(columnIndex);
                        _ComprobanteDiario.Detalle[columnIndex].Haber = null;
                    }
                    columnIndex++;
                }
                _BindingSource.ResetBindings(false);
                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Writes the text only to lines that are already selected. It also keeps the text in
        /// Concepto, so lines that get an account later receive it through AsignarCuenta.
        /// </summary>
        public void AsignarConcepto(String concepto)
        {
            try
            {
                Concepto = concepto;
                foreach (var item in _ComprobanteDiario.Detalle)
                {
                    if(item.Seleccionado)
                    {
                        item.Concepto = concepto;
                    }
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Applies the document number to selected lines and stores it in Referencia, which
        /// AsignarCuenta passes as its last argument to fill new lines.
        /// </summary>
        public void AsignarNumerodocumento(String numeroDocumento)
        {
            try
            {
                Referencia = numeroDocumento;
                foreach (var item in _ComprobanteDiario.Detalle)
                {
                    if(item.Seleccionado)
                    {
                        item.NumeroDocumento = numeroDocumento;
                    }
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the list the grid is bound to, not a copy, so changes made by the caller show
        /// after the next ResetBindings. It includes the blank rows added by InicializarDetalle.
        /// Callers that want only real lines must filter on Seleccionado, as Validar does.
        /// </summary>
        public List<DetalleLibroDiarioEdicion> ObtenerDetalle()
        {
            return _ComprobanteDiario.Detalle;
        }
        #endregion

        #region METODOS PRIVADOS
        /// <summary>
        /// Rebinds after appending, because the new rows reach the grid only once the BindingSource
        /// is reset. The same call also recalculates the totals.
        /// </summary>
        private void InicializarDetalle(Int32 filas)
        {
            for (int i = 0; i < filas; i++)
            {
                _ComprobanteDiario.Detalle.Add(new DetalleLibroDiarioEdicion());
            }
            ConsultarDetalle();
        }

        /// <summary>
        /// Sets the BindingSource's list first and then the grid's source, and forces a reset so
        /// the grid reads the current contents of the list. It ends with CalcularTotales, so every
        /// rebind also refreshes the three total boxes.
        /// </summary>
        public void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _ComprobanteDiario.Detalle;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
                // A voucher with no line yet starts on the first row, as a new window does: the
                // cash vouchers put the third party's account on the current row.
                if (grdDetalle.CurrentCell != null && !_ComprobanteDiario.Detalle.Exists(d => d.Seleccionado))
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                }
                // Keeps the grid out of the Tab order. Movement inside it is done by the Enter key
                // through the cursor methods, not by Tab.
                grdDetalle.TabStop = false;
                CalcularTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false, after a message, when no line has Seleccionado set. An empty list or a
        /// list of only blank rows counts as nothing selected. Only selection is checked here; the
        /// Debe and Haber totals are not compared.
        /// </summary>
        public Boolean Validar()
        {
            try
            {
                Boolean cuentaSeleccionada = false;
                foreach (DetalleLibroDiarioEdicion item in _ComprobanteDiario.Detalle)
                {
                    if (item.Seleccionado == true)
                    {
                        cuentaSeleccionada = true;
                    }
                }

                if (!cuentaSeleccionada)
                {
                    MessageBox.Show("Seleccione una cuenta en el detalle.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }

        /// <summary>
        /// Runs on every CellValidating of the detail grid and works in stages. First, an emptied
        /// amount on a selected line becomes 0.00. Next, when no edit is active or the text is
        /// empty, it returns. Otherwise flagACeptacion records what to do: 1 is a search by code, 2
        /// a search by name, 3 a free-text or amount field. Amounts are stored and totalled, a
        /// search fills the line or opens the pop-up, and the cursor moves on.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // The text as typed in the editing control, which is not yet pushed into the bound
                // line. That is why the method writes amounts to the model itself.
                Object valor = e.FormattedValue;
                int col = grdDetalle.CurrentCell.ColumnIndex;

                String keyWord = null;
                Int32 flagACeptacion = 0;

                // Runs even without an active edit. On a selected line an empty Debe is stored as
                // 0.00 and valor becomes "0.00", so the later checks treat it as an entered zero.
                // On an unselected blank row the text stays empty and the method returns below.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe"))
                {
                    if (String.IsNullOrEmpty(valor.ToString()))
                    {
                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Debe = 0.00M;
                            valor = "0.00";
                        }
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grchaber"))
                {
                    if (String.IsNullOrEmpty(valor.ToString()))
                    {
                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Haber = 0.00M;
                            valor = "0.00";
                        }
                    }
                }

                // Without an active edit, for example when the cursor simply leaves a cell,
                // nothing more is done. This early exit also stops the second validation that
                // EndEdit can raise, because Editando is set to false before each EndEdit call
                // below.
                if (Editando.Equals(false))
                {
                    return;
                }
                // An empty code or name leaves the line as CellBeginEdit cleared it, and no search
                // runs.
                if (String.IsNullOrEmpty(valor.ToString()))
                {
                    return;
                }

                // Code and name searches keep the typed text as the search keyword. The flag tells
                // BuscarCuenta which field to match.
                if ((grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")))
                {
                    flagACeptacion = 1;
                    keyWord = valor.ToString();
                }

                if ((grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre")))
                {
                    flagACeptacion = 2;
                    keyWord = valor.ToString();
                }

                // Concepto, Número documento and both amount columns get flag 3. After the edit
                // closes, they advance the cursor with Orden 2.
                if ((grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcconcepto")
                    || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnumerodocumento")
                    || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe")
                    || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grchaber")))
                {
                    flagACeptacion = 3;

                }

                // Convert.ToDecimal parses with the current culture. For example, "150.50" becomes
                // 150.50 where the decimal separator is a period. Text that cannot be parsed
                // raises an exception that the catch at the end of the method shows in a message
                // box.
                if ((grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe")) && !String.IsNullOrEmpty(valor.ToString()))
                {
                    flagACeptacion = 3;
                    _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Debe = Convert.ToDecimal(valor.ToString());
                    // Passes the other side as zero. Typing 150 in Debe calls AsignarMonto(150, 0)
                    // for the current row, and the totals are recalculated at once so the
                    // difference box follows each entry.
                    AsignarMonto((Decimal)_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Debe, (Decimal)0.00);
                    CalcularTotales();
                }

                if ((grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grchaber")) && !String.IsNullOrEmpty(valor.ToString()))
                {
                    flagACeptacion = 3;
                    _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Haber = Convert.ToDecimal(valor.ToString());
                    AsignarMonto((Decimal)0.00, (Decimal)_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].Haber);
                    CalcularTotales();
                }

                if (Editando.Equals(true) && (flagACeptacion.Equals(1) || flagACeptacion.Equals(2)))
                {
                    // flagACeptacion is 1 or 2 here, and BuscarCuenta receives it together with
                    // the typed keyword. The result replaces _CuentasContables, which is also the
                    // list the pop-up shows.
                    _CuentasContables = _ComprobanteDiario.BuscarCuenta(flagACeptacion, keyWord);
                    if (_CuentasContables.Count > 0)
                    {
                        // A single match clears the line first, so amounts and the auxiliary from
                        // a previous account do not remain, and then assigns the account with the
                        // current Concepto and Referencia. e.Cancel and EndEdit close the edit
                        // without committing the typed text itself, because the account assignment
                        // has already filled the row through the model.
                        if (_CuentasContables.Count.Equals(1))
                        {
                            LimpiarDetalle();
                            AsignarCuenta(_CuentasContables[0]);
                            CalcularTotales();
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            //
                            if (Debe && Haber)
                            {
                                ConfigurarCursorDetalle(1);
                            }
                            if (Debe && !Haber)
                            {
                                ConfigurarCursorDetalle_Debe(1);
                            }
                            if (!Debe && Haber)
                            {
                                ConfigurarCursorDetalle_Haber(1);
                            }
                        }

                        // Several matches open the pop-up under the edited cell. Its top is the
                        // cell's top inside the grid, plus the grid's Top, plus the cell height.
                        if (_CuentasContables.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            //
                            int location = grdDetalle.GetCellDisplayRectangle(grdDetalle.CurrentCell.ColumnIndex, grdDetalle.CurrentCell.RowIndex, false).Top;
                            Point rectangle = this.PointToClient(new Point(grdDetalle.GetCellDisplayRectangle(grdDetalle.CurrentCell.ColumnIndex, grdDetalle.CurrentCell.RowIndex, false).Top, grdDetalle.GetCellDisplayRectangle(grdDetalle.CurrentCell.ColumnIndex, grdDetalle.CurrentCell.RowIndex, false).Left));
                            location += grdDetalle.Top;
                            location += grdDetalle.CurrentCell.Size.Height;
                            // The lowest top at which the pop-up still fits inside the control.
                            // With the designer sizes, Height 427 and panel height 110, this is
                            // 317. A cell whose computed top would be 330 puts the panel at 287
                            // instead, 30 pixels above that limit.
                            Int32 Bottom = Height - pnlCuentas.Height;
                            if (location > Bottom)
                            {
                                location = Bottom - 30;
                            }
                            pnlCuentas.Top = location;
                            pnlCuentas.Visible = true;
                            // Binds the list directly, so grdCuentas row i is
                            // _CuentasContables[i]. Its columns read Codigo, Nombre and Balance
                            // from each account, and Balance is hidden. Focus moves into the list
                            // so the arrow keys, Enter and Space act on it.
                            grdCuentas.DataSource = _CuentasContables;
                            grdCuentas.Focus();
                            grdCuentas.Select();
                        }
                    }
                    else
                    {
                        // No match clears the line and closes the edit before the message, so the
                        // row returns to blank rather than keeping an unknown code.
                        LimpiarDetalle();
                        CalcularTotales();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Cuenta contable no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // After Concepto, Número documento or an amount, the edit is closed and the cursor
                // advances one step with Orden 2, in the method that matches the active amount
                // columns.
                if (Editando.Equals(true) && flagACeptacion.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    //
                    if (Debe && Haber)
                    {
                        ConfigurarCursorDetalle(2);
                    }
                    if (Debe && !Haber)
                    {
                        ConfigurarCursorDetalle_Debe(2);
                    }
                    if (!Debe && Haber)
                    {
                        ConfigurarCursorDetalle_Haber(2);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Attached to the editing control of every column, but it filters keys only in Debe, Haber
        /// and Código. It lets through digits, any character Char.IsPunctuation accepts (such as
        /// '.', ',' and '-') and backspace, code 8. Letters in those columns are swallowed. Nombre,
        /// Concepto and the other columns accept any key.
        /// </summary>
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcdebe") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grchaber") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    if (Char.IsDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter on the grid advances the cursor with Orden 2 and suppresses the key press, so the
        /// grid's own move to the next row does not also happen. F2 clears the current line unless
        /// the cursor is on Concepto or Número documento, where it leaves the line intact.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Debe && Haber)
                    {
                        e.SuppressKeyPress = true;
                        ConfigurarCursorDetalle(2);
                    }
                    if (Debe && !Haber)
                    {
                        e.SuppressKeyPress = true;
                        ConfigurarCursorDetalle_Debe(2);
                    }
                    if (!Debe && Haber)
                    {
                        e.SuppressKeyPress = true;
                        ConfigurarCursorDetalle_Haber(2);
                    }
                }

                
                if (e.KeyCode == Keys.F2)
                {
                    if (!grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcconcepto") && !grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcnumerodocumento"))
                    {
                        LimpiarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the line at the current row through the model, repaints, and recalculates the
        /// totals. It needs a current row, and any exception is shown in a message box.
        /// </summary>
        public void LimpiarDetalle()
        {
            try
            {
                _ComprobanteDiario.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                CalcularTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For callers that fill a line at a known index, whatever the cursor position. The account
        /// is read by id and the first item returned is used, with the stored Concepto and
        /// Referencia. If the lookup returns no items, indexing [0] throws and the message box
        /// shows the error.
        /// </summary>
        public void AsignarCuenta(Int32 indice, Int32 cuentaContableId)
        {
            try
            {
                var cuentaContable = CuentasContables.Get().Consultar(cuentaContableId);
                _ComprobanteDiario.AsignarCuenta(indice, cuentaContable[0], Concepto, Referencia);
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same assignment for the grid's current row. The search and the pop-up use it after
        /// LimpiarDetalle has emptied that row.
        /// </summary>
        private void AsignarCuenta(CuentaContable cuentaContable)
        {
            try
            {
                _ComprobanteDiario.AsignarCuenta(grdDetalle.CurrentRow.Index, cuentaContable, Concepto, Referencia);
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes both sides for the current row but does not recalculate the totals.
        /// ValidarEntradaCelda calls CalcularTotales right after it.
        /// </summary>
        public void AsignarMonto(Decimal debe, Decimal haber)
        {
            try
            {
                _ComprobanteDiario.AsignarMonto(grdDetalle.CurrentRow.Index, debe, haber);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Index-based form for callers outside the grid. It neither repaints the grid nor
        /// recalculates the totals, so the caller does that when it needs to.
        /// </summary>
        public void AsignarMonto(Int32 indice, Decimal debe, Decimal haber)
        {
            try
            {
                _ComprobanteDiario.AsignarMonto(indice, debe, haber);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Totals come from the model, not from the grid cells. The boxes are set to "0.00" first,
        /// so if a total calculation throws, the debit and credit boxes show zero instead of stale
        /// sums. decimal.ToString keeps the scale the sums carry, so the boxes do not always show
        /// exactly two decimals.
        /// </summary>
        public void CalcularTotales()
        {
            try
            {
                Decimal totalDebe = 0.00m;
                Decimal totalHaber = 0.00m;
                decimal diferencia = 0.00m;
                txtTotalDebe.Text = "0.00";
                txtTotalHaber.Text = "0.00";
                totalDebe = _ComprobanteDiario.CalcularTotalDebe();
                totalHaber = _ComprobanteDiario.CalcularTotalHaber();
                diferencia = totalDebe - totalHaber;
                // Turns a negative difference into its absolute value. For example, Debe 300 and
                // Haber 450 give -150, which is shown as 150. A balanced voucher gives 0, and zero
                // times -1 is still 0.
                if (diferencia <= 0.00m)
                {
                    diferencia = diferencia*-1m;
                }
                txtTotalDebe.Text = totalDebe.ToString();
                txtTotalHaber.Text = totalHaber.ToString();
                txtDiferencia.Text = diferencia.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the cursor when both amount columns are active. Orden 1 follows an account choice,
        /// Orden 2 follows Enter or a finished field, and Orden 3 places the cursor on the entry
        /// column. In the parameter, modes 1 and 3 return to Código for the next line, modes 2 and
        /// 4 return to Nombre, and modes 3 and 4 skip Concepto after an account.
        /// </summary>
        private void ConfigurarCursorDetalle(Int32 Orden)
        {
            try
            {
                // t is 1 while a row exists below the current one, and 0 on the last row. With 200
                // rows and the cursor on row 199, Count - 1 is 199, so t stays 0 and the cursor
                // stays on that row instead of going past the end.
                int t = 0;
                if (grdDetalle.CurrentRow.Index < (_ComprobanteDiario.Detalle.Count - 1))
                {
                    t = 1;
                }
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 3:
                            if (GoDebe == true)
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            }
                            break;
                        case 4:
                            if (GoDebe == true)
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            }
                            break;
                    }
                }
                // For Orden 2, the sequence within a line is Concepto, Número documento,
                // Tercero/CC (only when the account's Tercero or CentroCosto is "S"), the amount,
                // and then the next line. A code or name cell goes to Concepto in modes 1 and 2.
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        // Reads the flags of the line's account. If the line has
                                        // no account, or a flag is null, the exception goes to the
                                        // catch and its message is shown.
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            if (GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        if (GoDebe == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    // A null Debe is stored as 0.00 first, so the comparison has a
                                    // value. A Debe of 0 or less moves on to Haber of the same
                                    // line, and a positive Debe, for example 250, moves on to
                                    // Código of the next line.
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= 0)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        }
                                        break;
                                    // Leaving Haber moves to the next line whatever amount it
                                    // holds.
                                    case "grchaber":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        // Same sequence as mode 1, except that the next line starts at Nombre.
                        case 2:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            if (GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        if (GoDebe == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell= grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= 0)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        }
                                        break;
                                    case "grchaber":
                                        grdDetalle.CurrentCell= grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                        // Mode 3 goes from code or name straight to Debe, and Concepto is reached
                        // only by moving to it by hand. A finished line leads to the next line's
                        // Código.
                        case 3:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell= grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            if (GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        if (GoDebe == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= (decimal)0.00)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        }
                                        break;
                                    case "grchaber": 
                                        grdDetalle.CurrentCell= grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        // Same as mode 3, except that the next line starts at Nombre.
                        case 4:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            if (GoDebe == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                            }
                                            else
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                            }
                                        }
                                        break;
                                    case "grcauxiliar":
                                        if (GoDebe == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe <= 0)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        }
                                        break;
                                    case "grchaber":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                    }
                }

                // Puts the cursor on the entry column of the current row. Modes 3 and 4 have no
                // case here and leave the cursor where it is.
                if (Orden == 3)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnombre"];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Variant used when only Debe is active. The Haber column is left out of every step, and
        /// leaving Debe moves to the next line whatever the amount, after a null Debe has been
        /// stored as 0.00.
        /// </summary>
        private void ConfigurarCursorDetalle_Debe(Int32 Orden)
        {
            try
            {
                int t = 0;
                // Same last-row rule as in ConfigurarCursorDetalle: t is 0 on the final row, so
                // the cursor does not move past it.
                if (grdDetalle.CurrentRow.Index < (_ComprobanteDiario.Detalle.Count - 1))
                {
                    t = 1;
                }
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            break;
                    }
                }
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        break;
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        case 2:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        break;
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                        case 3:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        break;
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        case 4:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcdebe"];
                                        break;
                                    case "grcdebe":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                    }
                }

                if (Orden == 3)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnombre"];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Variant used when only Haber is active. Every step that would land on Debe lands on
        /// Haber, and leaving Haber moves to the next line, to Código or Nombre as the mode sets.
        /// </summary>
        private void ConfigurarCursorDetalle_Haber(Int32 Orden)
        {
            try
            {
                int t = 0;
                // t is 1 when there is a row below and 0 on the last row, as in the other two
                // cursor methods.
                if (grdDetalle.CurrentRow.Index < (_ComprobanteDiario.Detalle.Count - 1))
                {
                    t = 1;
                }
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            break;
                    }
                }
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grchaber":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        case 2:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcconcepto"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell= grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grchaber":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                        case 3:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grchaber":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grccodigo"];
                                        break;
                                }
                            }
                            break;
                        case 4:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                            }
                            else
                            {
                                switch (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower())
                                {
                                    case "grcconcepto":
                                        if (NumeroDocumento == true)
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnumerodocumento"];
                                        }
                                        break;
                                    case "grcnumerodocumento":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.Tercero.ToUpper().Equals("S") || _ComprobanteDiario.Detalle[grdDetalle.CurrentRow.Index].CuentaContable.CentroCosto.ToUpper().Equals("S"))
                                        {
                                            if (Auxiliar == true)
                                            {
                                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcauxiliar"];
                                            }
                                        }
                                        else
                                        {
                                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        }
                                        break;
                                    case "grcauxiliar":
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grchaber"];
                                        break;
                                    case "grchaber":
                                        if (_ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe == null)
                                        {
                                            _ComprobanteDiario.Detalle[grdDetalle.CurrentCell.RowIndex].Debe = 0.00M;
                                        }
                                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + t].Cells["grcnombre"];
                                        break;
                                }
                            }
                            break;
                    }
                }

                if (Orden == 3)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnombre"];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // All validation logic lives in ValidarEntradaCelda, so e.Cancel set there keeps the
            // cell from committing the typed text.
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// The grid reuses its editing control between cells. Removing the handler before adding it
        /// keeps exactly one ValidarDigitosCelda attached, however many edits begin. Upper-casing
        /// applies only when the editing control is the Ixmezo TextBox.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is Ixmezo.Winforms.Controles.TextBox)
                {
                    Ixmezo.Winforms.Controles.TextBox textBox = e.Control as Ixmezo.Winforms.Controles.TextBox;
                    textBox.CharacterCasing = CharacterCasing.Upper;
                }
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A click recorded by GrdDetalle_MouseClick and not yet cleared by MouseUp cancels
                // this one edit.
                if (EsDoubleClick.Equals(true))
                {
                    EsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                // Starting to type in Código or Nombre clears the whole line, so a new search
                // never mixes with the previous account's amounts. The totals are refreshed at
                // once.
                Editando = true;
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                    CalcularTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Also runs after the EndEdit calls in ValidarEntradaCelda, which have already cleared
            // the flag.
            Editando = false;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            //Evento enter del datagridview
            try
            {
                // The header colours show whether the grid has focus: a strong blue with white
                // text while inside, and a pale blue with grey text after leaving.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            //Evento leave del datagridview
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            EsDoubleClick = false;
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalle(e);
        }

        /// <summary>
        /// A double-click assigns the highlighted account to the detail row that started the
        /// search. GoDebe and the cursor position are left as they are, unlike the Enter and Space
        /// keys.
        /// </summary>
        private void grdCuentas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlCuentas.Visible = false;
                LimpiarDetalle();
                AsignarCuenta(_CuentasContables[grdCuentas.CurrentRow.Index]);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdCuentas_Leave(object sender, EventArgs e)
        {
            // Leaving the pop-up closes it and gives focus back to the detail grid without
            // assigning an account, so clicking elsewhere cancels the choice.
            pnlCuentas.Visible = false;
            grdDetalle.Focus();
        }

        private void grdCuentas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Switches on KeyData, so a key pressed with a modifier, such as Shift+Enter,
                // matches no case and does nothing here.
                switch (e.KeyData)
                {
                    // Enter picks the highlighted account and sets GoDebe to true, so the cursor
                    // later reaches Debe. Space does the same with GoDebe false, to reach Haber.
                    case Keys.Return:
                        pnlCuentas.Visible = false;
                        GoDebe = true;
                        LimpiarDetalle();
                        AsignarCuenta(_CuentasContables[grdCuentas.CurrentRow.Index]);
                        CalcularTotales();
                        grdDetalle.Focus();
                        if (Debe && Haber)
                        {
                            e.SuppressKeyPress = true;
                            ConfigurarCursorDetalle(1);
                        }
                        if (Debe && !Haber)
                        {
                            e.SuppressKeyPress = true;
                            ConfigurarCursorDetalle_Debe(1);
                        }
                        if (!Debe && Haber)
                        {
                            ConfigurarCursorDetalle_Haber(1);
                        }
                        break;
                    case Keys.Space:
                        pnlCuentas.Visible = false;
                        GoDebe = false;
                        LimpiarDetalle();
                        AsignarCuenta(_CuentasContables[grdCuentas.CurrentRow.Index]);
                        CalcularTotales();
                        grdDetalle.Focus();
                        
                        if (Debe && Haber)
                        {
                            e.SuppressKeyPress = true;
                            ConfigurarCursorDetalle(1);
                        }
                        if (Debe && !Haber)
                        {
                            e.SuppressKeyPress = true;
                            ConfigurarCursorDetalle_Debe(1);
                        }
                        if (!Debe && Haber)
                        {
                            e.SuppressKeyPress = true;
                            ConfigurarCursorDetalle_Haber(1);
                        }
                        grdCuentas.Update();
                        break;
                    // Tab and Escape close the pop-up without assigning. The line stays as
                    // CellBeginEdit cleared it.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GrdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // Marks a click so that the next CellBeginEdit can cancel the edit if MouseUp has not
            // cleared it yet.
            EsDoubleClick = true;
        }

        private void grdDetalleComprobanteDiario_Enter(object sender, EventArgs e)
        {
            // Entering the user control sends focus to the account list grid.
            grdCuentas.Focus();
        }
        #endregion

        #region DISEÑO
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdCuentas;
        public Ixmezo.Winforms.Controles.Panel pnlCuentas;
        private Ixmezo.Winforms.Controles.TextBox txtDiferencia;
        private Ixmezo.Winforms.Controles.Label lblDiferencia;
        private Ixmezo.Winforms.Controles.TextBox txtTotalDebe;
        private Ixmezo.Winforms.Controles.TextBox txtTotalHaber;
        private Ixmezo.Winforms.Controles.Label lblTotalHaber;
        private Ixmezo.Winforms.Controles.Label lblTotalDebe;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Panel pnlTotales;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtcBalance_cta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDebe;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcHaber;

        /// <summary>
        /// Releases designer-created components before the base control disposes its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers find columns by comparing lower-cased names such as "grccodigo", "grcdebe"
        /// and "grchaber" with these column names. Renaming a column breaks those lookups.
        /// EditOnKeystroke makes the first typed key start an edit, which raises CellBeginEdit and
        /// clears a Código or Nombre line.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.txtTotalHaber = new Ixmezo.Winforms.Controles.TextBox();
            this.txtTotalDebe = new Ixmezo.Winforms.Controles.TextBox();
            this.lblTotalDebe = new Ixmezo.Winforms.Controles.Label();
            this.lblTotalHaber = new Ixmezo.Winforms.Controles.Label();
            this.lblDiferencia = new Ixmezo.Winforms.Controles.Label();
            this.txtDiferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.pnlCuentas = new Ixmezo.Winforms.Controles.Panel();
            this.grdCuentas = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dtcBalance_cta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTotales = new Ixmezo.Winforms.Controles.Panel();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDebe = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcHaber = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.pnlCuentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).BeginInit();
            this.pnlTotales.SuspendLayout();
            this.SuspendLayout();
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
            this.grdDetalle.ColumnHeadersHeight = 37;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcConcepto,
            this.grcNumeroDocumento,
            this.grcAuxiliar,
            this.grcReferencia,
            this.grcDebe,
            this.grcHaber});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 0);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 399);
            this.grdDetalle.TabIndex = 3;
            this.grdDetalle.TabStop = false;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdDetalle_MouseClick);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // txtTotalHaber
            // 
            this.txtTotalHaber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalHaber.AutoTab = true;
            this.txtTotalHaber.BackColor = System.Drawing.Color.White;
            this.txtTotalHaber.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalHaber.Location = new System.Drawing.Point(389, 5);
            this.txtTotalHaber.Name = "txtTotalHaber";
            this.txtTotalHaber.ReadOnly = true;
            this.txtTotalHaber.Size = new System.Drawing.Size(80, 20);
            this.txtTotalHaber.TabIndex = 71;
            this.txtTotalHaber.TabStop = false;
            this.txtTotalHaber.Text = "0.00";
            this.txtTotalHaber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalDebe
            // 
            this.txtTotalDebe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalDebe.AutoTab = true;
            this.txtTotalDebe.BackColor = System.Drawing.Color.White;
            this.txtTotalDebe.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalDebe.Location = new System.Drawing.Point(256, 5);
            this.txtTotalDebe.Name = "txtTotalDebe";
            this.txtTotalDebe.ReadOnly = true;
            this.txtTotalDebe.Size = new System.Drawing.Size(80, 20);
            this.txtTotalDebe.TabIndex = 72;
            this.txtTotalDebe.TabStop = false;
            this.txtTotalDebe.Text = "0.00";
            this.txtTotalDebe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalDebe
            // 
            this.lblTotalDebe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalDebe.AutoSize = true;
            this.lblTotalDebe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDebe.Location = new System.Drawing.Point(211, 8);
            this.lblTotalDebe.Name = "lblTotalDebe";
            this.lblTotalDebe.Size = new System.Drawing.Size(41, 13);
            this.lblTotalDebe.TabIndex = 73;
            this.lblTotalDebe.Text = "Debe:";
            this.lblTotalDebe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalHaber
            // 
            this.lblTotalHaber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalHaber.AutoSize = true;
            this.lblTotalHaber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalHaber.Location = new System.Drawing.Point(340, 8);
            this.lblTotalHaber.Name = "lblTotalHaber";
            this.lblTotalHaber.Size = new System.Drawing.Size(45, 13);
            this.lblTotalHaber.TabIndex = 74;
            this.lblTotalHaber.Text = "Haber:";
            this.lblTotalHaber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiferencia
            // 
            this.lblDiferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiferencia.AutoSize = true;
            this.lblDiferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferencia.Location = new System.Drawing.Point(475, 8);
            this.lblDiferencia.Name = "lblDiferencia";
            this.lblDiferencia.Size = new System.Drawing.Size(58, 13);
            this.lblDiferencia.TabIndex = 195;
            this.lblDiferencia.Text = "Diferencia:";
            this.lblDiferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiferencia
            // 
            this.txtDiferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiferencia.AutoTab = true;
            this.txtDiferencia.BackColor = System.Drawing.Color.White;
            this.txtDiferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDiferencia.Location = new System.Drawing.Point(538, 5);
            this.txtDiferencia.Name = "txtDiferencia";
            this.txtDiferencia.ReadOnly = true;
            this.txtDiferencia.Size = new System.Drawing.Size(80, 20);
            this.txtDiferencia.TabIndex = 194;
            this.txtDiferencia.TabStop = false;
            this.txtDiferencia.Text = "0.00";
            this.txtDiferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCuentas
            // 
            this.pnlCuentas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCuentas.Controls.Add(this.grdCuentas);
            this.pnlCuentas.Location = new System.Drawing.Point(-1, 35);
            this.pnlCuentas.Name = "pnlCuentas";
            this.pnlCuentas.Size = new System.Drawing.Size(600, 110);
            this.pnlCuentas.TabIndex = 223;
            this.pnlCuentas.Visible = false;
            // 
            // grdCuentas
            // 
            this.grdCuentas.AllowUserToAddRows = false;
            this.grdCuentas.AllowUserToDeleteRows = false;
            this.grdCuentas.AllowUserToResizeColumns = false;
            this.grdCuentas.AllowUserToResizeRows = false;
            this.grdCuentas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdCuentas.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdCuentas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCuentas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCuentas.ColumnHeadersHeight = 22;
            this.grdCuentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdCuentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dtcBalance_cta});
            this.grdCuentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCuentas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdCuentas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdCuentas.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdCuentas.Location = new System.Drawing.Point(0, 0);
            this.grdCuentas.MultiSelect = false;
            this.grdCuentas.Name = "grdCuentas";
            this.grdCuentas.RowHeadersVisible = false;
            this.grdCuentas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdCuentas.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdCuentas.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdCuentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCuentas.ShowCellToolTips = false;
            this.grdCuentas.Size = new System.Drawing.Size(598, 108);
            this.grdCuentas.TabIndex = 31;
            this.grdCuentas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCuentas_KeyDown);
            this.grdCuentas.Leave += new System.EventHandler(this.grdCuentas_Leave);
            this.grdCuentas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdCuentas_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Codigo";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.FillWeight = 120F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn3.FillWeight = 367F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtcBalance_cta
            // 
            this.dtcBalance_cta.DataPropertyName = "Balance";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dtcBalance_cta.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtcBalance_cta.FillWeight = 70F;
            this.dtcBalance_cta.HeaderText = "Balance";
            this.dtcBalance_cta.Name = "dtcBalance_cta";
            this.dtcBalance_cta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtcBalance_cta.Visible = false;
            // 
            // pnlTotales
            // 
            this.pnlTotales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTotales.Controls.Add(this.txtDiferencia);
            this.pnlTotales.Controls.Add(this.txtTotalHaber);
            this.pnlTotales.Controls.Add(this.lblDiferencia);
            this.pnlTotales.Controls.Add(this.txtTotalDebe);
            this.pnlTotales.Controls.Add(this.lblTotalDebe);
            this.pnlTotales.Controls.Add(this.lblTotalHaber);
            this.pnlTotales.Location = new System.Drawing.Point(125, 399);
            this.pnlTotales.Name = "pnlTotales";
            this.pnlTotales.Size = new System.Drawing.Size(658, 28);
            this.pnlTotales.TabIndex = 224;
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoCuentaContable";
            this.grcCodigo.FillWeight = 97.22128F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreCuentacontable";
            this.grcNombre.FillWeight = 243.0532F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.FillWeight = 200F;
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumeroDocumento
            // 
            this.grcNumeroDocumento.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumento.HeaderText = "Número Documento";
            this.grcNumeroDocumento.Name = "grcNumeroDocumento";
            this.grcNumeroDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcAuxiliar
            // 
            this.grcAuxiliar.DataPropertyName = "Auxiliar";
            this.grcAuxiliar.HeaderText = "Tercero/CC";
            this.grcAuxiliar.Name = "grcAuxiliar";
            this.grcAuxiliar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "Referencia";
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.Visible = false;
            // 
            // grcDebe
            // 
            this.grcDebe.DataPropertyName = "Debe";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.grcDebe.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcDebe.FillWeight = 85.06862F;
            this.grcDebe.HeaderText = "Debe";
            this.grcDebe.Name = "grcDebe";
            this.grcDebe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcHaber
            // 
            this.grcHaber.DataPropertyName = "haber";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcHaber.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcHaber.FillWeight = 85.06862F;
            this.grcHaber.HeaderText = "Haber";
            this.grcHaber.Name = "grcHaber";
            this.grcHaber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grdDetalleComprobanteDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCuentas);
            this.Controls.Add(this.pnlTotales);
            this.Controls.Add(this.grdDetalle);
            this.Name = "grdDetalleComprobanteDiario";
            this.Size = new System.Drawing.Size(788, 427);
            this.Enter += new System.EventHandler(this.grdDetalleComprobanteDiario_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.pnlCuentas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).EndInit();
            this.pnlTotales.ResumeLayout(false);
            this.pnlTotales.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
