/*
 * Holds one CatastroRimpe row as settable properties: an integer id and three strings, with no
 * logic.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class CatastroRimpe
    {
        public Int32 CatastroRimpeId { get; set; }
        public String Identificacion { get; set; }
        public String RazonSocial { get; set; }
        public String NegocioPopular { get; set; }     
    }
}
