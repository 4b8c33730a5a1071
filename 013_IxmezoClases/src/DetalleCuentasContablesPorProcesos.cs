/*
 * Links a process's table and field value to an accounting account, with debit and credit markers,
 * a Contabilizar flag and an order. The account id, code and name are not stored here: they read
 * and write through the embedded CuentaContable object.
 */
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleCuentasContablesPorProcesos
    {
        /// <summary>
        /// Created eagerly, so the forwarding properties below work on a new instance without
        /// setup.
        /// </summary>
        private Ixmezo.Entidades.CuentaContable _CuentaContable = new Ixmezo.Entidades.CuentaContable();

        public Ixmezo.Entidades.CuentaContable CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }
        public int CuentaContable_ProcesoId { get; set; }
        public string Tabla { get; set; }
        public string CampoId { get; set; }
        public string CampoValor { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Forwards to _CuentaContable, so replacing CuentaContable changes what this returns.
        /// Assigning null to CuentaContable makes this and the code and name properties throw
        /// NullReferenceException.
        /// </summary>
        public int CuentaContableId
        {
            get { return _CuentaContable.CuentaContableId; }
            set { _CuentaContable.CuentaContableId = value; }
        }
        public string CodigoCuentaContable
        {
            get { return _CuentaContable.Codigo; }
            set { _CuentaContable.Codigo = value; }
        }
        public string NombreCuentaContable
        {
            get { return _CuentaContable.Nombre; }
            set { _CuentaContable.Nombre = value; }
        }
        public string Tipo { get; set; }
        public int Debito { get; set; }
        public int Credito { get; set; }
        public bool Contabilizar { get; set; }
        public int Orden { get; set; }
    }
}
