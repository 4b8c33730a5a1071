namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms tree view with no added behaviour.
    /// </summary>
    public class TreeView : System.Windows.Forms.TreeView
    {
        #region Constructor
        public TreeView()
            : base()
        {
        }
        #endregion
    }
}
