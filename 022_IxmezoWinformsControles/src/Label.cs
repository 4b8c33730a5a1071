/*
 * Label whose constructor sets Name to "Lbl"; any Name assigned afterwards replaces it.
 */
using System.Windows.Forms;


namespace Ixmezo.Winforms.Controles
{
    public class Label : System.Windows.Forms.Label
    {
        #region Constructor
        public Label()
            : base()
        {
            this.Name = "Lbl";
        }
        #endregion
    }
}
