/*
 * Combo box that turns Enter into a Tab keystroke while AutoTab is true, which is its starting
 * value. The Tab moves focus on to the next control in tab order.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class ComboBox : System.Windows.Forms.ComboBox
    {
        public bool AutoTab
        {
            get { return _AutoTab; }
            set { _AutoTab = value; }
        }
        /// <summary>
        /// Starts true here, while ComboBoxIndex and ComboBoxTercero start false.
        /// </summary>
        private bool _AutoTab = true;

        #region Constructor
        public ComboBox()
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
