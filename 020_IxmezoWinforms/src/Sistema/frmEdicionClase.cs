/*
 * Edits a product class within a given line by filling the four hooks of frmEdicionClasificacion
 * with calls to ClasesProducto. Both Agregar and Modificar pass the stored line id, so a modified
 * class is written back under the line given to this form.
 */
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Adds a class of products to a line, or modifies its code and name.
    /// </summary>
    public class frmEdicionClase : frmEdicionClasificacion
    {
        private readonly int LineaProductoId;

        public frmEdicionClase(Modo modo, int lineaProductoId, int claseProductoId) : base(modo, claseProductoId, "Clase de productos")
        {
            // Assigned only after the base constructor has already called CodigoSugerido or
            // Consultar, neither of which uses it.
            LineaProductoId = lineaProductoId;
        }

        protected override string CodigoSugerido()
        {
            return ClasesProducto.Get().CodigoSugerido();
        }

        protected override string[] Consultar(int id)
        {
            Ixmezo.Entidades.ClaseProducto clase = ClasesProducto.Get().Consultar(id)[0];
            return new[] { clase.Codigo, clase.Nombre };
        }

        protected override int Agregar(string codigo, string nombre)
        {
            return ClasesProducto.Get().Agregar(LineaProductoId, codigo, nombre);
        }

        protected override void Modificar(int id, string codigo, string nombre)
        {
            ClasesProducto.Get().Modificar(id, LineaProductoId, codigo, nombre);
        }
    }
}
