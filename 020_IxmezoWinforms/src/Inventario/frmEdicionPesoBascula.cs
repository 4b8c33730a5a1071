using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// The weighing of a scale that takes one weight and grades no rice: the weighing form whose
    /// part frmEdicionPesoBascula.PartOtrasEmpresas.cs is, for the company of the session unless
    /// EmpresasPesoBascula.xml lists others.
    /// </summary>
    public class frmEdicionPesoBascula : frmEdicionPesoBascula_OtrasEmpresas
    {
        public frmEdicionPesoBascula(Modo modo) : base(modo)
        {
        }
    }
}
