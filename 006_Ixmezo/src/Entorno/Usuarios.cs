using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Entorno
{
    public class Usuarios
    {
        /// <summary>
        /// Stays null until CargaPermisos runs; a non-root check before that throws when the
        /// foreach reads it.
        /// </summary>
        private static List<Permiso> _Permisos;

        /// <summary>
        /// carga en memoria los permisos del loguin
        /// </summary>
        public static void CargaPermisos(List<Permiso> permisos)
        {
            _Permisos = permisos;
        }

        /// <summary>
        /// verifica si el usuario posee permite abrir el formulario
        /// </summary>
        public static bool ValidarPermisosFormulario(string formulario)
        {
            bool permitido = false;

            //si el usuario es root puede abrir todos los formularios
            if (Variables.Login.ToLower().Equals("root"))
            {
                return true;
            }

            foreach (Permiso item in _Permisos)
            {
                // Only the requested code is trimmed; stored codes must match exactly apart from
                // case.
                if (item.Codigo.ToLower().Equals(formulario.ToLower().Trim()))
                {
                    permitido = true;
                }
            }

            return permitido;
        }
    }
}
