/*
 * Adds to the partial modal form a nested delegate type for methods that take one string and
 * return nothing.
 */
namespace Ixmezo.Winforms.Inventario
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Winforms.Formularios;
    using System.Drawing.Printing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmEdicionPesoBascula_OtrasEmpresas : Modal
    {
        /// <summary>
        /// Internal, so only code in the same assembly can use this type; any void method taking
        /// one string fits it.
        /// </summary>
        internal delegate void StringDelegate(string data);
    }
}
