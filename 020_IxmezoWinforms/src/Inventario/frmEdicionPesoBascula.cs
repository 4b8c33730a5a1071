using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// The weighing of a scale that takes one weight: the weighing form with the process and factor
    /// of each weighing, whose grading stays empty where the product is not graded.
    /// </summary>
    public class frmEdicionPesoBascula : frmEdicionPesoBascula_Arroz
    {
        public frmEdicionPesoBascula(Modo modo) : base(modo)
        {
        }
    }
}
