/*
 * One weighing line carrying an Indice and a PesoBasculaId, with PesoBruto, PesoNeto, Tara,
 * Quintales and Libras.
 */
using System.Data.SqlClient;
using System.Data.OleDb;


namespace Ixmezo.Entidades
{
    public class DetallePesoBascula
    {
        public int DetallePesoBasculaId { get; set; }
        public int Indice { get; set; }
        public int PesoBasculaId { get; set; }
        /// <summary>
        /// None of these values is derived from another here, not even PesoNeto from PesoBruto and
        /// Tara.
        /// </summary>
        public decimal PesoBruto { get; set; }
        public decimal PesoNeto { get; set; }
        public decimal Tara { get; set; }
        public decimal Quintales { get; set; }
        public decimal Libras { get; set; }
    }
}
