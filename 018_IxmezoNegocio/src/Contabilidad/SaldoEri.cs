using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixmezo.Datos;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// Saldos del estado de resultados integral (ERI) de un ejercicio: cada línea toma el saldo de
    /// su cuenta contable o el de su fórmula, que suma y resta los saldos de otras líneas por su
    /// código ("401+402-501").
    /// </summary>
    public class SaldoEri
    {
        private SaldoEri()
        {
        }

        public static SaldoEri Get()
        {
            return Singleton<SaldoEri>.Instancia;
        }

        /// <summary>
        /// Las líneas del ERI con su saldo guardado del ejercicio; con excluir, solo las que tienen
        /// cuenta o fórmula.
        /// </summary>
        public List<Clases.SaldoEri> Consultar(int ejercicioContableId, bool excluirCuentasNoRelacionadas)
        {
            try
            {
                List<Clases.SaldoEri> lineas = Datos.Contabilidad.SaldoEri.Get().ConsultarPorEjercicioContable(ejercicioContableId, Variables.Establecimiento.EstablecimientoId);

                return excluirCuentasNoRelacionadas ? lineas.FindAll(l => l.CuentaContableId > 0 || !string.IsNullOrEmpty(l.Formula)) : lineas;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Calcula, sin guardarlos, los saldos del ejercicio: el de la cuenta de cada línea en el
        /// ejercicio (hasta el nivel de cuenta dado) y luego el de cada fórmula.
        /// </summary>
        public List<Clases.SaldoEri> CargarEstadoResultados(int ejercicioContableId, int nivel)
        {
            try
            {
                int ejercicio = Datos.Async.Sistema.EjerciciosContables.Get().Consultar(ejercicioContableId)[0].Ejercicio;
                List<Clases.SaldoEri> lineas = Consultar(ejercicioContableId, false);

                foreach (Clases.SaldoEri linea in lineas)
                {
                    linea.EjercicioContableId = ejercicioContableId;
                    linea.Saldo = 0;

                    if (linea.CuentaContableId > 0 && Datos.Async.Sistema.CuentasContables.Get().Consultar(linea.CuentaContableId)[0].Nivel <= nivel)
                        linea.Saldo = Datos.Async.Sistema.CuentasContables.Get().ConsultarBalancePorEjercicio(ejercicio, linea.CuentaContableId);
                }

                AplicarFormulas(lineas, l => l.Codigo, l => l.Formula, l => l.Saldo, (l, s) => l.Saldo = s);

                return lineas;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Reemplaza los saldos guardados del ejercicio por los de la lista; con
        /// guardarCuentasFormulas, también las cuentas y fórmulas de cada línea.
        /// </summary>
        public void Guardar(List<Clases.SaldoEri> saldos, bool guardarCuentasFormulas)
        {
            bool miInicioTransaccion = false;

            try
            {
                if (saldos.Count == 0)
                    throw new NegocioException("No hay saldos que guardar.");

                miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                Datos.Contabilidad.SaldoEri.Get().EliminarPorEjercicioContable(saldos[0].EjercicioContableId);

                foreach (Clases.SaldoEri linea in saldos)
                {
                    int saldoEriId = Datos.Contabilidad.SaldoEri.Get().Agregar(new Entidades.SaldoEri { EjercicioContableId = linea.EjercicioContableId, EstablecimientoId = Variables.Establecimiento.EstablecimientoId, EriId = linea.EriId });

                    Datos.Contabilidad.SaldoEri.Get().ModificarCuentaContable(saldoEriId, linea.CuentaContableId);
                    Datos.Contabilidad.SaldoEri.Get().ModificarSaldo(saldoEriId, linea.Saldo);

                    if (guardarCuentasFormulas)
                    {
                        Datos.Sistema.Eri.Get().ModificarFormula(linea.EriId, linea.Formula ?? "");
                        Datos.Sistema.Eri.Get().ModificarCuentaContable(linea.EriId, linea.CuentaContableId);
                    }
                }

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception ex)
            {
                if (miInicioTransaccion)
                    BaseDatos.Get().CancelarTransaccion();

                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Escribe los saldos guardados del ejercicio, una línea "código|saldo" por línea del ERI,
        /// en la carpeta de documentos del usuario; devuelve la ruta del archivo.
        /// </summary>
        public string GenerarTxt(int ejercicioContableId)
        {
            try
            {
                int ejercicio = Datos.Async.Sistema.EjerciciosContables.Get().Consultar(ejercicioContableId)[0].Ejercicio;
                string archivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ERI" + ejercicio + ".txt");

                File.WriteAllLines(archivo, Consultar(ejercicioContableId, false).Select(l => l.Codigo + "|" + l.Saldo.ToString("0.00", CultureInfo.InvariantCulture)));

                return archivo;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Escribe en la carpeta el archivo ERI.xml con el código de cada línea y el de su cuenta.
        /// </summary>
        public void ExportarCuentasContables(int ejercicioContableId, string carpeta)
        {
            try
            {
                new XElement("Eri", Consultar(ejercicioContableId, true).Select(l =>
                    new XElement("Linea", new XAttribute("Codigo", l.Codigo), new XAttribute("CuentaContable", l.CuentaContableCodigo ?? ""), new XAttribute("Formula", l.Formula ?? ""))))
                    .Save(Path.Combine(carpeta, "ERI.xml"));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Asigna a cada línea del ERI la cuenta y la fórmula que el archivo exportado le da.
        /// </summary>
        public void ImportarCuentasContables(int ejercicioContableId, string archivo)
        {
            try
            {
                List<Clases.SaldoEri> lineas = Consultar(ejercicioContableId, false);

                foreach (XElement elemento in XElement.Load(archivo).Elements("Linea"))
                {
                    Clases.SaldoEri linea = lineas.Find(l => l.Codigo == (string)elemento.Attribute("Codigo"));
                    if (linea == null)
                        continue;

                    List<Entidades.CuentaContable> cuentas = Datos.Async.Sistema.CuentasContables.Get().Consultar((string)elemento.Attribute("CuentaContable"));

                    if (cuentas.Count > 0)
                        Sistema.Eri.Get().ModificarCuentaContable(linea.EriId, cuentas[0].CuentaContableId);
                    else if (!string.IsNullOrEmpty((string)elemento.Attribute("Formula")))
                        Sistema.Eri.Get().ModificarFormula(linea.EriId, (string)elemento.Attribute("Formula"));
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Da a cada línea con fórmula la suma de los saldos de los códigos que la fórmula suma y
        /// resta; una fórmula puede nombrar líneas que a su vez tienen fórmula.
        /// </summary>
        internal static void AplicarFormulas<T>(List<T> lineas, Func<T, string> codigo, Func<T, string> formula, Func<T, decimal> saldo, Action<T, decimal> asignar)
        {
            for (int vuelta = 0; vuelta < lineas.Count; vuelta++)
            {
                var saldos = new Dictionary<string, decimal>();
                foreach (T linea in lineas)
                    saldos[codigo(linea)] = saldo(linea);

                foreach (T linea in lineas.Where(l => !string.IsNullOrWhiteSpace(formula(l))))
                {
                    decimal total = 0;
                    foreach (string termino in formula(linea).Replace(" ", "").Replace("[", "").Replace("]", "").Replace("-", "+-").Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string nombre = termino.TrimStart('-');
                        decimal valor;
                        if (!saldos.TryGetValue(nombre, out valor))
                            decimal.TryParse(nombre, NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
                        total += termino.StartsWith("-") ? -valor : valor;
                    }
                    asignar(linea, total);
                }
            }
        }
    }
}
