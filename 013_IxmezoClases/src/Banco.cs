/*
 * Holds one Banco record as settable properties, with no logic or validation.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class Banco
    {
        /// <summary>
        /// The constructor sets nothing, so BancoId starts at zero and every string starts as null.
        /// </summary>
        public Banco()
        {
        }

        public Int32 BancoId { get; set; } 
        public String Codigo { get; set; }
        public String Nombre { get; set; }
        public String PaisNombre { get; set; }
        public String Direccion { get; set; }
        public String Telefonos { get; set; }
        public String OficialCredito { get; set; }
        public String Notas { get; set; }
    }
}
