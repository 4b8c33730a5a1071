/*
 * Combo box that sends a Tab keystroke on Enter only while AutoTab is true, moving focus on to the
 * next control in tab order. AutoTab starts false, so by default Enter is left to the base
 * control.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class ComboBoxTercero : System.Windows.Forms.ComboBox
    {
        public bool AutoTab
        {
            get { return _AutoTab; }
            set { _AutoTab = value; }
        }
        private bool _AutoTab = false;

        #region Constructor
        public ComboBoxTercero()
            : base()
        {
            this.KeyDown += new KeyEventHandler(MyKeyDown);
        }
        #endregion

        #region Events
        private void MyKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && AutoTab == true)
                SendKeys.Send("{tab}");
        }
        #endregion


    }
}
