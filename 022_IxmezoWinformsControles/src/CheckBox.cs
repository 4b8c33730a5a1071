/*
 * Check box that, when shown with button appearance, recolors and relabels itself on each change
 * of Checked. Checked gives the RGB color 255, 241, 150, which the grids also use for selected
 * cells, and the text "SI"; unchecked gives white and "NO".
 */
using System;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class CheckBox : System.Windows.Forms.CheckBox
    {
        #region Constructor
        public CheckBox()
            : base()
        {
            this.CheckedChanged += new EventHandler(_CheckedChanged);
        }
        #endregion

        #region Events

        private void _CheckedChanged(object sender, EventArgs e)
        {
            // Text and color change only when Checked changes, so the control shows its designer
            // text until the first toggle.
            if (Appearance.Equals(System.Windows.Forms.Appearance.Button))
            {
                if (this.Checked)
                {
                    this.BackColor = System.Drawing.Color.FromArgb(255, 241, 150);
                    this.Text = "SI";
                }
                else
                {
                    this.BackColor = System.Drawing.Color.White;
                    this.Text = "NO";
                }
            }
        }
        #endregion


    }
}
