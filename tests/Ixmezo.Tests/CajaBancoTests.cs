using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Caja;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.Caja;
using Xunit;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The screens of cash and bank, opened as the program opens them, on the databases of
    /// ContabilidadTests.
    /// </summary>
    public partial class ContabilidadTests
    {
        static T Campo<T>(object formulario, string nombre)
        {
            Type tipo = formulario.GetType();
            while (tipo.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) tipo = tipo.BaseType;
            return (T)tipo.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(formulario);
        }

        /// <summary>
        /// Runs an action of a screen; each message box it raises meanwhile gets the answer given,
        /// or with DialogResult.None Enter on the keyboard as the user answers it, and its text is
        /// returned; each window named ("type:keys") gets its keys, typed once with xdotool when it
        /// shows.
        /// </summary>
        static List<string> Mensajes(Action accion, DialogResult respuesta = DialogResult.Yes, params string[] ventanas)
        {
            var mensajes = new List<string>();
            var vistas = new HashSet<Form>();
            var reloj = new System.Windows.Forms.Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form ventana in Application.OpenForms.Cast<Form>().Where(v => v.Visible).ToList())
                {
                    string nombre = ventana.GetType().Name;
                    string teclas = nombre == "MessageBoxForm" ? "key Return" : ventanas.Select(v => v.Split(':')).Where(v => v[0] == nombre).Select(v => v[1]).SingleOrDefault();
                    if (teclas == null || !vistas.Add(ventana)) continue;
                    if (nombre == "MessageBoxForm")
                        mensajes.Add((string)ventana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ventana));
                    if (nombre == "MessageBoxForm" && respuesta != DialogResult.None)
                        ventana.DialogResult = respuesta;
                    else // With no window manager the keys go to the window under the pointer: it is put on this one.
                        InicioTests.Xdotool("mousemove " + (ventana.Left + ventana.Width / 2) + " " + (ventana.Top + ventana.Height / 2) + " " + teclas);
                }
            };
            reloj.Start();
            try
            {
                accion();
            }
            finally
            {
                reloj.Stop();
            }
            return mensajes;
        }

        static List<string> Pulsar(Form formulario, string boton, DialogResult respuesta = DialogResult.Yes)
        {
            return Mensajes(() => { formulario.Show(); Campo<Button>(formulario, boton).PerformClick(); }, respuesta);
        }

        /// <summary>
        /// Saves a voucher screen from its menu item; the printout that opens after the save is
        /// closed, and the message boxes raised are returned.
        /// </summary>
        static List<string> Guardar(Form formulario, string opcion)
        {
            var impresion = new System.Windows.Forms.Timer { Interval = 100 };
            impresion.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(v => v.Visible && v.Name == "frmImpresionComprobante").ToList().ForEach(v => v.Close());
            impresion.Start();
            try
            {
                return Mensajes(() => { formulario.Show(); Campo<ToolStripMenuItem>(formulario, opcion).PerformClick(); });
            }
            finally
            {
                impresion.Stop();
            }
        }

        /// <summary>
        /// The screen a menu option opens, built as the main menu builds it.
        /// </summary>
        static Form Opcion(int menuId, params object[] argumentos)
        {
            string formulario = Convert.ToString(Valor("SELECT Formulario FROM Menu WHERE MenuId = " + menuId));
            Form pantalla = null;
            Assert.Empty(Mensajes(() => pantalla = (Form)Activator.CreateInstance(typeof(frmCierreCaja).Assembly.GetType(formulario), argumentos)));
            return pantalla;
        }

        /// <summary>
        /// Closes everything the user did so far, so that a closing opened next sees only what a
        /// test adds after it (a closing's period is counted to the second).
        /// </summary>
        static void CerrarCajaAnterior()
        {
            Thread.Sleep(1100);
            var cierre = new Ixmezo.Entidades.CierreCaja { Notas = "", FechaEmision = System.DateTime.Today,
                FechaDesde = CierresCaja.Get().ConsultarFechaDesde(Variables.Usuario.UsuarioId), FechaHasta = System.DateTime.Now };
            CierresCaja.Get().Agregar(cierre, new List<Ixmezo.Clases.DetalleCierreCaja>(), new List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja>());
            Thread.Sleep(1100);
        }

        static int IngresoEnEfectivo(decimal monto)
        {
            var ingreso = new ComprobanteIngreso(true);
            ingreso.AsignarTercero(1);
            ingreso.AsignarConcepto("COBRO");
            ingreso.AgregarDetalleEfectivo(Caja, System.DateTime.Today, monto, "COBRO", "");
            ingreso.AgregarTipoCancelacion("EF", "COBRO");
            ingreso.AsignarCuentaContableCancelacion(0, Cuenta(Ventas), "COBRO", "");
            ingreso.AsignarMontoCancelacion(0, monto);
            return LibroCaja.Get().AgregarIngreso(false, ingreso);
        }

        /// <summary>
        /// Closing the register from the toolbar: the cash it should hold is the cash received less
        /// the cash deposited; the count of notes and coins is kept, the shortage recorded, and the
        /// day is closed to documents.
        /// </summary>
        [Fact]
        public void ElCierreDeCajaCuentaElEfectivoYGuardaElFaltante()
        {
            CerrarCajaAnterior();
            IngresoEnEfectivo(150.00M);
            Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarDeposito(new Ixmezo.Entidades.LibroBanco
            { CuentaCorrienteId = 1, FechaEmision = System.DateTime.Today, Concepto = "DEPOSITO DE CAJA", Monto = 40.00M, MontoEfectivo = 40.00M });

            frmCierreCaja cierre = null;
            Assert.Empty(Mensajes(() => cierre = new frmCierreCaja()));
            using (cierre)
            {
                var valores = Campo<List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja>>(cierre, "_Valores");
                valores.Single(v => v.Nombre == "BILLETE 100").Cantidad = 1;
                valores.Single(v => v.Nombre == "BILLETE 5").Cantidad = 1;
                Assert.Contains("registrado", Pulsar(cierre, "btnCerrarCaja").Single());
                int cierreCajaId = (int)cierre.ValReturn;

                Ixmezo.Entidades.CierreCaja guardado = CierresCaja.Get().Consultar(cierreCajaId).Single();
                Assert.Equal(new[] { 110.00M, 105.00M, 5.00M, 0.00M }, new[] { guardado.MontoEfectivo, guardado.MontoValoresFisicos, guardado.Faltante, guardado.Sobrante });
                Assert.Equal(2L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM DetalleValorFisicoCierreCaja WHERE CierreCajaId = " + cierreCajaId)));
                Assert.Contains(CierresCaja.Get().ConsultarDetalle(cierreCajaId), l => l.Tipo == "COMPROBANTES INGRESO" && l.Monto == 150.00M);
                Assert.Throws<NegocioException>(() => CierresCaja.Get().ValidarCierre(guardado.FechaHasta.AddSeconds(-1)));
            }
        }

        /// <summary>
        /// A count above the cash the register should hold is a surplus, not a shortage.
        /// </summary>
        [Fact]
        public void UnConteoMayorAlEfectivoEsUnSobrante()
        {
            CerrarCajaAnterior();
            IngresoEnEfectivo(20.00M);
            List<Ixmezo.Clases.DetalleCierreCaja> resumen = CierresCaja.Get().ConsultarResumen(Variables.Usuario.PerfilId, Variables.Usuario.UsuarioId,
                CierresCaja.Get().ConsultarFechaDesde(Variables.Usuario.UsuarioId), System.DateTime.Now);
            List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja> valores = CierresCaja.Get().ConsultarValoresFisicos(0);
            valores.Single(v => v.Nombre == "BILLETE 20").Cantidad = 1;
            valores.Single(v => v.Nombre == "MONEDA 0.25").Cantidad = 2;

            int cierreCajaId = CierresCaja.Get().Agregar(new Ixmezo.Entidades.CierreCaja { Notas = "", FechaEmision = System.DateTime.Today,
                FechaDesde = CierresCaja.Get().ConsultarFechaDesde(Variables.Usuario.UsuarioId), FechaHasta = System.DateTime.Now }, resumen, valores);

            Ixmezo.Entidades.CierreCaja cierre = CierresCaja.Get().Consultar(cierreCajaId).Single();
            Assert.Equal(new[] { 20.00M, 20.50M, 0.00M, 0.50M }, new[] { cierre.MontoEfectivo, cierre.MontoValoresFisicos, cierre.Faltante, cierre.Sobrante });
        }

        /// <summary>
        /// The list of closings shows the day's closing, opens it, and voids it, after which it is
        /// listed only with the voided ones.
        /// </summary>
        [Fact]
        public void LaConsultaDeCierresMuestraYAnulaUnCierre()
        {
            CerrarCajaAnterior();
            int cierreCajaId = CierresCaja.Get().ConsultarComprobantesPorUsuarioPorFecha(Variables.Usuario.UsuarioId, System.DateTime.Today, System.DateTime.Today, false).Last().CierreCajaId;
            Ixmezo.Entidades.CierreCaja cierre = CierresCaja.Get().Consultar(cierreCajaId).Single();

            frmConsultaComprobantesCierreCaja consulta = null;
            Assert.Empty(Mensajes(() => { consulta = new frmConsultaComprobantesCierreCaja(); consulta.Show(); }));
            using (consulta)
            {
                Assert.Contains(consulta.Detalle, c => c.CierreCajaId == cierreCajaId);
                frmConsultaCierreCaja vista = null;
                Assert.Empty(Mensajes(() => vista = new frmConsultaCierreCaja(cierreCajaId, consulta)));
                using (vista)
                {
                    Assert.Contains("No. " + cierre.Numero, Campo<Label>(vista, "lblPeriodo").Text);
                }
                Campo<DataGridView>(consulta, "grdDetalle").CurrentCell = Campo<DataGridView>(consulta, "grdDetalle").Rows[consulta.Detalle.FindIndex(c => c.CierreCajaId == cierreCajaId)].Cells[1];
                Assert.Contains("Anulado", Mensajes(() => Campo<ToolStripMenuItem>(consulta, "tsiAnular").PerformClick()).Single());
            }
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, CierresCaja.Get().Consultar(cierreCajaId).Single().EstadoDocumentoId);
            Assert.DoesNotContain(CierresCaja.Get().ConsultarComprobantesPorFecha(System.DateTime.Today, System.DateTime.Today, false), c => c.CierreCajaId == cierreCajaId);
        }

        /// <summary>
        /// A deposit from its menu option: the cash and cheques add up to its amount, which enters
        /// the bank book of the chosen account; asked for another, the screen starts a blank one.
        /// </summary>
        [Fact]
        public void ElDepositoDelMenuEntraAlLibroBanco()
        {
            using (Form deposito = Opcion(14801, Modo.Agregar, 0))
            {
                Campo<Control>(deposito, "txtConcepto").Text = "DEPOSITO DESDE PANTALLA";
                Campo<Control>(deposito, "txtMontoEfectivo").Text = "70.00";
                Campo<Control>(deposito, "txtMontoCheques").Text = "30.00";
                Assert.Contains("otro depósito", Pulsar(deposito, "btnGuardar").Single());
                Assert.Contains("concepto", Pulsar(deposito, "btnGuardar").Single());
            }
            Assert.Equal(100.00M, Convert.ToDecimal(Valor("SELECT Debe FROM LibroBanco WHERE Concepto = 'DEPOSITO DESDE PANTALLA' AND DocumentoId = 40 AND CuentaCorrienteId = 1")));
        }

        /// <summary>
        /// A withdrawal from its menu option, signed by the user's own third party, leaves the bank
        /// book of the account.
        /// </summary>
        [Fact]
        public void ElRetiroDelMenuSaleDelLibroBanco()
        {
            using (Form retiro = Opcion(14802, Modo.Agregar, 0))
            {
                Campo<Control>(retiro, "txtConcepto").Text = "RETIRO DESDE PANTALLA";
                Campo<Control>(retiro, "txtNumeroDocumento").Text = "R-77";
                Campo<Control>(retiro, "txtMonto").Text = "25.00";
                Campo<Control>(retiro, "txtReferencia").Text = "CAJA CHICA";
                Assert.Contains("satisfactoriamente", Pulsar(retiro, "btnGuardar").Single());
            }
            Assert.Equal(new object[] { 0.00M, 25.00M, 1 }, new object[] {
                Convert.ToDecimal(Valor("SELECT Debe FROM LibroBanco WHERE NumeroDocumento = 'R-77'")),
                Convert.ToDecimal(Valor("SELECT Haber FROM LibroBanco WHERE NumeroDocumento = 'R-77'")),
                Convert.ToInt32(Valor("SELECT TerceroId FROM LibroBanco WHERE NumeroDocumento = 'R-77'")) });
        }

        /// <summary>
        /// The views of a cash voucher, a bank entry and a deposit show the document recorded.
        /// </summary>
        [Fact]
        public void LasVistasDeCajaYBancoMuestranElDocumento()
        {
            int libroCajaId = IngresoEnEfectivo(45.00M);
            Ixmezo.Entidades.LibroCaja caja = LibroCaja.Get().Consultar(libroCajaId).Single();
            int depositoId = Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarDeposito(new Ixmezo.Entidades.LibroBanco
            { CuentaCorrienteId = 1, FechaEmision = System.DateTime.Today, Concepto = "DEPOSITO A VER", Monto = 12.00M, MontoEfectivo = 12.00M });
            int retiroId = Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarRetiro(new Ixmezo.Entidades.LibroBanco
            { CuentaCorrienteId = 1, FechaEmision = System.DateTime.Today, Concepto = "RETIRO A VER", NumeroDocumento = "R-9", Monto = 8.00M });

            Form vista = null;
            Assert.Empty(Mensajes(() => vista = new Ixmezo.Winforms.Contabilidad.frmConsultaDocumentoCaja(libroCajaId)));
            using (vista)
            {
                Assert.Contains("No. " + caja.Serie + "-" + caja.Numero, Campo<Label>(vista, "lblDocumento").Text);
                Assert.Equal(2, Campo<DataGridView>(vista, "grdDetalle").Rows.Count);
            }
            Assert.Empty(Mensajes(() => vista = new Ixmezo.Winforms.Banco.frmConsultaRetiro(retiroId)));
            using (vista)
            {
                Assert.Contains("Haber: 8.00", Campo<Label>(vista, "lblDetalle").Text.Replace(",", "."));
            }
            Assert.Empty(Mensajes(() => vista = new Ixmezo.Winforms.Banco.frmConsultaDeposito(depositoId)));
            using (vista)
            {
                Assert.Equal("DEPOSITO A VER", Campo<Control>(vista, "txtConcepto").Text);
            }
        }

        /// <summary>
        /// Paying a payable from its view: the disbursement made from it settles the supplier's
        /// account for the balance and, saved, pays the payable.
        /// </summary>
        [Fact]
        public void ElEgresoDeUnaCuentaPorPagarLaPagaYAsientaElProveedor()
        {
            Ejecutar(@"REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (1, 1, 21);
REPLACE INTO CuentaPorPagar (CuentaPorPagarId, DocumentoId, ProcesoId, TerceroId, EstadoDocumentoId, PuntoEmisionId, Fecha, FechaEmision, FechaVencimiento, Serie, Numero,
  Monto, Saldo, Total, Concepto, Referencia) VALUES (2, 15, 31, 1, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 8, 75, 75, 75, 'FACTURA A PAGAR', '001001-8');");
            var egreso = new ComprobanteEgreso(false);
            var pantalla = new Ixmezo.Winforms.Contabilidad.frmEdicionComprobanteEgresoCaja(Modo.Nuevo, egreso.GenerarDesdeCuentaPorPagar(2), true);
            pantalla.ActivarBotonGuardar();
            pantalla.DesactivarOtroModulos();
            pantalla.ActivarPagarDebitos();
            Assert.Contains("guardado", string.Join("|", Pulsar(pantalla, "btnGuardar", DialogResult.OK)));

            Assert.Equal(0.00M, Convert.ToDecimal(Valor("SELECT Saldo FROM CuentaPorPagar WHERE CuentaPorPagarId = 2")));
            int libroDiarioId = Convert.ToInt32(Valor("SELECT LibroDiarioId FROM LibroDiario_LibroCaja WHERE LibroCajaId = " + egreso.LibroCajaId));
            List<Ixmezo.Clases.DetalleLibroDiario> asiento = DetalleLibroDiario.Get().Consultar(libroDiarioId);
            Assert.Equal(new[] { Proveedores, Caja }, asiento.Select(d => d.CuentaContableId));
            Assert.Equal(new[] { 75.00M, 75.00M }, new[] { asiento[0].Debe, asiento[1].Haber });
        }

        /// <summary>
        /// A cashier signing in at the seeded point of sale gets the cash toolbar of the main
        /// window, from which a shift is opened, the cash counted and the shift closed; the list of
        /// shifts of the day shows it closed.
        /// </summary>
        [Fact]
        public void ElCajeroAbreCuentaYCierraSuTurnoQueSeLista()
        {
            Ejecutar("REPLACE INTO Perfil (PerfilId, Codigo, Nombre) VALUES (3, '003', 'CAJERO'); REPLACE INTO Modulo_Perfil (Modulo_PerfilId, ModuloId, PerfilId, EstablecimientoId) VALUES (300, 2, 3, 1); UPDATE Usuario SET PerfilId = 3;");
            Variables.VersionAplicacion = new Version("0.0.0.0");
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            int turnoVentaId;
            try
            {
                MainForm main = InicioTests.Entrar();
                Func<string, ToolStripItem> boton = nombre => (ToolStripItem)typeof(MainForm).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                Assert.True(boton("mnuAbrirTurno").Enabled && !boton("mnuCerrarTurno").Enabled);
                Assert.Empty(SistemaSeguridadTests.Responder(() => boton("mnuAbrirTurno").PerformClick(),
                    (Action<frmAperturaTurnoVenta>)(apertura => Campo<Button>(apertura, "btnAbrir").PerformClick())));
                turnoVentaId = Variables.TurnoVenta.TurnoVentaId;
                Assert.Contains("registrado", string.Join("|", SistemaSeguridadTests.Responder(() => boton("mnuArqueoCaja").PerformClick(), (Action<frmCierreCaja>)(arqueo =>
                {
                    Campo<List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja>>(arqueo, "_Valores").Single(v => v.Nombre == "BILLETE 5").Cantidad = 2;
                    Campo<Button>(arqueo, "btnCerrarCaja").PerformClick();
                }))));
                Assert.Empty(SistemaSeguridadTests.Responder(() => boton("mnuCerrarTurno").PerformClick()));
                Assert.True(boton("mnuAbrirTurno").Enabled && !boton("mnuCerrarTurno").Enabled);
            }
            finally
            {
                Ejecutar("UPDATE Usuario SET PerfilId = 1;");
                SistemaSeguridadTests.Responder(() => Application.OpenForms.Cast<Form>().ToList().ForEach(ventana => ventana.Dispose()), (Action<Form>)(ventana => { }));
            }
            Assert.Equal(10.00M, Convert.ToDecimal(Valor("SELECT MontoValoresFisicos FROM CierreCaja ORDER BY CierreCajaId DESC LIMIT 1")));
            using (Form turnos = Opcion(12030))
            {
                Assert.Empty(Pulsar(turnos, "btnGenerar"));
                Assert.Equal("CERRADO", Campo<List<Ixmezo.Clases.ConsultaTurnosVenta>>(turnos, "_Detalle").Single(t => t.TurnoVentaId == turnoVentaId).Estado);
            }
        }

        /// <summary>
        /// A journal voucher entered from its menu option is stored with its lines once its debits
        /// and credits are equal; its printout opens after it.
        /// </summary>
        [Fact]
        public void ElComprobanteDeDiarioDelMenuSeGuardaCuadrado()
        {
            using (Form diario = Opcion(14911, Modo.Agregar))
            {
                ComprobanteDiario comprobante = Campo<ComprobanteDiario>(diario, "_ComprobanteDiario");
                comprobante.AsignarCuenta(0, Cuenta(Caja), "DIARIO DEL MENU", "");
                comprobante.AsignarMonto(0, 21.00M, 0.00M);
                comprobante.AsignarCuenta(1, Cuenta(Capital), "DIARIO DEL MENU", "");
                comprobante.AsignarMonto(1, 0.00M, 21.00M);
                Campo<Control>(diario, "txtConcepto").Text = "DIARIO DEL MENU";
                Campo<Control>(diario, "txtReferencia").Text = "REF-MENU-21";
                diario.GetType().GetMethod("CalcularTotales", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(diario, null);
                Assert.Equal("¿Desea guardar este comprobante?", Guardar(diario, "mnuGuardar").First());
            }
            Assert.Equal(21.00M, Convert.ToDecimal(Valor("SELECT Debe FROM LibroDiario WHERE Referencia = 'REF-MENU-21'")));
        }

        /// <summary>
        /// Types a value into a cell of a grid and presses Enter, as the user does; the message
        /// boxes raised are returned.
        /// </summary>
        static List<string> Teclear(DataGridView grilla, int fila, string columna, string texto)
        {
            return Mensajes(() =>
            {
                grilla.Focus();
                grilla.CurrentCell = grilla.Rows[fila].Cells[columna];
                grilla.BeginEdit(true);
                grilla.EditingControl.Text = texto;
                grilla.EndEdit();
            });
        }

        /// <summary>
        /// A journal voucher typed into its grid from the menu: each account typed matches two,
        /// picked from the list it opens; refused while its debits and credits differ, saved once
        /// they match, and posted from the list of vouchers not posted. (A typed code that matches
        /// one account alone resets the grid inside its validation, which Mono's grid repeats
        /// without end: the two-match path avoids it.)
        /// </summary>
        [Fact]
        public void ElComprobanteDeDiarioTecleadoSeRechazaDescuadradoYSeGuardaYMayoriza()
        {
            decimal caja = Cuenta(Caja).Balance;
            using (Form diario = Opcion(14911, Modo.Agregar))
            {
                diario.Show();
                DataGridView grilla = Campo<DataGridView>(diario, "grdDetalle");
                Elegir(diario, Teclear(grilla, 0, "grcCodigo", "1"), "CAJA");
                Assert.Empty(Teclear(grilla, 0, "grcDebe", "30"));
                Elegir(diario, Teclear(grilla, 1, "grcNombre", "CA"), "CAPITAL");
                Assert.Empty(Teclear(grilla, 1, "grcHaber", "25"));
                Campo<Control>(diario, "txtConcepto").Text = "DIARIO TECLEADO";
                Campo<Control>(diario, "txtReferencia").Text = "REF-TECLEADO";
                Assert.Contains("deben ser iguales", string.Join("|", Guardar(diario, "mnuGuardar")));
                Assert.Empty(Teclear(grilla, 1, "grcHaber", "30"));
                Assert.Equal(new[] { "¿Desea guardar este comprobante?" }, Guardar(diario, "mnuGuardar"));
            }
            int libroDiarioId = Convert.ToInt32(Valor("SELECT LibroDiarioId FROM LibroDiario WHERE Referencia = 'REF-TECLEADO'"));
            List<Ixmezo.Clases.DetalleLibroDiario> lineas = DetalleLibroDiario.Get().Consultar(libroDiarioId);
            Assert.Equal(new[] { Caja, Capital }, lineas.Select(d => d.CuentaContableId));
            Assert.Equal(new[] { 30.00M, 30.00M }, new[] { lineas[0].Debe, lineas[1].Haber });
            using (Form mayorizar = Opcion(14913))
            {
                Assert.Empty(Pulsar(mayorizar, "btnGenerar"));
                Campo<List<Ixmezo.Clases.ComprobantesLibroDiario>>(mayorizar, "_LibroDiario").ForEach(c => c.Seleccionado = c.LibroDiarioId == libroDiarioId);
                Assert.Contains("satisfactoriamente", string.Join("|", Pulsar(mayorizar, "btnGuardar")));
            }
            Assert.Equal(caja + 30.00M, Cuenta(Caja).Balance);
        }

        /// <summary>
        /// On a journal voucher typed into its grid, a Debe emptied again leaves the totals, and a
        /// save with the issue date erased asks for the date and stores nothing.
        /// </summary>
        [Fact]
        public void ElComprobanteDeDiarioSinFechaLaPideYElDebeBorradoSaleDelTotal()
        {
            using (Form diario = Opcion(14911, Modo.Agregar))
            {
                diario.Show();
                DataGridView grilla = Campo<DataGridView>(diario, "grdDetalle");
                Elegir(diario, Teclear(grilla, 0, "grcCodigo", "1"), "CAJA");
                Assert.Empty(Teclear(grilla, 0, "grcDebe", "30"));
                Assert.Empty(Teclear(grilla, 0, "grcDebe", ""));
                Assert.Equal(0.00M, Convert.ToDecimal(Campo<Control>(diario, "txtTotalDebe").Text));
                Campo<Control>(diario, "txtReferencia").Text = "REF-SIN-FECHA";
                Campo<Control>(diario, "txtFechaEmision").Text = "";
                Assert.Equal(new[] { "¿Desea guardar este comprobante?", "Ingrese una fecha." }, Guardar(diario, "mnuGuardar"));
            }
            Assert.Null(Valor("SELECT LibroDiarioId FROM LibroDiario WHERE Referencia = 'REF-SIN-FECHA'"));
        }

        /// <summary>
        /// A journal voucher refused as unbalanced, its box closed with Enter: one click on the
        /// empty Haber cell of its second line takes the amount typed there, and it is saved with it.
        /// </summary>
        [Fact]
        public void ElComprobanteDeDiarioRechazadoTomaElHaberTecleadoConUnClic()
        {
            using (Form diario = Opcion(14911, Modo.Agregar))
            {
                diario.Show();
                DataGridView grilla = Campo<DataGridView>(diario, "grdDetalle");
                Elegir(diario, Teclear(grilla, 0, "grcCodigo", "1"), "CAJA");
                // The list of accounts that opened stands above the lines, where the user sees it.
                Assert.True(diario.Controls.GetChildIndex(Campo<Control>(diario, "pnlCuentas")) < diario.Controls.GetChildIndex(grilla));
                Assert.Empty(Teclear(grilla, 0, "grcDebe", "45.25"));
                Elegir(diario, Teclear(grilla, 1, "grcNombre", "CA"), "CAPITAL");
                Campo<Control>(diario, "txtConcepto").Text = "DIARIO DE UN CLIC";
                Campo<Control>(diario, "txtReferencia").Text = "REF-UN-CLIC";
                Assert.Contains("deben ser iguales", string.Join("|", Mensajes(() => Campo<ToolStripMenuItem>(diario, "mnuGuardar").PerformClick(), DialogResult.None)));

                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcHaber"].Index, 1, false).Location + new System.Drawing.Size(10, 10), "45.25");
                Assert.Empty(Mensajes(() => Intro(grilla)));
                Assert.Equal(new[] { "¿Desea guardar este comprobante?" }, Guardar(diario, "mnuGuardar"));
            }
            Assert.Equal(45.25M, Convert.ToDecimal(Valor("SELECT d.Haber FROM DetalleLibroDiario d JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.Referencia = 'REF-UN-CLIC' AND d.CuentaContableId = " + Capital)));
        }

        /// <summary>
        /// On one journal voucher screen, a voucher saved with the other income whose number is typed
        /// in its box with Enter, then the next with no document: the next is stored with no link.
        /// </summary>
        [Fact]
        public void ElComprobanteDeDiarioSiguienteNoLlevaElDocumentoDelAnterior()
        {
            Ejecutar("REPLACE INTO OtrosIngresos (OtrosIngresosId, EstadoDocumentoId, PuntoEmisionId, TerceroId, BodegaId, BodegaOrigenId, MotivoMovimientoInventarioId, FechaEmision, Serie, Numero, Total) VALUES (102, 1, 1, 1, 1, 1, 1, CURDATE(), '001001', 102, 30);");
            using (Form diario = Opcion(14911, Modo.Agregar))
            {
                diario.Show();
                DataGridView grilla = Campo<DataGridView>(diario, "grdDetalle");
                Campo<ComboBox>(diario, "cboDocumentos").SelectedValue = (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS;
                Campo<Control>(diario, "txtSerieDocumento").Text = "001001";
                Campo<Control>(diario, "txtNumeroDocumento").Text = "102";
                Assert.Empty(SistemaSeguridadTests.Responder(() => Tecla(Campo<Control>(diario, "txtNumeroDocumento"), Keys.Enter), (Ixmezo.Winforms.Inventario.frmConsultaOtrosIngresos vista) => { }));
                foreach (string referencia in new[] { "REF-CON-INGRESO", "REF-SIN-DOCUMENTO" })
                {
                    Elegir(diario, Teclear(grilla, 0, "grcCodigo", "1"), "CAJA");
                    Assert.Empty(Teclear(grilla, 0, "grcDebe", "30"));
                    Elegir(diario, Teclear(grilla, 1, "grcNombre", "CA"), "CAPITAL");
                    Assert.Empty(Teclear(grilla, 1, "grcHaber", "30"));
                    Campo<Control>(diario, "txtReferencia").Text = referencia;
                    Assert.Equal(new[] { "¿Desea guardar este comprobante?" }, Guardar(diario, "mnuGuardar"));
                }
            }
            Assert.Equal("REF-CON-INGRESO:102:2|REF-SIN-DOCUMENTO:0:0", Valor("SELECT GROUP_CONCAT(l.Referencia, ':', IFNULL(x.OtrosIngresosId, 0), ':', l.DocumentoId ORDER BY l.LibroDiarioId SEPARATOR '|') FROM LibroDiario l " +
                "LEFT JOIN LibroDiario_OtrosIngresos x ON x.LibroDiarioId = l.LibroDiarioId WHERE l.Referencia IN ('REF-CON-INGRESO', 'REF-SIN-DOCUMENTO')"));
        }

        /// <summary>
        /// On the journal voucher screen, the second of two cash receipts found by its number typed
        /// with Enter, and the Ver button after it, open the view of that receipt, whose journal
        /// entry has another id.
        /// </summary>
        [Fact]
        public void ElComprobanteDeDiarioMuestraElIngresoEncontradoPorSuNumero()
        {
            LibroDiario.Get().Agregar(Comprobante(Caja, 1.00M, Capital, 1.00M));
            IngresoEnEfectivo(15.00M);
            Ixmezo.Entidades.LibroCaja segundo = LibroCaja.Get().Consultar(IngresoEnEfectivo(10.00M)).Single();
            var vistos = new List<string>();
            using (Form diario = Opcion(14911, Modo.Agregar))
            {
                diario.Show();
                Campo<ComboBox>(diario, "cboDocumentos").SelectedValue = (int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO;
                Campo<Control>(diario, "txtSerieDocumento").Text = segundo.Serie;
                Campo<Control>(diario, "txtNumeroDocumento").Text = segundo.Numero.ToString();
                Action<Ixmezo.Winforms.Contabilidad.frmConsultaDocumentoCaja> vista = v => vistos.Add(Campo<Label>(v, "lblDocumento").Text);
                Assert.Empty(SistemaSeguridadTests.Responder(() => Tecla(Campo<Control>(diario, "txtNumeroDocumento"), Keys.Enter), vista));
                Assert.Empty(SistemaSeguridadTests.Responder(() => Campo<Button>(diario, "btnVerDocumento").PerformClick(), vista));
            }
            Assert.Equal(2, vistos.Count(v => v.Contains("No. " + segundo.Serie + "-" + segundo.Numero)));
        }

        /// <summary>
        /// A cash disbursement whose payment was entered through its windows, the method picked from
        /// a list that shows its name and the amount typed after one click into its box: one click
        /// on the Debe of its journal line takes the amount typed there, it is saved with that line,
        /// and the blank voucher that follows shows no totals.
        /// </summary>
        [Fact]
        public void ElEgresoTomaElDebeTecleadoConUnClicTrasElPago()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor) VALUES (9, '009', '0917000009001', 'PROVEEDOR DE UN CLIC', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (9, 9, 21);");
            using (Form egreso = Opcion(14202, Modo.Agregar, true))
            {
                egreso.Show();
                ComprasTests.Clic(Campo<Control>(egreso, "txtIdentificacion"), new System.Drawing.Point(10, 10), "0917000009001");
                ComprobanteDiario cancelacion = Campo<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(egreso, "grdDetalleCancelacion").ComprobanteDiario;
                Assert.Empty(Mensajes(() => { InicioTests.Xdotool("key Return"); ComprasTests.Esperar(() => cancelacion.Detalle[0].CuentaContableId == Proveedores); }, DialogResult.None));
                ComprasTests.Clic(Campo<Control>(egreso, "txtConcepto"), new System.Drawing.Point(10, 10), "PAGO-UN-CLIC");
                ComprobanteEgreso comprobante = Campo<ComprobanteEgreso>(egreso, "_Egreso");
                Control agregarPago = Campo<Control>(egreso, "btnAgregarPago");
                System.Drawing.Point boton = agregarPago.PointToScreen(new System.Drawing.Point(10, 10));
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    InicioTests.Xdotool("mousemove " + boton.X + " " + boton.Y + " click 1");
                    ComprasTests.Esperar(() => comprobante.DetallePago.Count == 1 && !Application.OpenForms.Cast<Form>().Any(v => v.Visible && v.Modal));
                },
                (Ixmezo.Winforms.Contabilidad.frmConsultaMetodosPago metodos) =>
                {
                    // The name of the method is drawn in its row.
                    DataGridView lista = Campo<DataGridView>(metodos, "grdDetalle");
                    System.Drawing.Rectangle celda = lista.GetCellDisplayRectangle(0, 0, false);
                    using (var imagen = new System.Drawing.Bitmap(lista.Width, lista.Height))
                    {
                        lista.DrawToBitmap(imagen, new System.Drawing.Rectangle(0, 0, lista.Width, lista.Height));
                        Assert.Contains(Enumerable.Range(celda.Left, celda.Width).SelectMany(x => Enumerable.Range(celda.Top, celda.Height).Select(y => imagen.GetPixel(x, y))), c => c.GetBrightness() < 0.4f);
                    }
                    Campo<Button>(metodos, "btnAceptar").PerformClick();
                },
                (Ixmezo.Winforms.frmEdicionPagoEfectivo efectivo) =>
                {
                    // The user clicks once the window stands before him.
                    var visto = System.Diagnostics.Stopwatch.StartNew();
                    ComprasTests.Esperar(() => visto.ElapsedMilliseconds > 1000);
                    ComprasTests.Clic(Campo<Control>(efectivo, "txtMonto"), new System.Drawing.Point(10, 10), "200");
                    Campo<Button>(efectivo, "btnAceptar").PerformClick();
                }));
                Assert.Equal(200.00M, comprobante.DetallePago.Single().Monto);

                DataGridView grilla = Campo<DataGridView>(Campo<Control>(egreso, "grdDetalleCancelacion"), "grdDetalle");
                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcDebe"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "200");
                Assert.Empty(Mensajes(() => Intro(grilla)));
                Assert.Empty(Guardar(egreso, "mnuGuardar"));
                Assert.Equal(0.00M, Convert.ToDecimal(Campo<Control>(Campo<Control>(egreso, "grdDetalleCancelacion"), "txtTotalDebe").Text));
            }
            Assert.Equal(200.00M, Convert.ToDecimal(Valor(@"SELECT d.Debe FROM LibroCaja c JOIN LibroDiario_LibroCaja x ON x.LibroCajaId = c.LibroCajaId
  JOIN DetalleLibroDiario d ON d.LibroDiarioId = x.LibroDiarioId WHERE c.Concepto = 'PAGO-UN-CLIC' AND d.CuentaContableId = " + Proveedores)));
        }

        /// <summary>
        /// On a cash disbursement, the supplier's account that "Agregar cuenta" offers, accepted,
        /// goes on the line where the cursor stands: the first, cleared with F2 after the supplier
        /// filled it.
        /// </summary>
        [Fact]
        public void ElEgresoAgregaLaCuentaDelProveedorAceptada()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor) VALUES (34, '034', '0917000034001', 'PROVEEDOR DE LA CUENTA', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (34, 34, 21);");
            using (Form egreso = Opcion(14202, Modo.Agregar, true))
            {
                egreso.Show();
                ComprasTests.Clic(Campo<Control>(egreso, "txtIdentificacion"), new System.Drawing.Point(10, 10), "0917000034001");
                ComprobanteDiario cancelacion = Campo<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(egreso, "grdDetalleCancelacion").ComprobanteDiario;
                Assert.Empty(Mensajes(() => { InicioTests.Xdotool("key Return"); ComprasTests.Esperar(() => cancelacion.Detalle[0].CuentaContableId == Proveedores); }, DialogResult.None));
                DataGridView grilla = Campo<DataGridView>(Campo<Control>(egreso, "grdDetalleCancelacion"), "grdDetalle");
                grilla.CurrentCell = grilla.Rows[0].Cells["grcCodigo"];
                Assert.Empty(Tecla(grilla, Keys.F2));
                Assert.Equal(0, cancelacion.Detalle[0].CuentaContableId);
                Campo<Control>(egreso, "txtConcepto").Text = "PAGO CON LA CUENTA DEL PROVEEDOR";
                Assert.Single(Mensajes(() => Campo<Button>(egreso, "btnAgregarCancelacion").PerformClick(), DialogResult.Yes, "frmConsultaTipoCancelacion:key Escape"));
                Assert.Equal(Proveedores, cancelacion.Detalle[0].CuentaContableId);
            }
        }

        /// <summary>
        /// Enter on the cell in edit, as the message loop hands it to the cell, which DoEvents does
        /// not.
        /// </summary>
        internal static void Intro(DataGridView grilla)
        {
            Message enter = Message.Create(grilla.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            grilla.EditingControl.PreProcessMessage(ref enter);
        }

        /// <summary>
        /// In the list of accounts a typed text opened, the account named is chosen with Enter.
        /// </summary>
        static void Elegir(Form diario, List<string> mensajes, string nombre)
        {
            Assert.Empty(mensajes);
            DataGridView cuentas = Campo<DataGridView>(diario, "grdCuentas");
            Assert.True(cuentas.Visible);
            cuentas.CurrentCell = cuentas.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Entidades.CuentaContable)f.DataBoundItem).Nombre == nombre).Cells[0];
            Assert.Empty(Tecla(cuentas, Keys.Enter));
        }

        /// <summary>
        /// Presses a key on a control; the message boxes raised are returned.
        /// </summary>
        static List<string> Tecla(Control control, Keys tecla)
        {
            return Mensajes(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(tecla) }));
        }

        /// <summary>
        /// A cash disbursement from its menu option pays both payables of its supplier when its
        /// payment is entered before they are ticked: the one ticked takes its balance, "Marcar
        /// todos" shares the payment out in their order, a second payment added and removed again
        /// leaves the first shared out as before, and the payment raised in its window is shared
        /// out again.
        /// </summary>
        [Fact]
        public void ElEgresoPagaLasCuentasQueSeMarcanDespuesDelPago()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor) VALUES (7, '007', '0917000007001', 'PROVEEDOR DE DOS FACTURAS', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (7, 7, 21);
REPLACE INTO CuentaPorPagar (CuentaPorPagarId, DocumentoId, ProcesoId, TerceroId, EstadoDocumentoId, PuntoEmisionId, Fecha, FechaEmision, FechaVencimiento, Serie, Numero,
  Monto, Saldo, Total, Concepto, Referencia) VALUES (71, 15, 31, 7, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 71, 40, 40, 40, 'PRIMERA', '001001-71'),
  (72, 15, 31, 7, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 72, 60, 60, 60, 'SEGUNDA', '001001-72');");
            using (Form egreso = Opcion(14202, Modo.Agregar, true))
            {
                egreso.Show();
                Campo<Control>(egreso, "txtIdentificacion").Text = "0917000007001";
                Assert.Empty(Tecla(Campo<Control>(egreso, "txtIdentificacion"), Keys.Enter));
                ComprobanteEgreso comprobante = Campo<ComprobanteEgreso>(egreso, "_Egreso");
                comprobante.AgregarDetalleEfectivo(Caja, System.DateTime.Today, 60.00M, "PAGO DE DOS FACTURAS", "");
                Campo<TabControl>(egreso, "tabControlCuentas").SelectedTab = Campo<TabPage>(egreso, "tabFacturasDebitos");
                DataGridView debitos = Campo<DataGridView>(egreso, "grdDetalleDebitos");
                int fila = comprobante.Debitos.FindIndex(d => d.CuentaPorPagarId == 72);
                debitos.CurrentCell = debitos.Rows[fila].Cells["grcSeleccionado"];
                Assert.Empty(Mensajes(() => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(debitos, new object[] { new DataGridViewCellEventArgs(debitos.Columns["grcSeleccionado"].Index, fila) })));
                Assert.Equal(new[] { 60.00M, 0.00M }, comprobante.Debitos.OrderByDescending(d => d.CuentaPorPagarId).Select(d => d.Pago));
                Assert.Empty(Pulsar(egreso, "btnMarcarTodos"));
                Assert.Equal(new[] { 20.00M, 40.00M }, comprobante.Debitos.OrderByDescending(d => d.CuentaPorPagarId).Select(d => d.Pago));
                Campo<TabControl>(egreso, "tabControlCuentas").SelectedTab = Campo<TabPage>(egreso, "tabDetalleCuentas");
                Assert.Empty(PagarEnEfectivo("40", () => Campo<Button>(egreso, "btnAgregarPago").PerformClick()));
                Assert.Equal(new[] { 60.00M, 40.00M }, comprobante.Debitos.OrderByDescending(d => d.CuentaPorPagarId).Select(d => d.Pago));
                DataGridView pagos = Campo<DataGridView>(egreso, "grdDetallePago");
                pagos.CurrentCell = pagos.Rows[1].Cells[0];
                Assert.Empty(Mensajes(() => Campo<ToolStripMenuItem>(egreso, "mnuEliminarPago").PerformClick()));
                Assert.Equal(new[] { 20.00M, 40.00M }, comprobante.Debitos.OrderByDescending(d => d.CuentaPorPagarId).Select(d => d.Pago));
                Assert.Equal("60.00", Campo<Control>(egreso, "txtMonto").Text.Replace(",", "."));
                Assert.Empty(SistemaSeguridadTests.Responder(() => Campo<ToolStripMenuItem>(egreso, "modificarToolStripMenuItem").PerformClick(), (Ixmezo.Winforms.frmEdicionPagoEfectivo efectivo) =>
                {
                    Campo<Control>(efectivo, "txtMonto").Text = "100";
                    Campo<Button>(efectivo, "btnAceptar").PerformClick();
                }));
                ComprobanteDiario cancelacion = Campo<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(egreso, "grdDetalleCancelacion").ComprobanteDiario;
                cancelacion.AsignarMonto(0, 100.00M, 0.00M);
                cancelacion.Detalle[0].Seleccionado = true;
                Campo<Control>(egreso, "txtConcepto").Text = "PAGO DE DOS FACTURAS";
                Assert.Empty(Guardar(egreso, "mnuGuardar"));
            }
            Assert.Equal(0.00M, Convert.ToDecimal(Valor("SELECT SUM(Saldo) FROM CuentaPorPagar WHERE TerceroId = 7")));
        }

        /// <summary>
        /// Runs an action of a cash voucher screen that opens the list of payment methods, picks
        /// cash there and types the amount given into the window of cash payments.
        /// </summary>
        static List<string> PagarEnEfectivo(string monto, Action accion)
        {
            return SistemaSeguridadTests.Responder(accion,
                (Ixmezo.Winforms.Contabilidad.frmConsultaMetodosPago metodos) =>
                {
                    DataGridView lista = Campo<DataGridView>(metodos, "grdDetalle");
                    lista.CurrentCell = lista.Rows[Campo<List<Ixmezo.Entidades.MetodoPago>>(metodos, "_MetodosPago").FindIndex(m => m.MetodoPagoId == 1)].Cells[0];
                    Campo<Button>(metodos, "btnAceptar").PerformClick();
                },
                (Ixmezo.Winforms.frmEdicionPagoEfectivo efectivo) =>
                {
                    Campo<Control>(efectivo, "txtMonto").Text = monto;
                    Campo<Button>(efectivo, "btnAceptar").PerformClick();
                });
        }

        /// <summary>
        /// A cash receipt from its menu option pays both invoices of its customer ticked before its
        /// payment: each cash payment added, removed or changed in its window is shared out again
        /// among the invoices ticked, and the receipt saved leaves them paid.
        /// </summary>
        [Fact]
        public void ElIngresoPagaLasFacturasMarcadasAntesDelPago()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Cliente) VALUES (8, '008', '0917000008001', 'CLIENTE DE DOS FACTURAS', 'S');
