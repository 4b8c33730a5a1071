/*
 * Holds one journal line during editing. Unlike DetalleLibroDiario, debit and credit are nullable,
 * so a side left blank stays null. Account, party, cost-centre and auxiliary values sit in
 * explicit backing fields. CuentaContable starts as an empty entity, so its members can be read
 * before an account is picked.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    /// <summary>
    /// When an instance is serialized with the runtime's formatters, every field is walked,
    /// including the CuentaContable object. That object's type must also be serializable, or the
    /// formatter throws SerializationException.
    /// </summary>
    [Serializable]
    public class DetalleLibroDiarioEdicion
    {
        private int _CuentaContableId;
        private int _TerceroId;
        private int _CentroCostoId;
        private Ixmezo.Entidades.CuentaContable _CuentaContable = new Ixmezo.Entidades.CuentaContable();

        private string _CodigoCuentaContable;
        private string _NombreCuentaContable;
        private string _Auxiliar;

        public Ixmezo.Entidades.CuentaContable CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }

        public int LibroDiarioId { get; set; }

        public int CuentaContableId
        {
            get { return _CuentaContableId; }
            set { _CuentaContableId = value; }
        }

        public int TerceroId
        {
            get { return _TerceroId; }
            set { _TerceroId = value; }
        }

        public int CentroCostoId
        {
            get { return _CentroCostoId; }
            set { _CentroCostoId = value; }
        }

        public string CodigoCuentaContable
        {
            get { return _CodigoCuentaContable; }
            set { _CodigoCuentaContable = value; }
        }

        public string NombreCuentaContable
        {
            get { return _NombreCuentaContable; }
            set { _NombreCuentaContable = value; }
        }

        public string Auxiliar
        {
            get { return _Auxiliar; }
            set { _Auxiliar = value; }
        }

        public string Naturaleza { get; set; }
        public string Concepto { get; set; }
        public string NumeroDocumento { get; set; }
        /// <summary>
        /// Reading a null Debe or Haber through .Value throws, while GetValueOrDefault() yields
        /// zero.
        /// </summary>
        public decimal? Debe { get; set; }
        public decimal? Haber { get; set; }
        public string Referencia { get; set; }
        public bool Seleccionado { get; set; }
    } 
}
