using System.Windows.Forms;

namespace Ixmezo.Winforms.Caja
{
    /// <summary>
    /// One cash closing as it was recorded (the closing screen over a stored closing); the list
    /// that opens it passes itself as owner.
    /// </summary>
    public class frmConsultaCierreCaja : frmCierreCaja
    {
        public frmConsultaCierreCaja(int cierreCajaId, Form owner)
            : base(cierreCajaId)
        {
        }
    }
}
