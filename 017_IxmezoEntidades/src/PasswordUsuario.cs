/*
 * Stores one password record for a user id, with a status, a date and an Equipo value, as plain
 * fields with no checks.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class PasswordUsuario
    {
        public int PasswordId { get; set; }
        public int UsuarioId { get; set; }
        public string Pass { get; set; }
        public string Estado { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Equipo { get; set; }
    }
}
