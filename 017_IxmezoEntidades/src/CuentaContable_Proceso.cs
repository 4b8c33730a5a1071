/*
 * Links a CuentaContable id to a Proceso and stores table and field names as plain strings, along
 * with a parallel set under the Personalizada names. Debito, Credito, Orden and Contabilizar are
 * held as ints.
 */
namespace Ixmezo.Entidades
{
    public class CuentaContable_Proceso
    {
        public int CuentaContable_ProcesoId { get; set; }
        public int CuentaContableId { get; set; }
        public int ProcesoId { get; set; }
        public string CampoValor { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Debito and Credito are ints, not decimal amounts, and no range or pairing between them
        /// is enforced here.
        /// </summary>
        public int Debito { get; set; }
        public int Credito { get; set; }
        public string Tabla { get; set; }
        public string CampoId { get; set; }
        public string Personalizada { get; set; }
        public string TipoPersonalizada { get; set; }
        public string TablaPersonalizada { get; set; }
        public string CampoIdPersonalizada { get; set; }
        public string CampoCuentaContableIdPersonalizada { get; set; }
        public string CampoIdPersonalizadaTabla { get; set; }
        public string Tipo { get; set; }
        public int Orden { get; set; }
        public int Contabilizar { get; set; }
        public string Secuencia { get; set; }

        public virtual Proceso Proceso { get; set; }
    }
}
