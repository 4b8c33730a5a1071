using System;
using System.Reflection;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// The validation of a grid's cell in edit, which the screens end from inside their
    /// CellValidating handler: by resetting their binding (the grid then moves its current cell)
    /// or by calling EndEdit. The grid under Mono validates the cell anew each time, without end.
    /// </summary>
    internal class ValidacionCelda
    {
        /// <summary>
        /// True while the cell in edit is validated; EdicionTerminada tells that its edit was
        /// ended meanwhile.
        /// </summary>
        private bool Validando = false;
        private bool EdicionTerminada = false;

        /// <summary>
        /// The cells validated at this moment on every grid: a menu command chosen meanwhile, while
        /// a handler's message is up, leaves them in edit.
        /// </summary>
        internal static int Validaciones = 0;

        /// <summary>
        /// Raises the validation once: the handler that runs already decides, so an EndEdit of its
        /// own commits the edit as it is. An edit ended meanwhile leaves nothing to commit, as
        /// the screen took the typed value into its line. The grid under Mono gives the text of a cell
        /// in edit parsed by the cell's type, an empty one as null: the handler then gets the editing
        /// control's text, as the framework gives it (the arguments' constructor is internal).
        /// </summary>
        internal void Validar(System.Windows.Forms.DataGridView grilla, DataGridViewCellValidatingEventArgs e, Action<DataGridViewCellValidatingEventArgs> validar)
        {
            if (Validando)
                return;
            Validando = true;
            Validaciones++;
            EdicionTerminada = false;
            try
            {
                if (e.FormattedValue == null && grilla.IsCurrentCellInEditMode)
                {
                    var texto = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null,
                        new object[] { e.ColumnIndex, e.RowIndex, grilla.CurrentCell.EditedFormattedValue }, null);
                    validar(texto);
                    e.Cancel = texto.Cancel;
                }
                else
                    validar(e);
            }
            finally
            {
                Validando = false;
                Validaciones--;
            }
            if (EdicionTerminada)
                e.Cancel = true;
        }

        /// <summary>
        /// A move of the current cell to another cell while the cell in edit is validated ends the
        /// edit there, without writing the typed text over what the screen put in the line.
        /// </summary>
        internal void Mover(System.Windows.Forms.DataGridView grilla, int columnIndex, int rowIndex, Action<DataGridViewCellEventArgs> terminarEdicion)
        {
            if (Validando && grilla.IsCurrentCellInEditMode && (columnIndex != grilla.CurrentCellAddress.X || rowIndex != grilla.CurrentCellAddress.Y))
            {
                DataGridViewCellEventArgs celda = new DataGridViewCellEventArgs(grilla.CurrentCell.ColumnIndex, grilla.CurrentCell.RowIndex);
                grilla.CancelEdit();
                // The keys go back to the grid, as when the grid ends an edit itself.
                grilla.Focus();
                EdicionTerminada = true;
                terminarEdicion(celda);
            }
        }
    }
}
