/*
 * Describes one Menu entry of a Modulo, guarded by a Permiso. It stores its place in a tree
 * (parent id, Nivel, Orden), its image indexes, and the form or Url it opens.
 */
namespace Ixmezo.Entidades
{
    public partial class Menu
    {
        public int MenuId { get; set; }
        public int ModuloId { get; set; }
        public int PermisoId { get; set; }
        public string Webform { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Link { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// MenuPadreId is a non-nullable int, so an entry with no parent still holds a number.
        /// Nivel is stored, not derived from the parent chain.
        /// </summary>
        public int MenuPadreId { get; set; }
        public int Nivel { get; set; }
        public int Orden { get; set; }
        public int IndiceImagen { get; set; }
        public int IndiceImagenSeleccionada { get; set; }
        public string Formulario { get; set; }
        public string NombreArchivo { get; set; }
        public int Acoplable { get; set; }
        public string TipoFormulario { get; set; }
        public string Url { get; set; }
        public string Parametros { get; set; }
        public string Activo { get; set; }
        public string ActivoWeb { get; set; }
        public virtual Modulo Modulo { get; set; }
        public virtual Permiso Permiso { get; set; }
    }
}
