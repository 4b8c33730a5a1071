/*
 * Library type for the standard radio button; it adds no behavior.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class RadioButton : System.Windows.Forms.RadioButton
    {
        #region Constructor
        public RadioButton()
            : base()
        {
        }
        #endregion
    }
}
