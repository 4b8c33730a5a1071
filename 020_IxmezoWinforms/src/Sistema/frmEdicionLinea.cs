using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Adds or modifies a line of products: its code and name, and when added the kind of product of its products
    /// (Fisico or Servicio).
    /// </summary>
    public class frmEdicionLinea : frmEdicionClasificacion
    {
        private readonly string Genero;

        public frmEdicionLinea(Modo modo, int lineaProductoId, string genero) : base(modo, lineaProductoId, "Línea de productos")
        {
            Genero = genero;
        }

        protected override string CodigoSugerido()
        {
            return LineasProducto.Get().CodigoSugerido();
        }

        protected override string[] Consultar(int id)
        {
            Ixmezo.Entidades.LineaProducto linea = LineasProducto.Get().Consultar(id)[0];
            return new[] { linea.Codigo, linea.Nombre };
        }

        protected override int Agregar(string codigo, string nombre)
        {
            return LineasProducto.Get().Agregar(codigo, nombre, Genero);
        }

        protected override void Modificar(int id, string codigo, string nombre)
        {
            LineasProducto.Get().Modificar(id, codigo, nombre);
        }
    }
}
