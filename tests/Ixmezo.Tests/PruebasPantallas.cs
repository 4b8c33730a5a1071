using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using MySql.Data.MySqlClient;
using Xunit;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The screens of Produccion, Nomina and Farming on a system and a company database of their
    /// own (made anew for each test class), in a session of the seeded user; the helpers open a
    /// screen as its opener does, press its buttons and answer the messages and dialogs it shows.
    /// </summary>
    public abstract class PruebasPantallas : IDisposable
    {
        internal const string Sistema = "t_m17_root";
        internal const string Empresa = "t_m17_db";

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
            }
        }

        /// <summary>
        /// The culture of the run, which the screens may change (some set es-PE) and which is
        /// given back when the test ends.
        /// </summary>
        readonly System.Globalization.CultureInfo _Cultura = System.Threading.Thread.CurrentThread.CurrentCulture;

        protected PruebasPantallas()
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            Usuarios.Get().Conectar("admin", "admin");
            Usuarios.Get().IniciarSesion(Empresa, 1, "001", 1, false, false, false);
        }

        public void Dispose()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = _Cultura;
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// The messages the screens showed while the last Atender ran.
        /// </summary>
        protected static readonly List<string> Mensajes = new List<string>();

        /// <summary>
        /// Runs the action while a timer answers what it opens: each message box is closed (its text
        /// kept in Mensajes) and each other dialog is handed to dialogo.
        /// </summary>
        protected static void Atender(Action accion, Action<Form> dialogo = null)
        {
            Mensajes.Clear();
            var atendidos = new HashSet<Form>();
            using (var reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (texto != null) { Mensajes.Add((string)texto.GetValue(f)); f.Close(); }
                        else if (f.Modal && dialogo != null && atendidos.Add(f)) f.BeginInvoke((Action)(() => dialogo(f)));
                    }
                };
                reloj.Start();
                accion();
            }
        }

        /// <summary>
        /// Builds a screen as its opener does; it shows no message.
        /// </summary>
        protected static T Abrir<T>(Func<T> crear)
        {
            T formulario = default(T);
            Atender(() => formulario = crear());
            Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));
            return formulario;
        }

        protected static T Control<T>(object formulario, string nombre)
        {
            for (Type tipo = formulario.GetType(); ; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null) return (T)campo.GetValue(formulario);
            }
        }

        /// <summary>
        /// Clicks the button or menu item, shown or not.
        /// </summary>
        protected static void Pulsar(object formulario, string boton)
        {
            object control = Control<object>(formulario, boton);
            for (Type tipo = control.GetType(); ; tipo = tipo.BaseType)
            {
                MethodInfo m = tipo.GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(control, new object[] { EventArgs.Empty }); return; }
            }
        }

        protected static object Escalar(string sql)
        {
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                return new MySqlCommand(sql, conexion).ExecuteScalar();
        }
    }
}
