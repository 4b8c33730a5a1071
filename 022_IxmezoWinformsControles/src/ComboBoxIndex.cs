/*
 * Combo box that raises SelectedIndexChanged_Index after each change of selected index, passing
 * the number held in its Index property inside an _IntEventArgs. Index is whatever the caller
 * stored, 0 by default, and the control never changes it. The event therefore reports that number,
 * not the new SelectedIndex. Enter sends a Tab keystroke only when AutoTab is set, and AutoTab
 * starts false.
 */
using System;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class _IntEventArgs : EventArgs
    {
        //valor
        public int valor;

        public _IntEventArgs(int valor)
        {
            this.valor = valor;
        }
    }
    public class ComboBoxIndex : System.Windows.Forms.ComboBox
    {
        public event IntEventHandler SelectedIndexChanged_Index;

        public delegate void IntEventHandler(object sender, _IntEventArgs e);
        public bool AutoTab
        {
            get { return _AutoTab; }
            set { _AutoTab = value; }
        }
        private bool _AutoTab = false;

        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private int _Index = 0;

        #region Constructor
        public ComboBoxIndex()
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

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The base call runs first, so ordinary SelectedIndexChanged handlers see the change
            // before SelectedIndexChanged_Index handlers do.
            base.OnSelectedIndexChanged(e);
            _IntEventArgs ie = new _IntEventArgs(_Index);
            // With no subscribers the event is null and nothing is raised.
            if (SelectedIndexChanged_Index != null)
                SelectedIndexChanged_Index(this, ie);
        }
        #endregion


    }
}
