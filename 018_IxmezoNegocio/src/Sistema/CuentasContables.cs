/*
 * Business rules for the chart of accounts. Queries pass through to the data layer, while adding
 * and changing an account first go through Validar, which checks the code, name, parent, level
 * digits and uniqueness. Level digits come from the defined account levels through Digitos, which
 * both Validar and CodigoSugerido use, so a suggested code has the length Validar expects.
 * ImportarCuentasContables reads a loaded table, finds each row's parent by code prefix and adds
 * the row through Agregar, all in one transaction. Failures, including Validar's own messages,
 * reach callers as NegocioException with the message kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasContables
    {
        private CuentasContables()
        {
        }

        public static CuentasContables Get()
        {
            return Singleton<CuentasContables>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaContable> Consultar(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> Consultar(int CuentaContableId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(CuentaContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The accounts of a kind: group accounts, or the detail accounts that take entries (every
        /// other name of the kind).
        /// </summary>
        public List<Ixmezo.Clases.CuentaContable> ConsultarOrdenNombrePorGenero(Ixmezo.Entorno.GeneroCuentaContable genero)
        {
            // Only Grupo maps to "Grupo"; every other value of the enumeration is sent as
            // "Detalle".
            return ConsultarOrdenNombrePorGenero(genero == Ixmezo.Entorno.GeneroCuentaContable.Grupo ? "Grupo" : "Detalle");
        }

        public List<Ixmezo.Clases.CuentaContable> ConsultarOrdenNombrePorGenero(string _Genero)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(_Genero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> ConsultarPorCuentaContablePadre(int _CuentaContablePadreId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarPorCuentaContablePadre(_CuentaContablePadreId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> ConsultarPorNivel(int _Nivel)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarPorNivel(_Nivel);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> ConsultarCodigoLike(string cadena, Ixmezo.Entorno.GeneroCuentaContable genero)
        {
            try
            {
                // These two searches use the non-Async data object and pass the enumeration itself
                // rather than a text.
                return Ixmezo.Datos.Sistema.CuentasContables.Get().ConsultarPorCodigo(cadena, genero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> ConsultarNombreLike(string cadena, Ixmezo.Entorno.GeneroCuentaContable genero)
        {
            try
            {
                return Ixmezo.Datos.Sistema.CuentasContables.Get().ConsultarPorNombre(cadena, genero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Código de la siguiente subcuenta de la cuenta padre: el código del padre seguido del
        /// número que sigue al último de sus hijos del largo de su nivel, con los dígitos del nivel.
        /// </summary>
        public string CodigoSugerido(int cuentaContablePadreId)
        {
            try
            {
                // This throws, and the method then fails with a NegocioException, when no account
                // has this id.
                Ixmezo.Entidades.CuentaContable padre = Consultar(cuentaContablePadreId)[0];
                // This is the child level's digit count. It is 0 when that level is undefined,
                // which removes the length filter below and adds no padding.
                int digitos = Digitos(padre.Nivel + 1);
                long ultimo = 0;

                foreach (Ixmezo.Entidades.CuentaContable hijo in ConsultarPorCuentaContablePadre(cuentaContablePadreId))
                {
                    long numero;
                    // A child whose code does not begin with the parent's code gets an empty
                    // suffix, which fails to parse and is skipped.
                    string sufijo = hijo.Codigo.StartsWith(padre.Codigo) ? hijo.Codigo.Substring(padre.Codigo.Length) : "";
                    if ((digitos == 0 || sufijo.Length == digitos) && long.TryParse(sufijo, out numero) && numero > ultimo)
                        ultimo = numero;
                }

                // Example: parent 11 at level 2, where level 3 adds 2 digits, with children 1101,
                // 1103 and 11A1. The suffixes 01 and 03 parse and A1 does not, so the result is 11
                // followed by 04, that is 1104. With no children the result is 1101. PadLeft never
                // shortens, so after 99 the suffix has three digits.
                return padre.Codigo + (ultimo + 1).ToString().PadLeft(digitos, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.CuentaContable cuentaContable)
        {
            try
            {
                // Validar can set the account's Nivel from its parent, so the object stored is the
                // checked and possibly adjusted one.
                Validar(cuentaContable);

                return Ixmezo.Datos.Sistema.CuentasContables.Get().Agregar(cuentaContable);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.CuentaContable cuentaContable)
        {
            try
            {
                Validar(cuentaContable);

                Ixmezo.Datos.Sistema.CuentasContables.Get().Modificar(cuentaContable);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int cuentaContableId)
        {
            try
            {
                Ixmezo.Datos.Sistema.CuentasContables.Get().Eliminar(cuentaContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega las cuentas de la primera tabla del archivo (columnas codigo, nombre, Genero y
        /// Tipo) cuyo tipo esté marcado, en orden de código, cada una bajo la cuenta de código más
        /// largo que empiece su código, en una sola transacción.
        /// </summary>
        public void ImportarCuentasContables(DataSet dataSet, bool activo, bool pasivo, bool patrimonio, bool ingresos, bool costos, bool gastos)
        {
            bool miInicioTransaccion = false;

            try
            {
                // Each flag adds a prefix, and a row is kept when its Tipo in upper case starts
                // with one of them, so Ingresos matches INGRESO. With no flag set every row is
                // skipped and an empty transaction is committed.
                var tipos = new List<string>();
                if (activo) tipos.Add("ACTIVO");
                if (pasivo) tipos.Add("PASIVO");
                if (patrimonio) tipos.Add("PATRIMONIO");
                if (ingresos) tipos.Add("INGRESO");
                if (costos) tipos.Add("COSTO");
                if (gastos) tipos.Add("GASTO");

                // This is checked before the transaction begins, so this case never reaches a
                // rollback.
                if (dataSet.Tables.Count == 0)
                    throw new NegocioException("Cargue un archivo de cuentas contables.");

                // Sorting by code puts a shorter code before the longer codes it begins, so a
                // parent row is stored before its children look for it.
                DataRow[] filas = dataSet.Tables[0].Select("", "codigo");

                miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                foreach (DataRow fila in filas)
                {
                    string tipo = fila["Tipo"].ToString().Trim();

                    if (!tipos.Exists(t => tipo.ToUpper().StartsWith(t)))
                        continue;

                    string codigo = fila["codigo"].ToString().Trim();
                    Ixmezo.Entidades.CuentaContable padre = null;

                    // Tries ever shorter prefixes and keeps the first one with an exact code
                    // match. For 110101 it tries 11010, 1101, 110, 11 and 1. If none matches, the
                    // account becomes a level 1 root with parent id 0.
                    for (int largo = codigo.Length - 1; largo > 0 && padre == null; largo--)
                        padre = Ixmezo.Datos.Sistema.CuentasContables.Get().Consultar(codigo.Substring(0, largo)).Find(c => c.Codigo == codigo.Substring(0, largo));

                    // The row goes through Agregar, so Validar applies. One rejected row, such as
                    // a duplicate code or a child under a detail account, ends the import and
                    // cancels the transaction this call began.
                    Agregar(new Ixmezo.Entidades.CuentaContable
                    {
                        CuentaContablePadreId = padre == null ? 0 : padre.CuentaContableId,
                        Codigo = codigo,
                        CodigoCuentaContable = codigo,
                        Nombre = fila["nombre"].ToString().Trim(),
                        Nivel = padre == null ? 1 : padre.Nivel + 1,
                        Tipo = tipo,
                        Genero = fila["Genero"].ToString().Trim(),
                        Naturaleza = "",
                        Tercero = "N",
                        CentroCosto = "N"
                    });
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
        /// Dígitos que agrega al código el nivel dado; 0 cuando el nivel no está definido.
        /// </summary>
        private int Digitos(int nivel)
        {
            // Asks for the level and keeps only an exact match on Nivel.
            Ixmezo.Entidades.NivelCuentaContable definido = Ixmezo.Datos.Async.Sistema.NivelesCuentasContables.Get().ConsultarPorNivel(nivel).Find(n => n.Nivel == nivel);

            return definido == null ? 0 : definido.Digitos;
        }

        /// <summary>
        /// Una cuenta lleva código y nombre; el código es único, empieza con el de su cuenta
        /// padre, que es de grupo, y le agrega los dígitos de su nivel, que es el del padre más uno.
        /// </summary>
        private void Validar(Ixmezo.Entidades.CuentaContable cuentaContable)
        {
            // Blank or whitespace-only text counts as missing.
            if (string.IsNullOrWhiteSpace(cuentaContable.Codigo) || string.IsNullOrWhiteSpace(cuentaContable.Nombre))
                throw new NegocioException("Ingrese el código y el nombre de la cuenta contable.");

            string codigoPadre = "";

            // Only a positive parent id has its parent checked. For a root account codigoPadre
            // stays empty and Nivel is taken as given.
            if (cuentaContable.CuentaContablePadreId > 0)
            {
                // Por la capa de datos de la transacción, que ve la cuenta padre recién agregada.
                Ixmezo.Entidades.CuentaContable padre = Ixmezo.Datos.Sistema.CuentasContables.Get().Consultar(cuentaContable.CuentaContablePadreId)[0];

                // The parent's Genero is compared in upper case, so Grupo written in any case
                // passes.
                if (!padre.Genero.ToUpper().Equals("GRUPO"))
                    throw new NegocioException("La cuenta " + padre.Codigo + " es de detalle; solo una cuenta de grupo tiene subcuentas.");

                // The code must be strictly longer than the parent's: under 11, the code 11 itself
                // is refused and 1101 is accepted.
                if (!cuentaContable.Codigo.StartsWith(padre.Codigo) || cuentaContable.Codigo.Length == padre.Codigo.Length)
                    throw new NegocioException("El código de la cuenta debe empezar con el de su cuenta padre " + padre.Codigo + ".");

                codigoPadre = padre.Codigo;
                cuentaContable.Nivel = padre.Nivel + 1;
            }

            int digitos = Digitos(cuentaContable.Nivel);

            // Example: parent 11 at level 2, where level 3 adds 2 digits. 1101 passes, while 111
            // adds only one digit and is refused. A root account must have exactly the digits of
            // its level, and an undefined level (0 digits) skips this check.
            if (digitos > 0 && cuentaContable.Codigo.Length - codigoPadre.Length != digitos)
                throw new NegocioException("Las cuentas de nivel " + cuentaContable.Nivel + " agregan " + digitos + " dígito(s) al código de su cuenta padre.");

            // The account's own id is excluded, so Modificar can keep an account's code; any other
            // account with the same code blocks the save.
            if (Ixmezo.Datos.Sistema.CuentasContables.Get().Consultar(cuentaContable.Codigo).Exists(c => c.Codigo == cuentaContable.Codigo && c.CuentaContableId != cuentaContable.CuentaContableId))
                throw new NegocioException("Ya existe una cuenta contable con el código " + cuentaContable.Codigo + ".");
        }

        /// <summary>
        /// The accounts whose full code is exactly the one given.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaContable> ConsultarCodigoCuentaContable(string codigoCuentaContable)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarPorCodigoCuentaContable(codigoCuentaContable);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
