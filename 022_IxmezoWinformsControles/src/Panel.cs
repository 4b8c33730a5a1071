/*
 * Panel that recomputes its scroll bars after every scroll. It calls AdjustFormScrollbars(true)
 * once the base handler has raised the Scroll event.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class Panel : System.Windows.Forms.Panel
    {
        #region Constructor
        public Panel()
            : base()
        {
        }
        #endregion

        #region Eventos
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            this.AdjustFormScrollbars(true);
        }
        #endregion


    }
}
