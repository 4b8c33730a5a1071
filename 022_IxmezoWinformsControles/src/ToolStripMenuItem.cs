namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tool strip menu item with no added behaviour.
    /// </summary>
    public class ToolStripMenuItem : System.Windows.Forms.ToolStripMenuItem
    {
        #region Constructor
        public ToolStripMenuItem()
            : base()
        {
        }
        #endregion
    }
}
