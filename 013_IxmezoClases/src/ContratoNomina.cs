/*
 * Adds display names and a selection flag to the same-named payroll-contract entity; inside this
 * namespace the short name resolves to this subclass.
 */
namespace Ixmezo.Clases
{
    public class ContratoNomina : Ixmezo.Entidades.ContratoNomina
    {
        public string DepartamentoNominaNombre { get; set; }
        public string CargoNominaNombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }

        public bool Seleccionado { get; set; }
    }
}
