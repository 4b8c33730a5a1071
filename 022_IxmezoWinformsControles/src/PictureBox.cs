/*
 * Library type for the standard picture box; it adds no behavior.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class PictureBox : System.Windows.Forms.PictureBox
    {
        #region Constructor
        public PictureBox()
            : base()
        {
        }
        #endregion


    }
}
