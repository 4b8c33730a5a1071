/*
 * Assigns an EtapaActivoBiologico to an OrdenProduccion with a starting day and a length in days,
 * neither range-checked here.
 */
namespace Ixmezo.Entidades
{
    public class EtapaActivoBiologico_OrdenProduccion
    {
        public int EtapaActivoBiologico_OrdenProduccionId { get; set; }
        public int EtapaActivoBiologicoId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int DiaInicioEtapa { get; set; }
        public int DiasEtapa { get; set; }
    }
}
