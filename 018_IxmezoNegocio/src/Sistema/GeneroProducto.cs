using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The kinds of product (the column Genero of Producto): a physical product or a service; the id and the
    /// name are the stored word.
    /// </summary>
    public class GeneroProducto
    {
        public string GeneroProductoId { get; set; }
        public string Nombre { get; set; }

        private GeneroProducto()
        {
        }

        public static GeneroProducto Get()
        {
            return Singleton<GeneroProducto>.Instancia;
        }

        public List<GeneroProducto> Consultar()
        {
            List<GeneroProducto> generos = ConsultarFisicos();
            generos.Add(new GeneroProducto { GeneroProductoId = "Servicio", Nombre = "Servicio" });
            return generos;
        }

        public List<GeneroProducto> ConsultarFisicos()
        {
            return new List<GeneroProducto> { new GeneroProducto { GeneroProductoId = "Fisico", Nombre = "Fisico" } };
        }
    }
}
