/*
 * Editable grid preset for data entry: full-row selection, editing that starts with a keystroke,
 * Fill columns, and a 35-pixel header row that users cannot resize, with centered wrapping header
 * text. Enter is marked handled in KeyDown, and a click pulls the focus into the grid. Cell
 * validation and each change of current cell go through one ValidacionCelda instance, as in
 * DataGridView.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewEdicion : System.Windows.Forms.DataGridView
    {
        public System.Drawing.Color BackColorGrid;

        #region Constructor
        public DataGridViewEdicion()
            : base()
        {
            // A new style object, so the header styling below does not touch any other grid's
            // styles.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();

            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.AllowUserToAddRows = false;
            this.AutoGenerateColumns = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = true;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            // Long header text wraps instead of being cut to one line; the header stays 35 pixels
            // high because header resizing is off.
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            // Location, Name, Size and TabIndex are only defaults; a form that sets them after
            // construction replaces them.
            this.Location = new System.Drawing.Point(0, 78);
            this.MultiSelect = false;
            this.Name = "base";
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 22;
            this.ShowCellToolTips = false;
            this.Size = new System.Drawing.Size(787, 275);
            this.TabIndex = 5;
            this.ColumnHeadersHeight = 35;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;

            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // A keystroke on the current cell opens its editor; OnMouseDown makes sure the grid
            // has the focus to receive that keystroke.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.KeyDown += new KeyEventHandler(MyKeyDown);
        }
        #endregion

        #region Events
        private void MyKeyDown(object sender, KeyEventArgs e)
        {
            // Setting SuppressKeyPress also sets Handled, and no KeyPress is raised for Enter.
            if (e.KeyCode == Keys.Return)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// One instance per grid, shared by OnCellValidating and SetCurrentCellAddressCore.
        /// </summary>
        private readonly ValidacionCelda Validacion = new ValidacionCelda();

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            // The base method is passed as a delegate rather than called, so base validation and
            // the CellValidating event run only when Validacion invokes it.
            Validacion.Validar(this, e, base.OnCellValidating);
        }

        /// <summary>
        /// A click gives the grid the focus, as a grid takes it, so the keys typed next start an
        /// edit even where a closed message box left the focus with no control.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus)
                Focus();
            base.OnMouseDown(e);
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // Validacion.Mover receives the target column and row and OnCellEndEdit before the
            // base moves the current cell.
            Validacion.Mover(this, columnIndex, rowIndex, this.OnCellEndEdit);
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        #endregion


    }
}
