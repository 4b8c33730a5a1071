namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tool strip with no added behaviour.
    /// </summary>
    public class ToolStrip : System.Windows.Forms.ToolStrip
    {
        #region Constructor
        public ToolStrip()
            : base()
        {
        }
        #endregion
    }
}
