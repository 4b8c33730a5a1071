/*
 * Plain data holder for a vehicle, with an id, code, name, type, plate and notes, an empty
 * constructor and no logic.
 */
namespace Ixmezo.Entidades
{
    ///<summary>
    ///Clase Vehiculo
    ///</summary>
    public class Vehiculo
    {
        public Vehiculo()
        {
        }

        public int VehiculoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public string Placa { get; set; }
        public string Notas { get; set; }
    }
}
