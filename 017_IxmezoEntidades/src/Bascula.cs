/*
 * Holds one scale's configuration as settable values: the Puerto, TasaBaudios, Paridad, BitDatos,
 * BitParada and HandShaking settings, the read mode, the request and end-of-reply command strings,
 * and the positions and decimal count used for the weight. It parses and checks nothing itself.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Bascula
    {

        public Bascula() { }

        public int BasculaId { get; set; }
        public int TipoBasculaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Puerto { get; set; }
        public int TasaBaudios { get; set; }
        public string Paridad { get; set; }
        public int BitDatos { get; set; }
        public int BitParada { get; set; }
        public int HandShaking { get; set; }
        public string TipoLectura { get; set; }
        public int TipoPeso { get; set; }
        public string MultiplesPesos { get; set; }
        public string ComandoSolicitudPeso { get; set; }
        public string ComandoFinRespuesta { get; set; }
        public string EmpresaSeleccionada { get; set; }
        /// <summary>
        /// Start and end positions are stored as given, and nothing here checks that the start is
        /// not past the end.
        /// </summary>
        public int PosicionInicialPeso { get; set; }
        public int PosicionFinalPeso { get; set; }
        public int Decimales { get; set; }
    }
}
