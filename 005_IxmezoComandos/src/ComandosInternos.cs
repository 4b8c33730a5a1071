/*
 * Runs administrative maintenance commands by matching a command word and option strings, then
 * calling singleton business objects obtained through Get(). These commands import, export and
 * correct records for purchases, sales, inventory, cash, banking and production. The Ejecutar
 * overloads differ only in how many option strings they take, from one to seven, and each overload
 * has its own set of commands. The caller must pick the overload whose arity matches the tokens it
 * parsed. Each overload checks Variables.Login against an allow-list, then tests its branches top
 * to bottom and stops at the first one that returns. The out message stays null unless a branch
 * finishes its work, and any exception is rethrown as a plain Exception that holds only the
 * original message.
 */
using System;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.Banco;
using Ixmezo.Negocio.Produccion;

namespace Ixmezo.Comandos
{
    /// <summary>
    /// Holds no state of its own. Every overload reads the shared Variables.Login and hands the
    /// work to business singletons, so any instance behaves the same as any other.
    /// </summary>
    public class ComandosInternos
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ComandosInternos()
        {
        }

        /// <summary>
        /// Ejecutar un comando interno
        /// </summary>
        /// <param name="comando">Comando a ejecutar</param>
        /// <param name="param">Parametro del comando</param>
        /// <returns>Booleano</returns>
        public bool Ejecutar(string comando, string param, out string message)
        {
            // The out parameter has to be set on every path. Null is what the caller sees for a
            // refused login, for a known command word whose option matched nothing, and for an
            // unknown command.
            message = null;

            // The login check is inside the try as well, so a null Login or a null param ends up
            // as a plain Exception from the catch below, not as a NullReferenceException.
            try
            {
                // Only root or admin may run one-option commands, compared case-insensitively
                // through ToLower. Any other login gets true with message still null, so the
                // boolean alone does not tell a refused call from a handled one. A null Login
                // throws here.
                if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")))
                    return true;

                // Only the first space-separated word of comando is compared, so "fincas extra"
                // still matches. An empty comando splits into one empty word and matches no
                // branch.
                if (comando.Split(' ')[0].ToLower().Equals("fincas"))
                {
                    // The three fincas options are separate if statements, not else-if. Since they
                    // are distinct literals, a given param can match at most one of them.
                    if (param.ToLower().Equals("--importar"))
                    {
                        Negocio.Sistema.Fincas.Get().Importar();

                        message = "Inventario corregido satisfactoriamente.";
                    }
                    
                    // Same pattern as --importar above: one call on the Fincas singleton, then a
                    // success message.
                    if (param.ToLower().Equals("--importargrupos"))
                    {
                        Negocio.Sistema.Fincas.Get().ImportarGrupos();

                        message = "Inventario corregido satisfactoriamente.";
                    }

                    if (param.ToLower().Equals("--importarencuesta"))
                    {
                        Negocio.Sistema.Fincas.Get().ImportarEncuesta();

                        message = "Inventario corregido satisfactoriamente.";
                    }                    
                    // This block returns true even when param matched none of the three options,
                    // leaving message null. Only a command word that no block recognizes reaches
                    // the final false.
                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("regimenmicroempresas"))
                {
                    // Any other param for this command returns true and changes nothing.
                    if (param.ToLower().Equals("--ignorar"))
                    {
                        // Sets a shared flag on Variables. This class never resets it, so it stays
                        // on for whatever else reads Variables in the same process.
                        Variables.IgnorarRegimenMicroEmpresa = true;

                        message = "Comando ejecutado satisfactorimente.";
                    }
                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("menu"))
                {
                    // Export and import are distinct literals, so one call runs at most one of
                    // them. Each sets the same message.
                    if (param.ToLower().Equals("--exportar"))
                    {
                        Negocio.Sistema.Menus.Get().Exportar();

                        message = "Comando ejecutado satisfactorimente.";
                    }
                    if (param.ToLower().Equals("--importar"))
                    {
                        Negocio.Sistema.Menus.Get().Importar();

                        message = "Comando ejecutado satisfactorimente.";
                    }
                    return true;
                }
                                

                if (comando.Split(' ')[0].ToLower().Equals("detalleinventario"))
                {
                    if (param.ToLower().Equals("--eliminar"))
                    {
                        // Log entries before and after the call mean that a failure leaves a start
                        // entry with no matching Ok entry.
                        Log.Escribir("detalleinventario, eliminar");
                        // Convert.ToDateTime parses these literals with the current culture, and
                        // the range runs from the first day of 2020 to the last day of 2022. The
                        // end literal puts day 31 first, so it parses only under a day/month/year
                        // culture. Under other cultures it throws FormatException, which the catch
                        // rewraps.
                        Negocio.Inventario.Inventario.Get().EliminarDetalleEgresos(Convert.ToDateTime("01/01/2020"), Convert.ToDateTime("31/12/2022"));
                        Log.Escribir("detalleinventario, eliminar Ok");
                        message = "Proceso finalizado exitosamente.";
                    }
                    return true;
                }

                // Only the --exportar option does anything; any other param returns true with a
                // null message.
                if (comando.Split(' ')[0].ToLower().Equals("comprasquavolia"))
                {
                    if (param.ToLower().Equals("--exportar"))
                    {
                        Negocio.Compras.Compras.Get().ExportarComprasQuavolia();

                        message = "Comando ejecutado satisfactorimente.";
                    }
                    
                    return true;
                }

                // The command word contains an underscore and must reach this method as one token,
                // because only the first space-separated word is compared.
                if (comando.Split(' ')[0].ToLower().Equals("otrosingresos_ordenesproduccion"))
                {
                    // Any param other than --corregir returns true without running the correction.
                    if (param.ToLower().Equals("--corregir"))
                    {
                        
                        Negocio.Produccion.OrdenesProduccion.Get().CorregirOtrosIgresosPorOrdenProduccion();
                        
                        message = "Comando ejecutado satisfactorimente.";
                    }
                    return true;
                }

                // Reached only when the first word matched none of this overload's commands.
                return false;
            }
            catch (Exception ex)
            {
                // Wrapping in a new Exception keeps only the message text. The original type,
                // stack trace and inner exception are dropped, so callers can catch only
                // Exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ejecutar un comando interno
        /// </summary>
        /// <param name="comando">Comando a ejecutar</param>
        /// <param name="param">Parametro del comando</param>
        /// <returns>Booleano</returns>
        public bool Ejecutar(string comando, string param1, string param2, out string message)
        {
            // Stays null unless a branch below completes its call.
            message = null;

            try
            {

                // Writes a fixed entry every time this overload is entered, before the login
                // check, so attempts by any login are logged.
                Log.Escribir("Flag");

                // Two-option commands also accept soporte, which the one-option overload refuses.
                // Other logins get true with a null message.
                if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")) && (!Variables.Login.ToLower().Equals("soporte")))
                    return true;

                // The kardex command ignores comando words after the first, like every branch
                // here.
                if (comando.Split(' ')[0].ToLower().Equals("kardex"))
                {
                    if (param1.ToLower().Equals("--generar"))
                    {
                        // Convert.ToInt32 turns param2 into the integer passed on. Non-numeric
                        // text throws FormatException, while a null param2 would already have
                        // thrown at ToLower in the comparisons above.
                        Productos.Get().Kardex(Convert.ToInt32(param2));

                        message = "Inventario corregido satisfactoriamente.";
                    }
                    return true;
                }
                // Every inventario path returns true at the end of this block, including an
                // unknown param1, which leaves message null.
                if (comando.Split(' ')[0].ToLower().Equals("inventario"))
                {
                    if (param1.ToLower().Equals("--corregir"))
                    {

                        // --especial1 runs the zero-cost correction twice, each time over one full
                        // calendar year. The second year starts only after the first call returns,
                        // so an exception in the first year skips the second.
                        if (param2.ToLower().Equals("--especial1"))
                        {
                            
                            Log.Escribir("inventario, corregir, especial1");
                            // These date literals also depend on the current culture, and day 31
                            // comes first, so they need a day/month/year culture to parse.
                            Negocio.Inventario.Inventario.Get().CorregirIngresosEgresosCostoCero(Convert.ToDateTime("01/01/2017"), Convert.ToDateTime("31/12/2017"));

                            // This log label marks the start of the second year's pass.
                            Log.Escribir("inventario, corregir, especial2");
                            Negocio.Inventario.Inventario.Get().CorregirIngresosEgresosCostoCero(Convert.ToDateTime("01/01/2018"), Convert.ToDateTime("31/12/2018"));

                            message = "Proceso finalizado exitosamente.";
                        }
                        else
                        {
                            // A value of four characters is treated as a year, and one of six
                            // characters as a year-month period such as 202105. Any other length
                            // runs nothing and returns false.
                            if (param2.Length != 4 && param2.Length != 6)
                                return false;

                            // Example: "2021" has length 4 and runs the yearly correction with
                            // 2021, while "202105" has length 6 and runs the period correction
                            // with 202105. Length is checked before parsing, so "20a1" passes the
                            // length test and then throws FormatException.
                            if (param2.Length == 4)
                            {
                                Negocio.Inventario.Inventario.Get().CorregirPorEjercicio(Convert.ToInt32(param2));
                            }

                            if (param2.Length == 6)
                            {
                                Negocio.Inventario.Inventario.Get().CorregirPorPeriodo(Convert.ToInt32(param2));
                            }
                        }

                        // This message is set for every --corregir call that runs a correction,
                        // including the --especial1 branch, which overwrites its own message here.
                        message = "Inventario corregido satisfactoriamente.";
                    }
                    // This is a separate if, not an else, but the literal differs from --corregir,
                    // so a call runs only one of them. param2 must parse as an integer for the
                    // per-exercise verification.
                    if (param1.ToLower().Equals("--verificar"))
                    {
                        // The two log entries bracket the verification call, so a missing Ok entry
                        // shows it did not finish.
                        Log.Escribir("Parámetro --Verificar");
                        Negocio.Inventario.Inventario.Get().VerificarPorEjercicio(Convert.ToInt32(param2));
                        Log.Escribir("Ok");
                        message = "Inventario corregido satisfactoriamente.";
                    }
                    return true;
                }

                // An unknown param1 here still returns true with a null message.
                if (comando.Split(' ')[0].ToLower().Equals("crucecuentas"))
                {
                    if (param1.ToLower().Equals("--corregir"))
                    {
                        // param2 is parsed as an integer and passed as the only argument.
                        Negocio.Contabilidad.LibroCaja.Get().CorregirDetalleLibroDiarioCruce(Convert.ToInt32(param2));

                        message = "Proceso finalizado exitosamente.";
                    }
                    return true;
                }

                // Unlike the other blocks, this one returns only from inside a matched option. An
                // unknown param1 falls through to the checks below and ends in false unless a
                // later branch matches.
                if (comando.Split(' ')[0].ToLower().Equals("modulo"))
                {
                    if (param1.ToLower().Equals("--activar"))
                    {
                        // param2 is parsed as the integer that activation and deactivation
                        // receive.
                        Modulos.Get().Activar(Convert.ToInt32(param2));

                        message = "Proceso finalizado exitosamente.";

                        return true;
                    }
                    if (param1.ToLower().Equals("--desactivar"))
                    {
                        Modulos.Get().Desactivar(Convert.ToInt32(param2));

                        message = "Proceso finalizado exitosamente.";

                        return true;
                    }
                }

                // Each compras --zon branch below tests the full condition on its own and returns
                // on a match, so their order does not change the result. This one exports the
                // twelve periods 202101 through 202112 in order. An exception stops it at that
                // period, leaves the later periods unexported and sets no message.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--exportar"))
                {
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202101);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202102);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202103);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202104);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202105);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202106);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202107);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202108);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202109);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202110);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202111);
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(202112);

                    message = "Proceso finalizado exitosamente.";
                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--importar"))
                {
                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Validates the eleven periods 201902 through 201912 in ascending order, stopping
                // at the first exception.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--validar"))
                {
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201902);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201903);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201904);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201905);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201906);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201907);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201908);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201909);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201910);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201911);
                    Negocio.Compras.Compras.Get().ValidarComprasSyvevan(201912);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Applies the modification to the same eleven periods, 201902 to 201912, in order.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--ce"))
                {                    
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201902);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201903);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201904);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201905);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201906);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201907);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201908);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201909);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201910);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201911);
                    Negocio.Compras.Compras.Get().ModificarCEComprasSyvevan(201912);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Generates vouchers for the listed periods in ascending order. The list skips
                // 201804 to 201807 and 202007, so those periods are not touched by this command.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--librobanco"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201801);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201802);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201803);

                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201808);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201809);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201810);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201811);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201812);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201901);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201902);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201903);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201904);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201905);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201906);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201907);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201908);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201909);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201910);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201911);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201912);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202001);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202002);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202003);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202004);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202005);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202006);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202008);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202009);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202010);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202011);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(202012);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Calls the same voucher generation as --librobanco, but only for 201902 through
                // 201912.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--primas"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201902);

                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201903);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201904);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201905);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201906);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201907);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201908);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201909);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201910);
                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201911);

                    Negocio.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(201912);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // With exactly two options this posts the twelve periods of 2021. The three-option
                // overload has a branch with the same words that takes a single period from
                // param3.
                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--egresos") && param2.ToLower().Equals("--contabilizar"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202101);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202102);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202103);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202104);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202105);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202106);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202107);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202108);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202109);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202110);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202111);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(202112);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Income counterpart of the branch above: the same twelve 2021 periods, posted in
                // order.
                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--ingresos") && param2.ToLower().Equals("--contabilizar"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202101);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202102);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202103);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202104);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202105);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202106);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202107);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202108);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202109);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202110);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202111);
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(202112);


                    message = "Proceso finalizado exitosamente.";

                    return true;
                }


                // Corrects only periods 202105 and 202107, in that order. The four-option overload
                // has a costounitario branch that takes its numbers from param3 and param4.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--costounitario") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().ModificarDetalleCompraComprasSyvevan(202105);
                    Negocio.Compras.Compras.Get().ModificarDetalleCompraComprasSyvevan(202107);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--preciounitario") && param2.ToLower().Equals("--corregir"))
                {
                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Runs the OP modification for 202105, then 202107. The three-option overload has
                // a same-word branch that takes the period from param3.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--op"))
                {
                    Negocio.Compras.Compras.Get().ModificarOPComprasSyvevan(202105);
                    Negocio.Compras.Compras.Get().ModificarOPComprasSyvevan(202107);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // The plural command word runs the lotes processing with no arguments. The
                // singular ordenproduccion branch in the four-option overload passes param3 and
                // param4.
                if (comando.Split(' ')[0].ToLower().Equals("ordenesproduccion") && param1.ToLower().Equals("--lotes") && param2.ToLower().Equals("--procesar"))
                {
                    Negocio.Compras.Compras.Get().ProcesarLotesOrdenProduccion();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ordenesproduccion") && param1.ToLower().Equals("--precio") && param2.ToLower().Equals("--procesar"))
                {
                    // The argument 0 is passed as is. What it selects depends on
                    // ModificarPrecionUnitarioCompraZalrario.
                    Negocio.Compras.Compras.Get().ModificarPrecionUnitarioCompraZalrario(0);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }
                if (comando.Split(' ')[0].ToLower().Equals("librodiario") && param1.ToLower().Equals("--puntosemision") && param2.ToLower().Equals("--verificar"))
                {
                    // Takes no arguments and depends only on the command words.
                    Negocio.Compras.Compras.Get().VerificarPuntosEmisionErrores();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("terceroproveedor") && param1.ToLower().Equals("--cuentacontable") && param2.ToLower().Equals("--asignar"))
                {
                    // Runs the assignment with no arguments, for whatever the singleton selects.
                    TerceroProveedor.Get().AsignarCuentaContable();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("terceros") && param1.ToLower().Equals("--identificacion") && param2.ToLower().Equals("--verificar"))
                {
                    
                    // Runs the verification with no arguments.
                    Negocio.Sistema.Terceros.Get().VerificarIdentificacion();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--repetidas") && param2.ToLower().Equals("--corregir"))
                {

                    // Runs the correction with no arguments; nothing from the options is passed
                    // on.
                    Negocio.Compras.Compras.Get().CorregirRepetidas();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--comerciojusto") && param2.ToLower().Equals("--exportar"))
                {
                    // Export of purchase liquidations, with no arguments.
                    Negocio.Compras.Compras.Get().ExportarLiquidacionesComprasComercioJusto();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Same options as the branch above but a different command word, which sends the
                // export to the journal book singleton instead.
                if (comando.Split(' ')[0].ToLower().Equals("comprobantesdiario") && param1.ToLower().Equals("--comerciojusto") && param2.ToLower().Equals("--exportar"))
                {
                    Negocio.Contabilidad.LibroDiario.Get().ExportarDiariosComercioJusto();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // No two-option command matched this combination of words.
                return false;
            }
            catch (Exception ex)
            {
                // Same rewrap as the other overloads: only the message text survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ejecutar un comando interno
        /// </summary>
        /// <param name="comando">Comando a ejecutar</param>
        /// <param name="param">Parametro del comando</param>
        /// <returns>Booleano</returns>
        public bool Ejecutar(string comando, string param1, string param2, string param3, out string message)
        {
            // Stays null on refusal and on no match.
            message = null;

            try
            {
                // Allows root, admin and soporte, compared in lower case. Any other login returns
                // true with a null message.
                if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")) && (!Variables.Login.ToLower().Equals("soporte")) && (!Variables.Login.ToLower().Equals("admin")))
                    return true;

                // An unknown param1 under kardex still returns true, because the block returns
                // after its single if.
                if (comando.Split(' ')[0].ToLower().Equals("kardex"))
                {
                    if (param1.ToLower().Equals("--generar"))
                    {
                        // param2 and param3 go through as strings, unlike the two-option kardex,
                        // which parses its argument as a number.
                        Productos.Get().Kardex(param2, param3);

                        message = "Inventario corregido satisfactoriamente.";
                    }
                    return true;
                }

                // This branch matches on param1 alone. Both param2 and param3 must parse as
                // integers, and their lengths are not checked, unlike the two-option inventario
                // correction.
                if (comando.Split(' ')[0].ToLower().Equals("inventario") && param1.ToLower().Equals("--corregir"))
                {
                    Negocio.Inventario.Inventario.Get().CorregirPorPeriodo(Convert.ToInt32(param2), Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Same two-integer shape as the branch above; only the param1 literal and the
                // called method differ.
                if (comando.Split(' ')[0].ToLower().Equals("inventario") && param1.ToLower().Equals("--corregir_productos"))
                {
                    Negocio.Inventario.Inventario.Get().CorregirProductosPorEjercicio(Convert.ToInt32(param2), Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // The two integers are passed in the order param2 then param3.
                if (comando.Split(' ')[0].ToLower().Equals("inventario") && param1.ToLower().Equals("--eliminar_productos"))
                {
                    Negocio.Inventario.Inventario.Get().EliminarProductosPorEjercicio(Convert.ToInt32(param2), Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--pagos") && param2.ToLower().Equals("--corregir"))
                {
                    // A four-character param3 is treated as a year and a six-character one as a
                    // period. Any other length runs nothing and returns false.
                    if (param3.Length != 4 && param3.Length != 6)
                        return false;

                    if (param3.Length == 4)
                    {
                        Negocio.Compras.Compras.Get().AsignarCuentaContableCajaPredeterminada(Convert.ToInt32(param3));
                    }

                    if (param3.Length == 6)
                    {
                        Negocio.Compras.Compras.Get().AsignarCuentaContableCajaPredeterminadaPorPeriodo(Convert.ToInt32(param3));
                    }

                    // Set only after one of the two calls has returned, since any other length
                    // already returned false.
                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Single-period import: param3 must parse as an integer.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--importar"))
                {
                    Negocio.Compras.Compras.Get().ImportarComprasSyvevan(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // When param3 is neither --root nor --evlavio, it is passed as the file name to
                // import.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--belsato") && param2.ToLower().Equals("--importar"))
                {
                    // --root takes no file name and imports through a separate call.
                    if (param3.ToLower().Equals("--root"))
                    {
                        Negocio.Compras.Compras.Get().ImportarComprasRoot();

                        message = "Proceso finalizado exitosamente.";

                        return true;
                    }

                    if (param3.ToLower().Equals("--evlavio"))
                    {


                        // Imports six fixed file names in the order listed. An exception in one
                        // skips the rest and sets no message.
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_150.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_250.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_350.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_450.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_550.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_650.xml");

                        message = "Proceso finalizado exitosamente.";

                        return true;
                    }

                    Negocio.Compras.Compras.Get().ImportarComprasCodigo(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;

                }
                // When param3 is neither --root nor --evlavio, this block returns nothing and
                // control reaches the next block. That block tests the same condition and imports
                // param3 as a file name.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--codigo") && param2.ToLower().Equals("--importar"))
                {
                    if (param3.ToLower().Equals("--root"))
                    {
                        Negocio.Compras.Compras.Get().ImportarComprasRoot();

                        message = "Proceso finalizado exitosamente.";

                        return true;
                    }

                    if (param3.ToLower().Equals("--evlavio"))
                    {

                        
                        // Same six files, in the same order, as the --belsato --evlavio branch.
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_150.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_250.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_350.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_450.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_550.xml");
                        Negocio.Compras.Compras.Get().ImportarComprasCodigo("compras_evlavio_650.xml");

                        message = "Proceso finalizado exitosamente.";

                        return true;
                    }
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--codigo") && param2.ToLower().Equals("--importar"))
                {
                    Negocio.Compras.Compras.Get().ImportarComprasCodigo(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // param3 is passed unchanged as a string.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--cedula") && param2.ToLower().Equals("--importar"))
                {
                    Negocio.Compras.Compras.Get().ImportarComprasCedula(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // param3 is parsed as the integer argument for lot number assignment.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--lotes") && param2.ToLower().Equals("--asignar"))
                {
                    Negocio.Compras.Compras.Get().AsignarNumeroLoteLocal(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Single-period form of the export that the two-option overload runs over the
                // twelve 2021 periods.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--exportar"))
                {
                    Negocio.Compras.Compras.Get().ExportarComprasRallaria(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // The corregir and asignar options for sujetasretencion both take one integer from
                // param3 and call different methods.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--sujetasretencion") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().CorregirSujetasNoSujetasRetencion(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--sujetasretencion") && param2.ToLower().Equals("--asignar"))
                {
                    Negocio.Compras.Compras.Get().AsignarSujetasNoSujetasRetencion(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // From here through the transformaciones branch, each command parses param3 with
                // Convert.ToInt32 and passes it as the only argument. A non-numeric param3 throws
                // FormatException before any work starts.
                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--pagos") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Ventas.Ventas.Get().AsignarCuentaContableCajaPredeterminada(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Correction of voided payables; the period or year value comes from param3.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--anulacion") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().CorregirAnulacionCuentasPorPagar(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Sales correction with the same single-integer shape.
                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--contabilizacion") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Ventas.Ventas.Get().CorregirContabilizacion(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--cuentasporcobrar") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Ventas.Ventas.Get().CorregirCuentasPorCobrar(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--bodega") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Ventas.Ventas.Get().CorregirBodega(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // The referencia correction exists for three different command words, each sending
                // the same integer to its own singleton.
                if (comando.Split(' ')[0].ToLower().Equals("cuentasporcobrar") && param1.ToLower().Equals("--referencia") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().CorregirReferencia(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("cuentasporpagar") && param1.ToLower().Equals("--referencia") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.CuentasPorPagar.CuentasPorPagar.Get().CorregirReferencia(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--referencia") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().CorregirReferencia(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Series correction on the cash book, with param3 as its integer.
                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--series") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().CorregirSeries(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // The three compras corrections below differ only in param1 and the called method.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--retenciones") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().CorregirRetencionesNoRelacionadas(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--cuentasporpagar") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().CorregirCuentasPorPagar(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--retencionesnotaventa") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().CorregirRetencionesNotasVentaPorPeriodo(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Plural command word: param3 is parsed as an integer.
                if (comando.Split(' ')[0].ToLower().Equals("transformaciones") && param1.ToLower().Equals("--detallescompra") && param2.ToLower().Equals("--procesar"))
                {
                    Negocio.Inventario.TransformacionesProductos.Get().ProcesarDetallesCompra(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // The singular command word takes param3 as a raw string, while the plural
                // transformaciones branch above parses it as an integer. A one-letter difference
                // in the first word picks a different call.
                if (comando.Split(' ')[0].ToLower().Equals("transformacion") && param1.ToLower().Equals("--detallescompra") && param2.ToLower().Equals("--procesar"))
                {
                    Negocio.Inventario.TransformacionesProductos.Get().Procesar(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }


                // Cost-of-sale correction for the integer in param3.
                if (comando.Split(' ')[0].ToLower().Equals("inventario") && param1.ToLower().Equals("--costoventa") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Inventario.Inventario.Get().CorregirCostoVenta(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Same words as the two-option posting branch, but here the single period comes
                // from param3.
                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--egresos") && param2.ToLower().Equals("--contabilizar"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarEgresos(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Income counterpart of the branch above, also taking the period from param3.
                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--ingresos") && param2.ToLower().Equals("--contabilizar"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().ContabilizarIngresos(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--macronutrientes") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().CorregirParametrosMacronutrientes(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Single-period form of the OP modification that the two-option overload runs for
                // 202105 and 202107.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--op"))
                {
                    Negocio.Compras.Compras.Get().ModificarOPComprasSyvevan(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Both ordenesproduccion corrections take one integer from param3.
                if (comando.Split(' ')[0].ToLower().Equals("ordenesproduccion") && param1.ToLower().Equals("--actividades") && param2.ToLower().Equals("--corregir"))
                {
                    OrdenesProduccion.Get().CorregirActividades(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ordenesproduccion") && param1.ToLower().Equals("--formulacion") && param2.ToLower().Equals("--corregir"))
                {
                    OrdenesProduccion.Get().CorregirFormulacionPorEjercicio(Convert.ToInt32(param3));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // In this branch and the next few, param3 is compared to an option literal, not
                // read as data. This one exports the twelve periods 201901 through 201912 in
                // order.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--bkp") && param2.ToLower().Equals("--zon") && param3.ToLower().Equals("--exportar"))
                {
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201901);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201902);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201903);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201904);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201905);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201906);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201907);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201908);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201909);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201910);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201911);
                    Negocio.Compras.Compras.Get().ExportarComprasRallariaBkp(201912);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Runs the backup cost correction for 201812 only.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--bkp") && param2.ToLower().Equals("--costounitario") && param3.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().ModificarDetalleCompraComprasSyvevanBkp(201812);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Passes three fixed strings, in this order. What each selects is defined by the
                // called method.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--descuento") && param3.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().ModificarDetalleCompraPorcentajesDescuentoComprasSyvevan("192");
                    Negocio.Compras.Compras.Get().ModificarDetalleCompraPorcentajesDescuentoComprasSyvevan("193");
                    Negocio.Compras.Compras.Get().ModificarDetalleCompraPorcentajesDescuentoComprasSyvevan("194");

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // The three extemporaneas branches differ only in the command word. Each passes
                // param3 as a string to its own singleton.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--extemporaneas") && param2.ToLower().Equals("--procesar"))
                {
                    Negocio.Compras.Compras.Get().ProcesarExtemporaneas(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("retenciones") && param1.ToLower().Equals("--extemporaneas") && param2.ToLower().Equals("--procesar"))
                {
                    Negocio.Compras.RetencionesImpuesto.Get().ProcesarExtemporaneas(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--extemporaneas") && param2.ToLower().Equals("--procesar"))
                {
                    Negocio.Ventas.Ventas.Get().ProcesarExtemporaneas(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Import counterpart of the two-option journal export; param3 is passed as a
                // string.
                if (comando.Split(' ')[0].ToLower().Equals("comprobantesdiario") && param1.ToLower().Equals("--comerciojusto") && param2.ToLower().Equals("--importar"))
                {
                    Negocio.Contabilidad.LibroDiario.Get().ImportarDiariosComercioJusto(param3);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }
                // Takes no arguments; all four words must match.
                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--mars") && param2.ToLower().Equals("--recargo") && param3.ToLower().Equals("--corregir"))
                {
                    Negocio.Compras.Compras.Get().ModificarRecargoComprasMars();

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // No three-option command matched.
                return false;
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ejecutar un comando interno
        /// </summary>
        /// <param name="comando">Comando a ejecutar</param>
        /// <param name="param">Parametro del comando</param>
        /// <returns>Booleano</returns>
        public bool Ejecutar(string comando, string param1, string param2, string param3, string param4, out string message)
        {
            // Stays null unless a branch completes.
            message = null;

            try
            {
                // Four-option commands accept root, admin and soporte.
                if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")) && (!Variables.Login.ToLower().Equals("soporte")))
                    return true;

                // retiros checks only param1, so any param2 value matches. param2 to param4 are
                // passed as strings in order.
                if (comando.Split(' ')[0].ToLower().Equals("retiros") && param1.ToLower().Equals("--agregar"))
                {
                    Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarRetiros(param2, param3, param4);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // param3 is passed as text and param4 is parsed as an integer. The purchase
                // credit-note branch and the sales detail branch below use the same shape.
                if (comando.Split(' ')[0].ToLower().Equals("notacreditoventa") && param1.ToLower().Equals("--gasto") && param2.ToLower().Equals("--cambiar"))
                {
                    Negocio.Ventas.NotasCreditoVenta.Get().CambiarInventarioGasto(param3, Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("notacreditocompra") && param1.ToLower().Equals("--gasto") && param2.ToLower().Equals("--cambiar"))
                {
                    Negocio.Compras.NotasCreditoCompra.Get().CambiarInventarioGasto(param3, Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--detalleinventario") && param2.ToLower().Equals("--corregir"))
                {
                    Negocio.Ventas.Ventas.Get().DetalleInventarioCorregir(param3, Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--bodega") && param2.ToLower().Equals("--cambiar"))
                {
                    // The first argument is a fixed string literal. param3 is parsed as an integer
                    // and param4 passed as text, so the option order on the command line must
                    // follow that.
                    Negocio.Compras.Compras.Get().CambiarBodega("001001", Convert.ToInt32(param3), param4);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--gasto") && param2.ToLower().Equals("--cambiar"))
                {
                    // The gasto and inventario branches below both take param3 as text and param4
                    // as an integer, and call opposite conversions.
                    Negocio.Compras.Compras.Get().CambiarInventarioAGasto(param3, Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--inventario") && param2.ToLower().Equals("--cambiar"))
                {
                    Negocio.Compras.Compras.Get().CambiarGastoAInventario(param3, Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }                

                if (comando.Split(' ')[0].ToLower().Equals("ordenproduccion") && param1.ToLower().Equals("--tipo") && param2.ToLower().Equals("--cambiar"))
                {
                    // param3 is parsed as an integer and param4 passed as text.
                    Negocio.Produccion.OrdenesProduccion.Get().ModificarTipoOrdenProduccion(Convert.ToInt32(param3), param4);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ordenproduccion") && param1.ToLower().Equals("--lotes") && param2.ToLower().Equals("--procesar"))
                {
                    // Singular command word: unlike the two-option ordenesproduccion lotes branch,
                    // this passes param3 as text and param4 as an integer.
                    Negocio.Compras.Compras.Get().ProcesarLotesOrdenProduccion(param3, Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ordenproduccion") && param1.ToLower().Equals("--lote") && param2.ToLower().Equals("--cambiar"))
                {
                    Negocio.Produccion.OrdenesProduccion.Get().ModificarTipoOrdenProduccion(Convert.ToInt32(param3), param4);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ordenproduccion") && param1.ToLower().Equals("--liquidar") && param2.ToLower().Equals("--cambiar"))
                {
                    // Same argument shape as the tipo branch: an integer from param3 and text from
                    // param4.
                    Negocio.Produccion.OrdenesProduccion.Get().ModificarLiquidar(Convert.ToInt32(param3), param4);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--incluidastransformacion") && param2.ToLower().Equals("--modificarfechainventario"))
                {
                    // Both param3 and param4 must parse as integers. A failure in either throws
                    // before the call, so nothing is modified.
                    Negocio.Compras.Compras.Get().IncluidasTransformacionesModificarFechaInventario(Convert.ToInt32(param3), Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--costounitario") && param2.ToLower().Equals("--corregir"))
                {
                    // Shares its first three words with the two-option costounitario branch, which
                    // uses fixed periods. Here both numbers come from param3 and param4.
                    Negocio.Compras.Compras.Get().ModificarDetalleCompraComprasPorLote(Convert.ToInt32(param3), Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // param3 must be the literal --corregir, and the integer comes from param4.
                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--ingresos") && param2.ToLower().Equals("--terceros") && param3.ToLower().Equals("--corregir"))
                {
                    Negocio.Contabilidad.LibroCaja.Get().CorregirTerceroIngresos(Convert.ToInt32(param4));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // Matches on param1 alone; param2 through param4 are data.
                if (comando.Split(' ')[0].ToLower().Equals("ejerciciocontable") && param1.ToLower().Equals("--corregircostos"))
                {
                    // param2 is parsed as an integer. param3 and param4 are each parsed as an
                    // integer and then turned into a boolean, so "0" gives false and any other
                    // number, such as "1" or "2", gives true. Text such as "true" throws
                    // FormatException at the integer step.
                    EjerciciosContables.Get().Corregir(Convert.ToInt32(param2), Convert.ToBoolean(Convert.ToInt32(param3)), Convert.ToBoolean(Convert.ToInt32(param4)));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // No four-option command matched.
                return false;
            }
            catch (Exception ex)
            {
                // Rewraps with the message only.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ejecutar un comando interno
        /// </summary>
        /// <param name="comando">Comando a ejecutar</param>
        /// <param name="param">Parametro del comando</param>
        /// <returns>Booleano</returns>
        public bool Ejecutar(string comando, string param1, string param2, string param3, string param4, string param5, out string message)
        {
            // Null unless a branch finishes.
            message = null;

            try
            {
                // Five-option commands are limited to root and admin; soporte gets true with a
                // null message here.
                if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")))
                    return true;

                if (comando.Split(' ')[0].ToLower().Equals("retencionimpuesto") && param1.ToLower().Equals("--tercero") && param2.ToLower().Equals("--cambiar"))
                {
                    // param3 and param5 are passed as text, and param4 is parsed as an integer.
                    Negocio.Compras.RetencionesImpuesto.Get().ModificarTercero(param3, Convert.ToInt32(param4), param5);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("retencionimpuesto") && param1.ToLower().Equals("--renta") && param2.ToLower().Equals("--unificar"))
                {
                    // Same argument shape as the tercero branch: text, integer, text.
                    Negocio.Compras.RetencionesImpuesto.Get().UnificarConceptosRetencion(param3, Convert.ToInt32(param4), param5);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--zon") && param2.ToLower().Equals("--recargo") && param3.ToLower().Equals("--corregir"))
                {
                    // param4 is parsed as an integer. param5 goes through Convert.ToDecimal under
                    // the current culture, so "1.5" reads as one and a half only where the dot is
                    // the decimal separator.
                    Negocio.Compras.Compras.Get().ModificarRecargoPromiseComprasSyvevan(Convert.ToInt32(param4), Convert.ToDecimal(param5));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("inventario") && param1.ToLower().Equals("--ingreso") && param2.ToLower().Equals("--productos") && param3.ToLower().Equals("--corregir"))
                {
                    // param4 is passed as text and param5 parsed as an integer.
                    Ixmezo.Negocio.Inventario.Inventario.Get().CorregirProductosOtroIngreso(param4, Convert.ToInt32(param5));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // No five-option command matched.
                return false;
            }
            catch (Exception ex)
            {
                // Only the original message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ejecutar un comando interno
        /// </summary>
        /// <param name="comando">Comando a ejecutar</param>
        /// <param name="param">Parametro del comando</param>
        /// <returns>Booleano</returns>
        public bool Ejecutar(string comando, string param1, string param2, string param3, string param4, string param5, string param6, out string message)
        {
            // Null unless a branch finishes.
            message = null;

            try
            {
                // Six-option commands are limited to root and admin.
                if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")))
                    return true;

                if (comando.Split(' ')[0].ToLower().Equals("librocaja") && param1.ToLower().Equals("--giros") && param2.ToLower().Equals("--corregir"))
                {
                    // Arguments alternate: param3 and param5 are parsed as integers, param4 and
                    // param6 are passed as text. Both conversions run before the call, so a bad
                    // number changes nothing.
                    Negocio.Contabilidad.LibroCaja.Get().CorregirGirosLibroBancoIngreso(Convert.ToInt32(param3), param4, Convert.ToInt32(param5), param6);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--inventario") && param2.ToLower().Equals("--agregar"))
                {
                    // param3 and param6 are parsed as integers, and param4 and param5 passed as
                    // text, in that order.
                    Ixmezo.Negocio.Inventario.Inventario.Get().AgregarInventario(Convert.ToInt32(param3), param4, param5, Convert.ToInt32(param6));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--excluidastransformacion") && param2.ToLower().Equals("--modificarproducto"))
                {
                    // Two integers, param3 and param4, are followed by two text values, param5 and
                    // param6.
                    Negocio.Compras.Compras.Get().ExcluidasTransformacionesCambiarProducto(Convert.ToInt32(param3), Convert.ToInt32(param4), param5, param6);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("ventas") && param1.ToLower().Equals("--producto") && param2.ToLower().Equals("--cambiar"))
                {
                    // param3 is text, param4 an integer, and param5 and param6 text.
                    Negocio.Ventas.Ventas.Get().CambiarProducto(param3, Convert.ToInt32(param4), param5, param6);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                // No six-option command matched.
                return false;
            }
            catch (Exception ex)
            {
                // Only the original message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ejecutar un comando interno
        /// </summary>
        /// <param name="comando">Comando a ejecutar</param>
        /// <param name="param">Parametro del comando</param>
        /// <returns>Booleano</returns>
        public bool Ejecutar(string comando, string param1, string param2, string param3, string param4, string param5, string param6, string param7, out string message)
        {
            // Null unless a branch finishes.
            message = null;

            try
            {
                // Seven-option commands are limited to root and admin.
                if ((!Variables.Login.ToLower().Equals("root")) && (!Variables.Login.ToLower().Equals("admin")))
                    return true;

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--formapago") && param2.ToLower().Equals("--cambiar"))
                {
                    // param3, param6 and param7 are parsed as integers, param4 is passed as text,
                    // and param5 is parsed as a decimal under the current culture. Any failed
                    // conversion throws before the call runs.
                    Negocio.Compras.Compras.Get().CambiarFormaPago(Convert.ToInt32(param3), param4, Convert.ToDecimal(param5), Convert.ToInt32(param6), Convert.ToInt32(param7));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--producto") && param2.ToLower().Equals("--cambiar"))
                {
                    // param3 and param5 are integers, and param4, param6 and param7 are passed as
                    // text.
                    Negocio.Compras.Compras.Get().CambiarProducto(Convert.ToInt32(param3), param4, Convert.ToInt32(param5), param6, param7);

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }

                if (comando.Split(' ')[0].ToLower().Equals("compras") && param1.ToLower().Equals("--factura") && param2.ToLower().Equals("--retencion") && param3.ToLower().Equals("--agregar"))
                {
                    // The first three options are literals. param4 and param6 are passed as text,
                    // while param5 and param7 are parsed as integers.
                    Negocio.Compras.Compras.Get().CorregirRetencionesFacturaNoSujetaRetencion(param4, Convert.ToInt32(param5), param6, Convert.ToInt32(param7));

                    message = "Proceso finalizado exitosamente.";

                    return true;
                }
                
                // No seven-option command matched.
                return false;
            }
            catch (Exception ex)
            {
                // Rewraps keeping only the message text.
                throw new Exception(ex.Message);
            }
        }
    }
}
