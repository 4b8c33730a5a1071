/*
 * A branch identified by code and name. EmpresaId is nullable, so a branch may exist without a
 * company.
 */
using System;

namespace Ixmezo.Entidades
{
    public class Sucursal
    {
        public int SucursalId { get; set; }
        public Nullable<int> EmpresaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        public virtual Empresa Empresa { get; set; }
    }
}
