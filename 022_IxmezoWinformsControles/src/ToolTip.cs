namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tool tip with no added behaviour.
    /// </summary>
    public class ToolTip : System.Windows.Forms.ToolTip
    {
        #region Constructor
        public ToolTip()
            : base()
        {
        }
        #endregion
    }
}
