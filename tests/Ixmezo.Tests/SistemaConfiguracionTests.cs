using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Sistema;
using MySql.Data.MySqlClient;
using Xunit;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The company and accounting set-up screens, opened as the menu and the main window open them,
    /// on a system and a company database of their own, in a session of the seeded user.
    /// </summary>
    public class SistemaConfiguracionTests : IClassFixture<SistemaConfiguracionTests.Sesion>, IDisposable
    {
        const string Sistema = "t_m09_root";
        const string Empresa = "t_m09_db";

        public class Sesion
        {
            public Sesion()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
            }
        }

        public SistemaConfiguracionTests(Sesion sesion)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Usuarios.Get().IniciarSesion(Empresa, 1, "001", 1, false, false, false);
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// The messages the screens showed while the last Atender ran.
        /// </summary>
        static readonly List<string> Mensajes = new List<string>();

        /// <summary>
        /// Runs the action while a timer answers what it opens: each message box is closed (its text
        /// kept in Mensajes) and each other dialog is handed to dialogo.
        /// </summary>
        static void Atender(Action accion, Action<Form> dialogo = null)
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
                        else if (f.Modal && dialogo != null && atendidos.Add(f)) dialogo(f);
                    }
                };
                reloj.Start();
                accion();
            }
        }

        static T Control<T>(object formulario, string nombre)
        {
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(formulario);
        }

        /// <summary>
        /// Clicks the button, shown or not.
        /// </summary>
        static void Pulsar(object formulario, string boton)
        {
            Invocar(Control<Button>(formulario, boton), "OnClick", EventArgs.Empty);
        }

        static object Invocar(object objeto, string metodo, params object[] argumentos)
        {
            for (Type tipo = objeto.GetType(); ; tipo = tipo.BaseType)
            {
                MethodInfo m = tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(objeto, argumentos);
            }
        }

        static object Escalar(string sql)
        {
            using (var conexion = new MySqlConnection("server=localhost;port=3306;user=admin;password=admin;database=" + Empresa))
            {
                conexion.Open();
                return new MySqlCommand(sql, conexion).ExecuteScalar();
            }
        }

        /// <summary>
        /// The chart opens with its six level-1 accounts; "Agregar" on ACTIVO opens the account form
        /// with the next code of level 2, and the saved account hangs from ACTIVO in the tree.
        /// </summary>
        [Fact]
        public void PlanDeCuentasAgregaUnaSubcuenta()
        {
            using (var maestro = new frmMaestroCuentaContable())
            {
                TreeView arbol = Control<TreeView>(maestro, "tvwClasificacion");
                Assert.Equal(new[] { "1 ACTIVO", "2 PASIVO", "3 PATRIMONIO", "4 INGRESOS", "5 COSTOS", "6 GASTOS" }, arbol.Nodes.Cast<TreeNode>().Select(n => n.Text));
                arbol.SelectedNode = arbol.Nodes[0];

                string sugerido = null;
                Atender(() => Control<ToolStripMenuItem>(maestro, "mnuAgregar").PerformClick(), dialogo =>
                {
                    sugerido = Control<TextBox>(dialogo, "txtCodigo").Text;
                    Control<TextBox>(dialogo, "txtNombre").Text = "ACTIVO CORRIENTE";
                    Control<ComboBox>(dialogo, "cmbGenero").Text = "Grupo";
                    Pulsar(dialogo, "btnGuardar");
                });

                Assert.Empty(Mensajes);
                Assert.Equal("11", sugerido);
                Assert.Equal("11 ACTIVO CORRIENTE", arbol.Nodes[0].Nodes.Cast<TreeNode>().Last().Text);
                Assert.Equal("1,2,Grupo,Activo", Escalar("SELECT CONCAT(CuentaContablePadreId, ',', Nivel, ',', Genero, ',', Tipo) FROM CuentaContable WHERE Codigo = '11'"));
            }
        }

        /// <summary>
        /// A code is unique, starts with its parent's code and adds the digits of its level; only a
        /// group account has subaccounts.
        /// </summary>
        [Fact]
        public void CodigosDeCuentaSiguenSusNiveles()
        {
            CuentaContable pasivo = CuentasContables.Get().Consultar("2")[0];
            Func<string, string, string> agregar = (codigo, genero) =>
            {
                try
                {
                    CuentasContables.Get().Agregar(new CuentaContable { CuentaContablePadreId = pasivo.CuentaContableId, Codigo = codigo, CodigoCuentaContable = codigo, Nombre = "PASIVO " + codigo, Genero = genero, Tipo = "Pasivo", Naturaleza = "Acreedora", Tercero = "N", CentroCosto = "N" });
                    return null;
                }
                catch (NegocioException e) { return e.Message; }
            };

            Assert.Contains("empezar con el de su cuenta padre", agregar("31", "Grupo"));
            Assert.Contains("agregan 1 dígito", agregar("201", "Grupo"));
            Assert.Null(agregar("21", "Detalle"));
            Assert.Contains("Ya existe", agregar("21", "Detalle"));
            Assert.Equal("22", CuentasContables.Get().CodigoSugerido(pasivo.CuentaContableId));

            CuentaContable detalle = CuentasContables.Get().Consultar("21")[0];
            pasivo = detalle;
            Assert.Contains("es de detalle", agregar("2101", "Detalle"));
        }

        /// <summary>
        /// The levels form saves the digits a new level adds.
        /// </summary>
        [Fact]
        public void NivelesDelPlanDeCuentasSeGuardan()
        {
            using (var niveles = new frmEdicionNivelesCuentaContable(Modo.Agregar, 0))
            {
                Control<TextBox>(niveles, "txtNivel").Text = "6";
                Control<TextBox>(niveles, "txtDigitos").Text = "4";
                Atender(() => Pulsar(niveles, "btnGuardar"));
            }

            Assert.Empty(Mensajes);
            Assert.Equal(4, Convert.ToInt32(Escalar("SELECT Digitos FROM NivelCuentaContable WHERE Nivel = 6")));
        }

        /// <summary>
        /// The bulk load reads the XML file and adds, in one go, the accounts of the chosen types under
        /// the account whose code begins theirs.
        /// </summary>
        [Fact]
        public void IngresoMasivoAgregaLasCuentasDeLosTiposMarcados()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "t_m09_cuentas.xml");
            File.WriteAllText(archivo, "<Cuentas>" +
                "<Cuenta><codigo>1201</codigo><nombre>TERRENOS</nombre><Genero>Detalle</Genero><Tipo>Activo</Tipo></Cuenta>" +
                "<Cuenta><codigo>12</codigo><nombre>ACTIVO NO CORRIENTE</nombre><Genero>Grupo</Genero><Tipo>Activo</Tipo></Cuenta>" +
                "<Cuenta><codigo>41</codigo><nombre>VENTAS</nombre><Genero>Grupo</Genero><Tipo>Ingresos</Tipo></Cuenta></Cuentas>");
            using (var masivo = new frmIngresoMasivoCuentasContables())
            {
                Invocar(masivo, "LoadData", archivo);
                Control<CheckBox>(masivo, "chkActivo").Checked = true;
                Atender(() => Pulsar(masivo, "btnGuardar"));
            }

            Assert.Equal(new[] { "Resgistro(s) guardado(s) satisfactoriamente" }, Mensajes);
            Assert.Equal("12,3", Escalar("SELECT CONCAT(p.Codigo, ',', c.Nivel) FROM CuentaContable c JOIN CuentaContable p ON p.CuentaContableId = c.CuentaContablePadreId WHERE c.Codigo = '1201'"));
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM CuentaContable WHERE Codigo = '41'"));
        }

        /// <summary>
        /// The account look-up lists the detail accounts that match the name typed and hands back the
        /// chosen one.
        /// </summary>
        [Fact]
        public void ConsultaDeCuentasDevuelveLaCuentaEscogida()
        {
            var caja = new CuentaContable { CuentaContablePadreId = 3, Codigo = "31", CodigoCuentaContable = "31", Nombre = "CAPITAL SOCIAL", Genero = "Detalle", Tipo = "Patrimonio", Naturaleza = "Acreedora", Tercero = "N", CentroCosto = "N" };
            caja.CuentaContableId = CuentasContables.Get().Agregar(caja);

            using (var consulta = new Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Detalle))
            {
                DataGridView grilla = Control<DataGridView>(consulta, "grdDetalle");
                Assert.DoesNotContain(grilla.Rows.Cast<DataGridViewRow>(), f => ((CuentaContable)f.DataBoundItem).Genero == "Grupo");

                Atender(() =>
                {
                    Control<RadioButton>(consulta, "rbtNombre").Checked = true;
                    Control<TextBox>(consulta, "txtCadena").Text = "CAPITAL*";
                    Pulsar(consulta, "btnBuscar");
                    Pulsar(consulta, "btnAceptar");
                });
                Assert.True(Mensajes.Count == 0, string.Join("\n", Mensajes));

                Assert.True(consulta.OkReturn);
                Assert.Equal(caja.CuentaContableId, consulta.ValReturn);
            }
        }
    }
}
