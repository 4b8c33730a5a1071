namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tool strip separator with no added behaviour.
    /// </summary>
    public class ToolStripSeparator : System.Windows.Forms.ToolStripSeparator
    {
        #region Constructor
        public ToolStripSeparator()
            : base()
        {
        }
        #endregion
    }
}
