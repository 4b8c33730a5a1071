/*
 * Checks environment helpers without a database: the XML settings file, the permission check for
 * screens, and comparison of message codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixmezo.Configuracion;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Xunit;

namespace Ixmezo.Tests
{
    public class EntornoTests
    {
        [Fact]
        public void PerfilGuardaYLeeValoresPorSeccion()
        {
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // Each instance reads the file anew, so earlier writes persist and the third call
                // replaces the first call's value.
                new Xml(archivo).SetValue("Conexion", "ServidorBaseDatos", "localhost");
                new Xml(archivo).SetValue("1790012345001", "Mensaje", "Gracias");
                new Xml(archivo).SetValue("Conexion", "ServidorBaseDatos", "127.0.0.1");

                Configuracion.Perfil perfil = new Xml(archivo);
                Assert.Equal("127.0.0.1", perfil.GetValue("Conexion", "ServidorBaseDatos", ""));
                Assert.Equal("Gracias", perfil.GetValue("1790012345001", "Mensaje", ""));
                // A missing key gives back the default that was passed.
                Assert.Equal("6", perfil.GetValue("1790012345001", "DocumentoId", "6"));
                // A file that does not exist also yields the default.
                Assert.Equal("0.0.0.0", new Xml(archivo + ".nuevo").GetValue("Conexion", "Version", "0.0.0.0"));
            }
            finally { File.Delete(archivo); }
        }

        [Fact]
        public void PermisosDeFormularioSegunUsuario()
        {
            string login = Variables.Login;
            try
            {
                // Login is shared static state, so it is restored in finally.
                Usuarios.CargaPermisos(new List<Permiso> { new Permiso { Codigo = "ventas_consultar" } });
                Variables.Login = "ROOT";
                // ROOT passes any form code.
                Assert.True(Usuarios.ValidarPermisosFormulario("cualquiera"));
                Variables.Login = "vendedor";
                // Surrounding spaces and letter case are ignored when matching the code.
                Assert.True(Usuarios.ValidarPermisosFormulario(" Ventas_Consultar "));
                Assert.False(Usuarios.ValidarPermisosFormulario("compras_consultar"));
            }
            finally { Variables.Login = login; }
        }

        [Fact]
        public void MensajesIgualesPorSuCodigo()
        {
            // Messages compare by the code between the first two '#' signs; the prefix and the
            // text may differ.
            Assert.True(Mensaje.Comparar("E#12#uno", "W#12#otro"));
            Assert.False(Mensaje.Comparar("E#12#uno", "E#13#uno"));
            // Without a code the result is false even for identical strings, and likewise for
            // null.
            Assert.False(Mensaje.Comparar("sin codigo", "sin codigo"));
            Assert.False(Mensaje.Comparar(null, "E#12#uno"));
        }
    }
}
