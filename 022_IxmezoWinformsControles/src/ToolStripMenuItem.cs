namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tool strip menu item: a command chosen while a grid's cell is
    /// in edit, as Guardar with the last value still typed, runs once the grid has taken the value.
    /// </summary>
    public class ToolStripMenuItem : System.Windows.Forms.ToolStripMenuItem
    {
        #region Constructor
        public ToolStripMenuItem()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// Ends the edit of each grid of the item's form, as Enter ends it, before the command runs;
        /// a value a grid refuses, or is still checking with its message up, keeps its cell in edit,
        /// and the command does not run.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            System.Windows.Forms.ToolStripItem item = this;
            while (item.OwnerItem != null)
                item = item.OwnerItem;
            if (item.Owner != null && item.Owner.FindForm() != null && !TerminarEdicion(item.Owner.FindForm()))
                return;
            base.OnClick(e);
        }

        private static bool TerminarEdicion(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control hijo in control.Controls)
            {
                // A form inside the item's form, as a document of the main window, keeps its edits
                // to its own commands.
                if (hijo is System.Windows.Forms.Form)
                    continue;
                System.Windows.Forms.DataGridView grilla = hijo as System.Windows.Forms.DataGridView;
                if (grilla != null && grilla.IsCurrentCellInEditMode && ValidacionCelda.Validaciones == 0)
                    grilla.EndEdit();
                if ((grilla != null && grilla.IsCurrentCellInEditMode) || !TerminarEdicion(hijo))
                    return false;
            }
            return true;
        }
    }
}
