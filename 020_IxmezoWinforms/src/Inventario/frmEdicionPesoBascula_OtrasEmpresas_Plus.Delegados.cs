/*
 * Adds to the partial modal form a nested delegate type for methods that take one string and
 * return nothing.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionPesoBascula_OtrasEmpresas_Plus : Formularios.Modal
    {
        /// <summary>
        /// Being internal, this nested type is usable only within its own assembly, though the form
        /// is public.
        /// </summary>
        internal delegate void StringDelegate(string data);
    }
}
