namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tab page with no added behaviour.
    /// </summary>
    public class TabPage : System.Windows.Forms.TabPage
    {
        #region Constructor
        public TabPage()
            : base()
        {
        }
        #endregion
    }
}
