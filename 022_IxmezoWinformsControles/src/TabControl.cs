namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tab control with no added behaviour.
    /// </summary>
    public class TabControl : System.Windows.Forms.TabControl
    {
        #region Constructor
        public TabControl()
            : base()
        {
        }
        #endregion
    }
}