REPLACE INTO TerceroCliente (TerceroClienteId, TerceroId, CuentaContableId) VALUES (8, 8, 41);
REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Recaudador) VALUES (9, '009', '0917000009001', 'RECAUDADOR', 'S');
REPLACE INTO TerceroRecaudador (TerceroRecaudadorId, TerceroId, Codigo) VALUES (9, 9, '001');
REPLACE INTO CuentaPorCobrar (CuentaPorCobrarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total) VALUES
  (81, 1, 16, 8, 1, '001001', 81, CURDATE(), CURDATE(), 'PRIMERA', 40, 40, 40), (82, 1, 16, 8, 1, '001001', 82, CURDATE(), CURDATE(), 'SEGUNDA', 60, 60, 60);");
            using (Form ingreso = Opcion(14201, Modo.Agregar, true))
            {
                ingreso.Show();
                Campo<Control>(ingreso, "txtIdentificacion").Text = "0917000008001";
                Assert.Empty(Tecla(Campo<Control>(ingreso, "txtIdentificacion"), Keys.Enter));
                Campo<TabControl>(ingreso, "tabControlDetalle").SelectedTab = Campo<TabPage>(ingreso, "tabFacturasDebitos");
                DataGridView debitos = Campo<DataGridView>(ingreso, "grdDetalleDebitos");
                debitos.CurrentCell = debitos.Rows[0].Cells["grcSeleccionado"];
                Assert.Empty(Mensajes(() => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(debitos, new object[] { new DataGridViewCellEventArgs(debitos.Columns["grcSeleccionado"].Index, 0) })));
                Assert.Empty(Pulsar(ingreso, "btnMarcarTodos"));
                DataGridView pagos = Campo<DataGridView>(ingreso, "grdDetallePago");
                Func<decimal[]> pagados = () => debitos.Rows.Cast<DataGridViewRow>().Select(f => Convert.ToDecimal(f.Cells["grcPago"].Value)).ToArray();
                Assert.Empty(PagarEnEfectivo("30", () => Campo<Button>(ingreso, "btnAgregarPago").PerformClick()));
                Assert.Equal(new[] { 30.00M, 0.00M }, pagados());
                Assert.Empty(PagarEnEfectivo("70", () => Campo<Button>(ingreso, "btnAgregarPago").PerformClick()));
                Assert.Equal(new[] { 40.00M, 60.00M }, pagados());
                pagos.CurrentCell = pagos.Rows[1].Cells[0];
                Assert.Empty(Mensajes(() => Campo<ToolStripMenuItem>(ingreso, "mnuEliminar").PerformClick()));
                Assert.Equal(new[] { 30.00M, 0.00M }, pagados());
                pagos.CurrentCell = pagos.Rows[0].Cells[0];
                Assert.Empty(PagarEnEfectivo("100", () => Campo<ToolStripMenuItem>(ingreso, "mnuModficar").PerformClick()));
                Assert.Equal(new[] { 40.00M, 60.00M }, pagados());
                Assert.Empty(Teclear(Campo<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(ingreso, "grdDetalleCancelacion").grdDetalle, 0, "grcHaber", "100"));
                Campo<Control>(ingreso, "txtConcepto").Text = "COBRO DE DOS FACTURAS";
                Assert.Empty(Guardar(ingreso, "tsiGuardar"));
                Assert.Equal(0.00M, Convert.ToDecimal(Campo<Control>(Campo<Control>(ingreso, "grdDetalleCancelacion"), "txtTotalHaber").Text));
            }
            Assert.Equal(0.00M, Convert.ToDecimal(Valor("SELECT SUM(Saldo) FROM CuentaPorCobrar WHERE TerceroId = 8")));
        }

        /// <summary>
        /// A bank debit note of a disbursement and a bank credit note of a receipt on the second
        /// bank account, with a ledger account other than that bank account's, opened again from
        /// the payments and accepted keep their ledger account.
        /// </summary>
        [Fact]
        public void LaNotaBancariaModificadaConservaSuCuentaContable()
        {
            Ejecutar("REPLACE INTO CuentaCorriente (CuentaCorrienteId, CuentaContableId, BancoId, Codigo, Numero, Nombre, Estado) VALUES (2, 12, 1, '002', '2234567890', 'SEGUNDA CUENTA', 'A');");
            try
            {
                foreach (var caso in new[] {
                    new { Menu = 14202, Campo = "_Egreso", Modificar = "modificarToolStripMenuItem", Agregar = (Action<ComprobanteCaja>)(c => ((ComprobanteEgreso)c).AgregarDetalleNotaDebito(Caja, 2, System.DateTime.Today, "NB-1", 10.00M, "NOTA")) },
                    new { Menu = 14201, Campo = "_Ingreso", Modificar = "mnuModficar", Agregar = (Action<ComprobanteCaja>)(c => ((ComprobanteIngreso)c).AgregarDetalleNotaCredito(Caja, 2, System.DateTime.Today, "NB-1", 10.00M, "NOTA")) } })
                    using (Form pantalla = Opcion(caso.Menu, Modo.Agregar, true))
                    {
                        pantalla.Show();
                        ComprobanteCaja comprobante = Campo<ComprobanteCaja>(pantalla, caso.Campo);
                        caso.Agregar(comprobante);
                        Campo<BindingSource>(pantalla, "_BindingSourceDetallePago").ResetBindings(false);
                        DataGridView pagos = Campo<DataGridView>(pantalla, "grdDetallePago");
                        pagos.CurrentCell = pagos.Rows[0].Cells[0];
                        Assert.Empty(SistemaSeguridadTests.Responder(() => Campo<ToolStripMenuItem>(pantalla, caso.Modificar).PerformClick(),
                            (Form nota) => Campo<Button>(nota, "btnAceptar").PerformClick()));
                        Assert.Equal(new[] { 2, Caja }, new[] { comprobante.DetallePago.Single().CuentaCorrienteId, comprobante.DetallePago.Single().CuentaContableId });
                    }
            }
            finally
            {
                Ejecutar("DELETE FROM CuentaCorriente WHERE CuentaCorrienteId = 2;");
            }
        }

        /// <summary>
        /// A stored journal voucher opened for editing, as the list of issued vouchers opens it,
        /// keeps its number and takes the new concept and amounts of its lines.
        /// </summary>
        [Fact]
        public void ElComprobanteDeDiarioModificadoGuardaSusNuevosMontos()
        {
            int libroDiarioId = LibroDiario.Get().Agregar(Comprobante(Caja, 40.00M, Capital, 40.00M));
            object numero = Valor("SELECT NumeroTipoComprobante FROM LibroDiario WHERE LibroDiarioId = " + libroDiarioId);

            Form diario = null;
            Assert.Empty(Mensajes(() => diario = new Ixmezo.Winforms.Contabilidad.frmEdicionComprobanteDiario(libroDiarioId)));
            using (diario)
            {
                ComprobanteDiario comprobante = Campo<ComprobanteDiario>(diario, "_ComprobanteDiario");
                Assert.Equal(libroDiarioId, comprobante.LibroDiarioId);
                comprobante.AsignarMonto(0, 45.00M, 0.00M);
                comprobante.AsignarMonto(1, 0.00M, 45.00M);
                Campo<Control>(diario, "txtConcepto").Text = "DIARIO MODIFICADO";
                Campo<Control>(diario, "txtReferencia").Text = "REF-MODIFICADO";
                diario.GetType().GetMethod("CalcularTotales", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(diario, null);
                Assert.Equal("¿Desea guardar este comprobante?", Guardar(diario, "mnuGuardar").First());
            }

            Assert.Equal(new object[] { 45.00M, "DIARIO MODIFICADO", numero },
                new[] { Valor("SELECT Debe FROM LibroDiario WHERE LibroDiarioId = " + libroDiarioId), Valor("SELECT Concepto FROM LibroDiario WHERE LibroDiarioId = " + libroDiarioId), Valor("SELECT NumeroTipoComprobante FROM LibroDiario WHERE LibroDiarioId = " + libroDiarioId) });
            Assert.Equal(new[] { 45.00M, 0.00M }, DetalleLibroDiario.Get().Consultar(libroDiarioId).Select(d => d.Debe));
        }

        /// <summary>
        /// Three cash receipts entered one after the other in the window of their menu option, as
        /// the user enters them, are each stored with a balanced entry and the collector typed into
        /// its box, which the blank receipt after each still shows.
        /// </summary>
        [Fact]
        public void ElIngresoDeCajaDelMenuSeGuarda()
        {
            using (Form ingreso = IngresoDelMenu(10, "DEL MENU"))
            {
                TresEnUnaVentana(ingreso, "0917000011001", Ventas, "grcHaber", "64", "tsiGuardar", "COBRO DEL MENU");
            }
            Assert.Equal(3L, Convert.ToInt64(Valor(@"SELECT COUNT(*) FROM LibroCaja c JOIN Recaudador_LibroCaja r ON r.LibroCajaId = c.LibroCajaId
  JOIN LibroDiario_LibroCaja x ON x.LibroCajaId = c.LibroCajaId JOIN LibroDiario d ON d.LibroDiarioId = x.LibroDiarioId
  WHERE c.Concepto LIKE 'COBRO DEL MENU _' AND c.Monto = 64 AND r.TerceroId = 10 AND d.Debe = 64 AND d.Haber = 64")));
        }

        /// <summary>
        /// The receipt window of its menu option, shown, with its collector typed into its box and
        /// Enter: the third party given, made a collector, beside the next one, made a customer
        /// (identification 09170000NN001) of the sales account.
        /// </summary>
        static Form IngresoDelMenu(int recaudador, string nombre)
        {
            Ejecutar(string.Format(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Recaudador) VALUES ({0}, '0{0}', '09170000{0}001', 'RECAUDADOR {1}', 'S');
REPLACE INTO TerceroRecaudador (TerceroRecaudadorId, TerceroId, Codigo) VALUES ({0}, {0}, 'R{0}');
REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Cliente) VALUES ({2}, '0{2}', '09170000{2}001', 'CLIENTE {1}', 'S');
REPLACE INTO TerceroCliente (TerceroClienteId, TerceroId, CuentaContableId) VALUES ({2}, {2}, {3});", recaudador, nombre, recaudador + 1, Ventas));
            Form ingreso = Opcion(14201, Modo.Agregar, true);
            ingreso.Show();
            Campo<Control>(ingreso, "txtCodigoRecaudador").Text = "R" + recaudador;
            Assert.Empty(Tecla(Campo<Control>(ingreso, "txtCodigoRecaudador"), Keys.Enter));
            return ingreso;
        }

        /// <summary>
        /// Three cash disbursements entered one after the other in the window of their menu option,
        /// as the user enters them, are each stored with their payment and a balanced entry.
        /// </summary>
        [Fact]
        public void ElEgresoDeCajaDelMenuSeGuarda()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor) VALUES (12, '012', '0917000012001', 'PROVEEDOR DEL MENU', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (12, 12, 21);");
            using (Form egreso = Opcion(14202, Modo.Agregar, true))
            {
                egreso.Show();
                TresEnUnaVentana(egreso, "0917000012001", Proveedores, "grcDebe", "46", "mnuGuardar", "PAGO DEL MENU");
            }
            Assert.Equal(3L, Convert.ToInt64(Valor(@"SELECT COUNT(*) FROM LibroCaja c JOIN LibroDiario_LibroCaja x ON x.LibroCajaId = c.LibroCajaId
  JOIN LibroDiario d ON d.LibroDiarioId = x.LibroDiarioId WHERE c.Concepto LIKE 'PAGO DEL MENU _' AND c.Monto = 46 AND d.Debe = 46 AND d.Haber = 46")));
        }

        /// <summary>
        /// A cash receipt of 40 saved with its box "Anticipo" ticked and an invoice of 25 ticked is
        /// stored as an advance, which the next receipt of its customer offers: asked, the list shows
        /// it with the 15 it did not apply to the invoice.
        /// </summary>
        [Fact]
        public void ElIngresoDeAnticipoSeOfreceAlSiguienteCobroDelCliente()
        {
            using (Form ingreso = IngresoDelMenu(13, "DEL ANTICIPO"))
            {
                Ejecutar(@"REPLACE INTO CuentaPorCobrar (CuentaPorCobrarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total)
  VALUES (141, 1, 16, 14, 1, '001001', 141, CURDATE(), CURDATE(), 'FACTURA DEL ANTICIPO', 25, 25, 25);");
                Assert.Equal("El cliente tiene anticipos. ¿Desea ver el listado?", Anticipo(ingreso, "0917000014001", "grcHaber", "tsiGuardar", "ANTICIPO DEL CLIENTE", "40", 15.00M));
            }
        }

        /// <summary>
        /// A cash disbursement of 50 saved with its box "Anticipo" ticked and a payable of 30 ticked
        /// is stored as an advance, which the next disbursement to its supplier offers: asked, the
        /// list shows it with the 20 it did not apply to the payable.
        /// </summary>
        [Fact]
        public void ElEgresoDeAnticipoSeOfreceAlSiguientePagoDelProveedor()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor) VALUES (15, '015', '0917000015001', 'PROVEEDOR DEL ANTICIPO', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (15, 15, 21);
REPLACE INTO CuentaPorPagar (CuentaPorPagarId, DocumentoId, ProcesoId, TerceroId, EstadoDocumentoId, PuntoEmisionId, Fecha, FechaEmision, FechaVencimiento, Serie, Numero,
  Monto, Saldo, Total, Concepto, Referencia) VALUES (151, 15, 31, 15, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 151, 30, 30, 30, 'FACTURA DEL ANTICIPO', '001001-151');");
            using (Form egreso = Opcion(14202, Modo.Agregar, true))
            {
                egreso.Show();
                Assert.Equal("El proveedor tiene anticipos. ¿Desea ver el listado?", Anticipo(egreso, "0917000015001", "grcDebe", "mnuGuardar", "ANTICIPO AL PROVEEDOR", "50", 20.00M));
            }
        }

        /// <summary>
        /// Saves a cash voucher with its box "Anticipo" ticked that pays the third party's one debt,
        /// as the user does (the third party's identification and Enter, a click on the box, a click
        /// on the debt's box in its tab, a cash payment of the amount given, that amount typed on
        /// the account line), and types the identification again on the blank voucher that follows;
        /// the box raised, answered with Enter, opens the list of advances, which must show the one
        /// stored with the amount offered, and whose line is chosen with a double click. The box's
        /// text is returned.
        /// </summary>
        static string Anticipo(Form pantalla, string identificacion, string columna, string guardar, string concepto, string monto, decimal ofrecido)
        {
            ComprobanteDiario cancelacion = Campo<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalleCancelacion").ComprobanteDiario;
            DataGridView grilla = Campo<DataGridView>(Campo<Control>(pantalla, "grdDetalleCancelacion"), "grdDetalle");
            ComprasTests.Clic(Campo<Control>(pantalla, "txtIdentificacion"), new System.Drawing.Point(10, 10), identificacion);
            Assert.Empty(Mensajes(() => { InicioTests.Xdotool("key Return"); ComprasTests.Esperar(() => cancelacion.Detalle.Any(d => d.Seleccionado)); }, DialogResult.None));
            ComprasTests.Clic(Campo<Control>(pantalla, "chkAnticipo"), new System.Drawing.Point(6, 8));
            ComprasTests.Esperar(() => Campo<CheckBox>(pantalla, "chkAnticipo").Checked);
            TabControl pestanas = (TabControl)Campo<TabPage>(pantalla, "tabFacturasDebitos").Parent;
            DataGridView debitos = Campo<DataGridView>(pantalla, "grdDetalleDebitos");
            Assert.Empty(Mensajes(() =>
            {
                ComprasTests.Clic(pestanas, pestanas.GetTabRect(1).Location + new System.Drawing.Size(10, 5));
                ComprasTests.Esperar(() => debitos.Visible);
                System.Drawing.Rectangle marca = debitos.GetCellDisplayRectangle(debitos.Columns["grcSeleccionado"].Index, 0, false);
                ComprasTests.Clic(debitos, marca.Location + new System.Drawing.Size(marca.Width / 2, marca.Height / 2));
                ComprasTests.Esperar(() => Convert.ToBoolean(debitos.Rows[0].Cells["grcSeleccionado"].Value));
                ComprasTests.Clic(pestanas, pestanas.GetTabRect(0).Location + new System.Drawing.Size(10, 5));
                ComprasTests.Esperar(() => grilla.Visible);
            }));
            Assert.Empty(PagarEnEfectivo(monto, () => Campo<Button>(pantalla, "btnAgregarPago").PerformClick()));
            ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10), monto);
            Assert.Empty(Mensajes(() => Intro(grilla)));
            Campo<Control>(pantalla, "txtConcepto").Text = concepto;
            Assert.Empty(Guardar(pantalla, guardar));
            string anticipo = Convert.ToString(Valor("SELECT CONCAT(Serie, '-', Numero) FROM LibroCaja WHERE Anticipo = 'S' AND Concepto = '" + concepto + "'"));

            var listado = new List<string>();
            var lista = new System.Windows.Forms.Timer { Interval = 100 };
            lista.Tick += (s, e) => Application.OpenForms.OfType<Ixmezo.Winforms.Contabilidad.frmConsultaDocumentosCajaCruce>().Where(v => v.Visible && listado.Count == 0).ToList().ForEach(v =>
            {
                DataGridView anticipos = Campo<DataGridView>(v, "grdDetalle");
                listado.AddRange(anticipos.Rows.Cast<DataGridViewRow>().Select(f => f.Cells["grcSerieNumero"].Value + " " + Convert.ToDecimal(f.Cells["grcMonto"].Value).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                ComprasTests.DobleClic(anticipos.Rows[0].Cells[0]);
            });
            lista.Start();
            try
            {
                ComprasTests.Clic(Campo<Control>(pantalla, "txtIdentificacion"), new System.Drawing.Point(10, 10), identificacion);
                string pregunta = Mensajes(() => { InicioTests.Xdotool("key Return"); ComprasTests.Esperar(() => listado.Count > 0); }, DialogResult.None).Single();
                Assert.Equal(new[] { anticipo + " " + ofrecido.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) }, listado);
                return pregunta;
            }
            finally
            {
                lista.Stop();
            }
        }

        /// <summary>
        /// Enters three cash vouchers one after the other in the window, as the user does: the third
        /// party's identification and Enter, which puts its account on the first line of each blank
        /// voucher, as in a new window; a cash payment; its amount typed on that line; the concept
        /// (numbered 1 to 3); the save, after which a printout opens.
        /// </summary>
        static void TresEnUnaVentana(Form pantalla, string identificacion, int cuenta, string columna, string monto, string guardar, string concepto)
        {
            ComprobanteDiario cancelacion = Campo<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalleCancelacion").ComprobanteDiario;
            DataGridView grilla = Campo<DataGridView>(Campo<Control>(pantalla, "grdDetalleCancelacion"), "grdDetalle");
            for (int numero = 1; numero <= 3; numero++)
            {
                ComprasTests.Clic(Campo<Control>(pantalla, "txtIdentificacion"), new System.Drawing.Point(10, 10), identificacion);
                Assert.Empty(Mensajes(() => { InicioTests.Xdotool("key Return"); ComprasTests.Esperar(() => cancelacion.Detalle.Any(d => d.Seleccionado)); }, DialogResult.None));
                Assert.Equal(cuenta, cancelacion.Detalle[0].CuentaContableId);
                Assert.Empty(PagarEnEfectivo(monto, () => Campo<Button>(pantalla, "btnAgregarPago").PerformClick()));
                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10), monto);
                Assert.Empty(Mensajes(() => Intro(grilla)));
                Campo<Control>(pantalla, "txtConcepto").Text = concepto + " " + numero;
                Assert.Empty(Guardar(pantalla, guardar));
            }
        }

        /// <summary>
        /// The issued vouchers from their menu option list a voucher of the day, and its view shows
        /// its lines.
        /// </summary>
        [Fact]
        public void LosComprobantesEmitidosListanElComprobanteYSuVistaMuestraSusLineas()
        {
            int libroDiarioId = LibroDiario.Get().Agregar(Comprobante(Caja, 33.00M, Capital, 33.00M));
            using (Form lista = Opcion(14912))
            {
                Assert.Empty(Pulsar(lista, "btnGenerar"));
                Assert.Contains(Campo<List<Ixmezo.Clases.ComprobantesLibroDiario>>(lista, "_LibroDiario"), c => c.LibroDiarioId == libroDiarioId);
            }
            Form vista = null;
            Assert.Empty(Mensajes(() => vista = new Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario(libroDiarioId)));
            using (vista)
            {
                Assert.Equal(2, Campo<DataGridView>(vista, "grdDetalle").Rows.Count);
            }
        }

        /// <summary>
        /// Posting from its menu option posts the vouchers ticked in the list of those not posted.
        /// </summary>
        [Fact]
        public void MayorizarDesdeElMenuMayorizaElComprobanteMarcado()
        {
            int libroDiarioId = LibroDiario.Get().Agregar(Comprobante(Caja, 17.00M, Capital, 17.00M));
            using (Form mayorizar = Opcion(14913))
            {
                Assert.Empty(Pulsar(mayorizar, "btnGenerar"));
                Campo<List<Ixmezo.Clases.ComprobantesLibroDiario>>(mayorizar, "_LibroDiario").ForEach(c => c.Seleccionado = c.LibroDiarioId == libroDiarioId);
                Assert.Contains("satisfactoriamente", string.Join("|", Pulsar(mayorizar, "btnGuardar")));
            }
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO, LibroDiario.Get().Consultar(libroDiarioId).Single().EstadoDocumentoId);
        }

        /// <summary>
        /// A receipt is refused without a third party, or when its settled accounts do not add up to
        /// its payments; a receipt by deposit enters the bank book as a deposit of its account.
        /// </summary>
        [Fact]
        public void UnIngresoPorDepositoEntraAlBancoYElDescuadradoSeRechaza()
        {
            var ingreso = new ComprobanteIngreso(true);
            ingreso.AsignarConcepto("COBRO POR DEPOSITO");
            ingreso.AgregarDetalleDeposito(Bancos, 1, System.DateTime.Today, "D-55", 0.00M, 0.00M, 0.00M, 60.00M, "COBRO");
            ingreso.AgregarTipoCancelacion("EF", "COBRO");
            ingreso.AsignarCuentaContableCancelacion(0, Cuenta(Ventas), "COBRO", "");
            ingreso.AsignarMontoCancelacion(0, 50.00M);
            Assert.Throws<NegocioException>(() => LibroCaja.Get().AgregarIngreso(false, ingreso));
            ingreso.AsignarTercero(1);
            Assert.Contains("cuentas canceladas", Assert.Throws<NegocioException>(() => LibroCaja.Get().AgregarIngreso(false, ingreso)).Message);

            ingreso.AsignarMontoCancelacion(0, 60.00M);
            int libroCajaId = LibroCaja.Get().AgregarIngreso(false, ingreso);
            Ixmezo.Clases.DetalleLibroCaja deposito = DetalleLibroCaja.Get().Consultar(libroCajaId).Single(d => d.MetodoPagoId == 3);
            Ixmezo.Entidades.LibroBanco banco = Ixmezo.Negocio.Banco.LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(deposito.DetalleLibroCajaId).Single();
            Assert.Equal(new object[] { (int)Constantes.DOCUMENTOS.LIBRO_BANCO_DEPOSITO, 60.00M, 0.00M, 1 }, new object[] { banco.DocumentoId, banco.Debe, banco.Haber, banco.CuentaCorrienteId });
        }

        /// <summary>
        /// A cash receipt from its menu option that pays both debits of its customer (9.20 and
        /// 17.25): in the statement of that customer each line of the receipt shows its own
        /// balance, in the order listed.
        /// </summary>
        [Fact]
        public void ElEstadoDeCuentaDelClienteDaSuSaldoACadaLineaDelIngreso()
        {
            using (Form ingreso = IngresoDelMenu(46, "DEL ESTADO DE CUENTA"))
            {
                Ejecutar(@"REPLACE INTO CuentaPorCobrar (CuentaPorCobrarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total) VALUES
  (471, 1, 16, 47, 1, '001001', 471, CURDATE(), CURDATE(), 'PRIMERA', 9.20, 9.20, 9.20), (472, 1, 16, 47, 1, '001001', 472, CURDATE(), CURDATE(), 'SEGUNDA', 17.25, 17.25, 17.25);");
                Assert.Equal(new[] { "17.25", "0.00" }, FilasDelPagoDeDosCuentas(ingreso, "0917000047001", "grcHaber", "tsiGuardar", 6, "Estado de cuenta de un cliente", "CLIENTE DEL ESTADO DE CUENTA")
                    .Where(f => f[4] == "PAGO DE 0917000047001").Select(f => f[7]));
            }
        }

        /// <summary>
        /// A cash disbursement from its menu option that pays both payables of its supplier: in the
        /// general statement of the suppliers each line of the disbursement shows its own balance.
        /// </summary>
        [Fact]
        public void ElEstadoDeCuentaDeProveedoresDaSuSaldoACadaLineaDelEgreso()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor) VALUES (48, '048', '0917000048001', 'PROVEEDOR DEL ESTADO DE CUENTA', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (48, 48, 21);
REPLACE INTO CuentaPorPagar (CuentaPorPagarId, DocumentoId, ProcesoId, TerceroId, EstadoDocumentoId, PuntoEmisionId, Fecha, FechaEmision, FechaVencimiento, Serie, Numero, Monto, Saldo, Total, Concepto, Referencia) VALUES
  (481, 15, 31, 48, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 481, 9.20, 9.20, 9.20, 'PRIMERA', '001001-481'), (482, 15, 31, 48, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 482, 17.25, 17.25, 17.25, 'SEGUNDA', '001001-482');");
            using (Form egreso = Opcion(14202, Modo.Agregar, true))
            {
                egreso.Show();
                Assert.Equal(new[] { "17.25", "0.00" }, FilasDelPagoDeDosCuentas(egreso, "0917000048001", "grcDebe", "mnuGuardar", 5, "Estado de cuenta general de proveedores", null)
                    .Where(f => f[4] == "PAGO DE 0917000048001").Select(f => f[7]));
            }
        }

        /// <summary>
        /// A cash receipt (customer 55) or disbursement (supplier 56) from its menu option that pays
        /// both debits of its third party (9.20 and 17.25): in the balance of the customers or of the
        /// suppliers its last payment is what the voucher paid, 26.45.
        /// </summary>
        [Theory]
        [InlineData("0917000055001", "grcHaber", "tsiGuardar", 6, "Balance de clientes")]
        [InlineData("0917000056001", "grcDebe", "mnuGuardar", 5, "Balance de proveedores")]
        public void ElBalanceDaComoUltimoPagoLoQuePagoElComprobanteALasDosCuentas(string identificacion, string columna, string guardar, int modulo, string reporte)
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor) VALUES (56, '056', '0917000056001', 'PROVEEDOR DEL BALANCE', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, CuentaContableId) VALUES (56, 56, 21);
REPLACE INTO CuentaPorPagar (CuentaPorPagarId, DocumentoId, ProcesoId, TerceroId, EstadoDocumentoId, PuntoEmisionId, Fecha, FechaEmision, FechaVencimiento, Serie, Numero, Monto, Saldo, Total, Concepto, Referencia) VALUES
  (561, 15, 31, 56, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 561, 9.20, 9.20, 9.20, 'PRIMERA', '001001-561'), (562, 15, 31, 56, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 562, 17.25, 17.25, 17.25, 'SEGUNDA', '001001-562');
REPLACE INTO CuentaPorCobrar (CuentaPorCobrarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total) VALUES
  (551, 1, 16, 55, 1, '001001', 551, CURDATE(), CURDATE(), 'PRIMERA', 9.20, 9.20, 9.20), (552, 1, 16, 55, 1, '001001', 552, CURDATE(), CURDATE(), 'SEGUNDA', 17.25, 17.25, 17.25);");
            using (Form pantalla = modulo == 6 ? IngresoDelMenu(54, "DEL BALANCE") : Opcion(14202, Modo.Agregar, true))
            {
                pantalla.Show();
                Assert.Equal("26.45", FilasDelPagoDeDosCuentas(pantalla, identificacion, columna, guardar, modulo, reporte, null).Single(f => f[0] == identificacion)[6]);
            }
        }

        /// <summary>
        /// Saves a cash voucher of 26.45 that pays both debits of the third party, as the user does
        /// (its identification and Enter, "Marcar todos" on its debits, a cash payment, the amount
        /// typed on its account line), then generates the report named in the module's report
        /// runner, for the third party named where it asks for one: the cells shown on its rows are
        /// returned.
        /// </summary>
        static string[][] FilasDelPagoDeDosCuentas(Form pantalla, string identificacion, string columna, string guardar, int modulo, string reporte, string tercero)
        {
            DataGridView debitos = Campo<DataGridView>(pantalla, "grdDetalleDebitos");
            DataGridView grilla = Campo<DataGridView>(Campo<Control>(pantalla, "grdDetalleCancelacion"), "grdDetalle");
            ComprasTests.Clic(Campo<Control>(pantalla, "txtIdentificacion"), new System.Drawing.Point(10, 10), identificacion);
            Assert.Empty(Mensajes(() => { InicioTests.Xdotool("key Return"); ComprasTests.Esperar(() => debitos.Rows.Count == 2); }, DialogResult.None));
            TabControl pestanas = (TabControl)Campo<TabPage>(pantalla, "tabFacturasDebitos").Parent;
            pestanas.SelectedTab = Campo<TabPage>(pantalla, "tabFacturasDebitos");
            Assert.Empty(Pulsar(pantalla, "btnMarcarTodos"));
            pestanas.SelectedTab = Campo<TabPage>(pantalla, "tabDetalleCuentas");
            Assert.Empty(PagarEnEfectivo("26.45", () => Campo<Button>(pantalla, "btnAgregarPago").PerformClick()));
            ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10), "26.45");
            Assert.Empty(Mensajes(() => Intro(grilla)));
            Campo<Control>(pantalla, "txtConcepto").Text = "PAGO DE " + identificacion;
            Assert.Empty(Guardar(pantalla, guardar));

            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            using (Form visor = new Ixmezo.Reportes.frmVisorReportes(modulo))
            {
                visor.Show();
                ComboBox reportes = (ComboBox)visor.Controls.Find("cboReportes", true)[0];
                reportes.SelectedIndex = reportes.Items.Cast<Ixmezo.Entidades.Reporte>().ToList().FindIndex(r => r.Nombre == reporte);
                foreach (ComboBox opciones in visor.Controls.Find("cboOpciones", true))
                    opciones.SelectedIndex = opciones.FindStringExact(tercero);
                var vista = (Microsoft.Reporting.WinForms.ReportViewer)visor.Controls.Find("reportViewer", true)[0];
                Assert.Empty(Mensajes(() => ((Button)visor.Controls.Find("btnGenerar", true)[0]).PerformClick()));
                DataGridView filas = vista.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
                Assert.Equal("Saldo", filas.Columns[7].HeaderText);
                return filas.Rows.Cast<DataGridViewRow>().Select(f => f.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToArray();
            }
        }
    }
}
