/*
 * Business operations on the menu tree: modules hold groups of options, groups hold options, and
 * each entry points at its parent through MenuPadreId. Plain queries and edits forward to
 * Ixmezo.Datos.Async.Sistema.Menus, while Duplicar copies a subtree recursively through Copiar.
 * Exportar and Importar move a module's groups and options through an XML file, written and read
 * with the same serializer from Serializador. The parameterless overloads run them for every
 * module over the program folder.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The main menu: modules, their groups of options and the options.
    /// </summary>
    public class Menus
    {
        private Menus()
        {
        }

        public static Menus Get()
        {
            return Singleton<Menus>.Instancia;
        }

        public List<Ixmezo.Entidades.Menu> Consultar(int menuId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().Consultar(menuId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarModulos()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarModulos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarGruposOpciones(int moduloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarGrupoOpciones(moduloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarGruposOpcionesActivas(int moduloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarGrupoOpcionesActivas(moduloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarOpciones(int grupoOpcionesId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpciones(grupoOpcionesId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarOpcionesActivas(int grupoOpcionesId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpcionesActivas(grupoOpcionesId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.Menu menu)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().Agregar(menu);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.Menu menu)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Menus.Get().Modificar(menu);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int menuId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Menus.Get().Eliminar(menuId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Copies a menu entry, under the same parent, with every entry below it.
        /// </summary>
        public void Duplicar(int menuId)
        {
            try
            {
                // Indexing with [0] throws when the id has no entry, and the catch reports that as
                // a NegocioException.
                Ixmezo.Entidades.Menu menu = Ixmezo.Datos.Async.Sistema.Menus.Get().Consultar(menuId)[0];
                // Passing the entry's own parent places the copy beside the original rather than
                // under it.
                Copiar(menu, menu.MenuPadreId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private int Copiar(Ixmezo.Entidades.Menu menu, int menuPadreId)
        {
            // The original id is kept because the children are looked up by it after the copy is
            // added. Agregar also sets the copy's parent on the passed object itself.
            int menuIdOriginal = menu.MenuId;
            menu.MenuPadreId = menuPadreId;
            int menuId = Ixmezo.Datos.Async.Sistema.Menus.Get().Agregar(menu);
            // The copy is made depth first: each child goes under the new entry, and its own
            // children go under the child's copy. Only the original's children are queried, so the
            // new copy, which sits elsewhere, is never walked.
            foreach (Ixmezo.Entidades.Menu hijo in Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpciones(menuIdOriginal))
                Copiar(hijo, menuId);
            return menuId;
        }

        /// <summary>
        /// Writes the groups and options of a module to Menu_[MenuId].xml in the folder given.
        /// </summary>
        public void Exportar(int moduloId, string ruta)
        {
            try
            {
                List<Ixmezo.Entidades.Menu> menus = new List<Ixmezo.Entidades.Menu>();
                // Each group is followed at once by its options, so in the file a parent always
                // comes before its children, which Importar relies on. Only these two levels are
                // written.
                foreach (Ixmezo.Clases.Menu grupo in Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarGrupoOpciones(moduloId))
                {
                    menus.Add(Ixmezo.Datos.Async.Sistema.Menus.Get().Consultar(grupo.MenuId)[0]);
                    foreach (Ixmezo.Clases.Menu opcion in Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpciones(grupo.MenuId))
                        menus.Add(Ixmezo.Datos.Async.Sistema.Menus.Get().Consultar(opcion.MenuId)[0]);
                }
                // The file name carries the id passed in, so moduloId 12 gives Menu_12.xml, and an
                // existing file of that name is overwritten.
                using (System.IO.StreamWriter archivo = new System.IO.StreamWriter(System.IO.Path.Combine(ruta, "Menu_" + moduloId + ".xml")))
                    Serializador().Serialize(archivo, menus);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The entries without the module and permission they point at, which are not written.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer Serializador()
        {
            // Leaving out the Modulo and Permiso members keeps the file to each entry's own
            // values. Because Importar reads with this same serializer, the layout written and the
            // layout read always match.
            var omitir = new System.Xml.Serialization.XmlAttributeOverrides();
            omitir.Add(typeof(Ixmezo.Entidades.Menu), "Modulo", new System.Xml.Serialization.XmlAttributes { XmlIgnore = true });
            omitir.Add(typeof(Ixmezo.Entidades.Menu), "Permiso", new System.Xml.Serialization.XmlAttributes { XmlIgnore = true });
            return new System.Xml.Serialization.XmlSerializer(typeof(List<Ixmezo.Entidades.Menu>), omitir);
        }

        /// <summary>
        /// Adds to a module the groups and options of a file written by Exportar.
        /// </summary>
        public void Importar(int moduloId, string archivo)
        {
            try
            {
                List<Ixmezo.Entidades.Menu> menus;
                using (System.IO.StreamReader lector = new System.IO.StreamReader(archivo))
                    menus = (List<Ixmezo.Entidades.Menu>)Serializador().Deserialize(lector);

                // moduloId is the menu id of the module entry; the imported entries receive the
                // ModuloId stored on that entry.
                Ixmezo.Entidades.Menu modulo = Ixmezo.Datos.Async.Sistema.Menus.Get().Consultar(moduloId)[0];
                Dictionary<int, int> nuevos = new Dictionary<int, int>();
                foreach (Ixmezo.Entidades.Menu menu in menus)
                {
                    int menuIdOriginal = menu.MenuId;
                    menu.ModuloId = modulo.ModuloId;
                    // Entries at Nivel 1 or below hang directly on the module; the others take the
                    // new id given to their old parent earlier in the loop. For example, if old
                    // group 11 was added as 51, its options go under 51. If a parent comes after
                    // its child in the file, or is missing, the lookup throws.
                    menu.MenuPadreId = menu.Nivel <= 1 ? moduloId : nuevos[menu.MenuPadreId];
                    // Every entry is added as new; nothing checks whether the module already holds
                    // it.
                    nuevos[menuIdOriginal] = Ixmezo.Datos.Async.Sistema.Menus.Get().Agregar(menu);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The option a menu entry opens: its form, assembly file and parameters.
        /// </summary>
        public Ixmezo.Clases.OpcionMenu ConsultarOpcion(int menuId)
        {
            try
            {
                // Only the first row is taken. An id with no option throws on indexing and is
                // reported as a NegocioException.
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpcion(menuId)[0];
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Writes the menu of every module to the program's folder.
        /// </summary>
        public void Exportar()
        {
            // There is no try here, so a failing module stops the loop with the original
            // exception, and files already written stay in place.
            foreach (Ixmezo.Clases.Menu modulo in ConsultarModulos())
                Exportar(modulo.MenuId, Ixmezo.Entorno.Variables.PathAplicacion);
        }

        /// <summary>
        /// Adds to each module the menu file of the program's folder written for it by Exportar.
        /// </summary>
        public void Importar()
        {
            // Substring(5) drops the five characters of "Menu_", so Menu_12.xml gives 12. If the
            // rest of a name is not a number, Convert.ToInt32 throws and the loop ends.
            foreach (string archivo in System.IO.Directory.GetFiles(Ixmezo.Entorno.Variables.PathAplicacion, "Menu_*.xml"))
                Importar(Convert.ToInt32(System.IO.Path.GetFileNameWithoutExtension(archivo).Substring(5)), archivo);
        }
    }
}
