/*
 * Dispatch header tied to an emission point, a document state, a third party and a vehicle. It
 * holds delivery, departure and emission dates, a series and number, a plate, and notes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Despacho
    ///<summary>
    ///Clase Despacho
    ///</summary>
    public class Despacho
    {
        public Despacho()
        {
        }

        public int DespachoId { get; set; }
        
        public int PuntoEmisionId { get; set; }
        
        public int EstadoDocumentoId { get; set; }

        public int TerceroId { get; set; }
        /// <summary>
        /// Object reference of type Tercero kept next to the raw TerceroId; it is declared virtual,
        /// so a derived class can override it, and the same holds for Vehiculo.
        /// </summary>
        public virtual Tercero Tercero { get; set; }

        public int VehiculoId { get; set; }
        public virtual Vehiculo Vehiculo { get; set; }
        
        public DateTime FechaEntrega { get; set; }

        public DateTime FechaSalida { get; set; }

        public DateTime FechaEmision { get; set; }

        public String Serie { get; set; }

        public int Numero { get; set; }

        public String Placa { get; set; }

        public String Notas { get; set; }
    }
     #endregion Despacho
}
