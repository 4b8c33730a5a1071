/*
 * Links one third party to one third-party group through its own key. It carries the party's code,
 * identification, name, city, phones and sex, plus a selection flag.
 */
namespace Ixmezo.Clases
{
    public class TerceroPorGrupoTercero
    {
        public int Tercero_GrupoTerceroId { get; set; }

        public int TerceroId { get; set; }

        public int GrupoTerceroId { get; set; }

        public string Codigo { get; set; }

        public string Identificacion { get; set; }

        public string Nombre { get; set; }

        public string Ciudad { get; set; }

        public string Telefonos { get; set; }

        public string Sexo { get; set; }

        public bool Seleccionado { get; set; }
    }
}
