using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms button that keeps the platform behaviour unchanged.
    /// </summary>
    public class Button : System.Windows.Forms.Button
    {
        #region Constructor
        public Button()
            : base()
        {
        }
        #endregion
    }
}
