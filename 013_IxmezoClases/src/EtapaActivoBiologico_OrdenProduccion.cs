/*
 * Ties a biological-asset stage to a production order, with the stage's start day and its length
 * in days as plain ints.
 */
namespace Ixmezo.Clases
{
   public class EtapaActivoBiologico_OrdenProduccion
    {
       public int EtapaActivoBiologico_OrdenProduccionId { get; set; }
       public int EtapaActivoBiologicoId { get; set; }
       public string Nombre { get; set; }
       public int OrdenProduccionId { get; set; }
       public int DiaInicioEtapa { get; set; }
       public int DiasEtapa { get; set; }
    }
}
