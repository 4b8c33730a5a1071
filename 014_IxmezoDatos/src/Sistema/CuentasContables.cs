/*
 * Reads and writes chart-of-accounts records in a MySQL database through stored procedures. Each
 * public method turns its arguments into MySqlParameter objects and passes them, with a procedure
 * name, to a helper. Single balances and the suggested code go through the shared BaseDatos.Get()
 * object as a decimal or integer scalar. Row lists, inserts, updates and plain executions go
 * through a Servicios<CuentaContable> created inside the call. Parameters and helpers are built
 * anew on each call, so methods can be called in any order. Every method turns any exception into
 * a BaseDatosException carrying the original message text.
 */
namespace Ixmezo.Datos.Sistema
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Transactions;

    using MySql.Data.MySqlClient;

    using Ixmezo.Entorno;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;

    using CuentaContable = Ixmezo.Entidades.CuentaContable;

    /// <summary>
    /// Both Ixmezo.Clases and Ixmezo.Entidades are imported, so the using alias makes a bare
    /// CuentaContable here mean Ixmezo.Entidades.CuentaContable. ConsultarOrdenCodigoPorGenero and
    /// ConsultarOrdenNombrePorGenero instead spell out Clases.CuentaContable, which is a different
    /// type. Lists from those two methods cannot be mixed with lists from the other query methods
    /// without conversion.
    /// </summary>
    public class CuentasContables
    {
        /// <summary>
        /// With a private constructor, code outside the class cannot write new CuentasContables(),
        /// so outside callers obtain an instance through Get().
        /// </summary>
        private CuentasContables() { }

        /// <summary>
        /// Returns the instance exposed by Singleton&lt;CuentasContables&gt;.Instancia. The class
        /// declares no fields, so callers sharing that instance share no data through it.
        /// </summary>
        public static CuentasContables Get()
        {
            return Singleton<CuentasContables>.Instancia;
        }

        /// <summary>
        /// Returns the decimal scalar produced by the fiscal-year balance procedure for one
        /// account. Both arguments are int, and the year comes first. Passing them as (account,
        /// year) still compiles, but it sends each value under the other parameter name.
        /// </summary>
        public decimal ConsultarBalancePorEjercicio(int _EjercicioContable, int _CuentaContableId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();

                MySqlParameter _PEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);

                // Scalar results go through BaseDatos rather than Servicios, because the procedure
                // yields one value instead of entity rows. The procedure name and the two
                // parameters are passed straight through.
                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarBalancePorEjercicioContable", _PEjercicioContable, _PCuentaContableId);
            }
            catch (Exception e)
            {
                // Only the message text is copied into the new exception. The original exception
                // type and stack trace are not attached, so callers can only catch
                // BaseDatosException and read its message.
                throw new BaseDatosException(e.Message.ToString());
            }
        }

        /// <summary>
        /// Two-argument overload: it sends only the account and date to the per-date balance
        /// procedure. It does not filter by establishment, unlike the three-argument overload
        /// below.
        /// </summary>
        public decimal ConsultarBalancePorFecha(int _CuentaContableId, DateTime _Fecha)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();

                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PFecha = new MySqlParameter("_Fecha", _Fecha);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarBalancePorFecha", _PCuentaContableId, _PFecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message.ToString());
            }
        }

        /// <summary>
        /// Three-argument overload: it adds an establishment id and calls a separate
        /// per-establishment procedure. The argument order is establishment, account, date. Both
        /// leading arguments are int, so swapping them compiles without warning.
        /// </summary>
        public decimal ConsultarBalancePorFecha(int _EstablecimientoId, int _CuentaContableId, DateTime _Fecha)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();

                MySqlParameter _PEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PFecha = new MySqlParameter("_Fecha", _Fecha);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarBalancePorEstablecimientoPorFecha", _PEstablecimientoId, _PCuentaContableId, _PFecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message.ToString());
            }
        }


        /// <summary>
        /// The argument order is establishment, date, account, which differs from the
        /// three-argument ConsultarBalancePorFecha. The types differ as well, so passing the
        /// arguments in the other method's order fails to compile instead of sending wrong values.
        /// The parameters are passed to the general-balance procedure in this same order.
        /// </summary>
        public decimal ConsultarBalanceGeneralPorFecha(int _EstablecimientoId, DateTime _Fecha, int _CuentaContableId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();

                MySqlParameter _PEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _PFecha = new MySqlParameter("_Fecha", _Fecha);
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarBalanceGeneralPorEstPorFecha", _PEstablecimientoId, _PFecha, _PCuentaContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message.ToString());
            }
        }


        /// <summary>
        /// Returns the income-statement figure for one account up to a date, as a decimal scalar
        /// from its own procedure. Apart from the procedure name, it builds the same two parameters
        /// as the two-argument ConsultarBalancePorFecha.
        /// </summary>
        public decimal ConsultarConsultarEstadoResultadoPorFecha(int _CuentaContableId, DateTime _Fecha)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();

                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PFecha = new MySqlParameter("_Fecha", _Fecha);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarEstadoResultadoPorFecha", _PCuentaContableId, _PFecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message.ToString());
            }
        }

        /// <summary>
        /// The start and end dates are sent as _FechaDesde and _FechaHasta exactly as given.
        /// Nothing here checks that the start is not after the end, so that case goes to the
        /// procedure unchanged.
        /// </summary>
        public decimal ConsultarBalancePorRangoFechas(int _CuentaContableId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();

                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _PFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarBalancePorRangoFechas", _PCuentaContableId, _PFechaDesde, _PFechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message.ToString());
            }
        }


        /// <summary>
        /// Searches by code text within one genre. The enum is turned into the text the procedure
        /// receives: any value equal to GeneroCuentaContable.Grupo sends "Grupo", and every other
        /// value sends "Detalle".
        /// </summary>
        public List<CuentaContable> ConsultarPorCodigo(string cadena, GeneroCuentaContable _Genero)
        {
            try
            {
                String generoCuentaContable = "Detalle";

                // Worked cases: _Genero = Grupo changes the default and sends "Grupo". _Genero =
                // Detalle, or any other enum value, keeps the initial "Detalle".
                if (_Genero.Equals(GeneroCuentaContable.Grupo))
                {
                    generoCuentaContable = "Grupo";
                }


                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                // These two parameters are named cadena and genero, lowercase and with no leading
                // underscore. The ordering-by-genre methods use _Genero instead. Each name is sent
                // as written, so renaming one changes what the call passes.
                MySqlParameter _PCadena = new MySqlParameter("cadena", cadena);
                MySqlParameter _PGenero = new MySqlParameter("genero", generoCuentaContable);

                return _Servicios.Select("spCuentasContablesConsultarPorCodigoPorGenero", _PCadena, _PGenero);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same genre mapping as the code-search overload: Grupo sends "Grupo" and anything else
        /// sends "Detalle". The text is then sent to the name-search-by-genre procedure under
        /// cadena and genero.
        /// </summary>
        public List<CuentaContable> ConsultarPorNombre(string cadena, GeneroCuentaContable _Genero)
        {
            try
            {
                String generoCuentaContable = "Detalle";

                if (_Genero.Equals(GeneroCuentaContable.Grupo))
                {
                    generoCuentaContable = "Grupo";
                }


                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCadena = new MySqlParameter("cadena", cadena);
                MySqlParameter _PGenero = new MySqlParameter("genero", generoCuentaContable);

                return _Servicios.Select("spCuentasContablesConsultarPorNombrePorGenero", _PCadena, _PGenero);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the text under _Codigo to spCuentasContablesConsultarPorCodigo. This is the same
        /// procedure and parameter name that Consultar(string) uses, so the two methods make an
        /// identical call.
        /// </summary>
        public List<CuentaContable> ConsultarPorCodigo(string cadena)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCadena = new MySqlParameter("_Codigo", cadena);

                return _Servicios.Select("spCuentasContablesConsultarPorCodigo", _PCadena);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Also sends the text under _Codigo, but to a different procedure than ConsultarPorCodigo.
        /// The two methods can therefore return different rows for the same input.
        /// </summary>
        public List<CuentaContable> ConsultarPorCodigoCuentaContable(string cadena)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCadena = new MySqlParameter("_Codigo", cadena);

                return _Servicios.Select("spCuentasContablesConsultarPorCodigoCuentaContable", _PCadena);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Searches by name with no genre filter, sending the text under _Nombre rather than the
        /// cadena name the genre overload uses.
        /// </summary>
        public List<CuentaContable> ConsultarPorNombre(string cadena)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCadena = new MySqlParameter("_Nombre", cadena);

                return _Servicios.Select("spCuentasContablesConsultarPorNombre", _PCadena);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Takes no parameters. It returns every row the code-ordered procedure yields, as a list
        /// built by Servicios.Select.
        /// </summary>
        public List<CuentaContable> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                return _Servicios.Select("spCuentasContablesConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the level number as-is. Zero, negative and out-of-range levels are not checked
        /// here and go to the procedure unchanged.
        /// </summary>
        public List<CuentaContable> ConsultarPorNivel(int _Nivel)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PNivel = new MySqlParameter("_Nivel", _Nivel);

                return _Servicios.Select("spCuentasContablesConsultarPorNivel", _PNivel);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Lists the accounts whose parent is the given id, through its own procedure. The id is
        /// passed unchecked.
        /// </summary>
        public List<CuentaContable> ConsultarPorCuentaContablePadre(int _CuentaContablePadreId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContablePadreId = new MySqlParameter("_CuentaContablePadreId", _CuentaContablePadreId);

                return _Servicios.Select("spCuentasContablesConsultarPorCuentaContablePadre", _PCuentaContablePadreId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Name-ordered counterpart of ConsultarOrdenCodigo. It also takes no parameters.
        /// </summary>
        public List<CuentaContable> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                return _Servicios.Select("spCuentasContablesConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Uses the same Grupo-or-"Detalle" mapping as the search methods, but sends the text under
        /// _Genero. It builds Servicios&lt;Clases.CuentaContable&gt;, so its rows come back as the
        /// Clases type instead of the aliased Entidades type.
        /// </summary>
        public List<Clases.CuentaContable> ConsultarOrdenCodigoPorGenero(GeneroCuentaContable _Genero)
        {
            try
            {
                String generoCuentaContable = "Detalle";

                if (_Genero.Equals(GeneroCuentaContable.Grupo))
                {
                    generoCuentaContable = "Grupo";
                }

                Servicios<Clases.CuentaContable> _Servicios = new Servicios<Clases.CuentaContable>();
                MySqlParameter _PGenero = new MySqlParameter("_Genero", generoCuentaContable);

                return _Servicios.Select("spCuentasContablesConsultarOrdenCodigoPorGenero", _PGenero);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Name-ordered twin of ConsultarOrdenCodigoPorGenero, with the same _Genero mapping and
        /// the same Clases.CuentaContable result type.
        /// </summary>
        public List<Clases.CuentaContable> ConsultarOrdenNombrePorGenero(GeneroCuentaContable _Genero)
        {
            try
            {
                String generoCuentaContable = "Detalle";

                if (_Genero.Equals(GeneroCuentaContable.Grupo))
                {
                    generoCuentaContable = "Grupo";
                }

                Servicios<Clases.CuentaContable> _Servicios = new Servicios<Clases.CuentaContable>();
                MySqlParameter _PGenero = new MySqlParameter("_Genero", generoCuentaContable);

                return _Servicios.Select("spCuentasContablesConsultarOrdenNombrePorGenero", _PGenero);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Makes the same call as ConsultarPorCodigo(string): the same procedure, with the code
        /// sent under _Codigo.
        /// </summary>
        public List<CuentaContable> Consultar(string codigo)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCodigo = new MySqlParameter("_Codigo", codigo);

                return _Servicios.Select("spCuentasContablesConsultarPorCodigo", _PCodigo);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Even though it looks up a single id, it returns a list. Callers check the count or take
        /// the first element themselves.
        /// </summary>
        public List<CuentaContable> Consultar(int CuentaContableId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", CuentaContableId);

                return _Servicios.Select("spCuentasContablesConsultar", _PCuentaContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// No parameters are sent. The integer scalar from the suggested-code procedure is returned
        /// through BaseDatos.ExecuteScalarInteger.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spCuentasContablesConsultarCodigoSugerido");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Sends ten fields of the entity as parameters and returns whatever integer
        /// Servicios.Insert produces. It does not send CuentaContableId, Balance,
        /// FechaUltimaTransaccion or MontoUltimaTransaccion; Modificar does send all four.
        /// </summary>
        public int Agregar(CuentaContable cuentaContable)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContablePadreId = new MySqlParameter("_CuentaContablePadreId", cuentaContable.CuentaContablePadreId);
                MySqlParameter _PCodigo = new MySqlParameter("_Codigo", cuentaContable.Codigo);
                MySqlParameter _PCodigoCuentaContable = new MySqlParameter("_CodigoCuentaContable", cuentaContable.CodigoCuentaContable);
                MySqlParameter _PNombre = new MySqlParameter("_Nombre", cuentaContable.Nombre);
                MySqlParameter _PNivel = new MySqlParameter("_Nivel", cuentaContable.Nivel);
                MySqlParameter _PTipo = new MySqlParameter("_Tipo", cuentaContable.Tipo);
                MySqlParameter _PGenero = new MySqlParameter("_Genero", cuentaContable.Genero);
                MySqlParameter _PTercero = new MySqlParameter("_Tercero", cuentaContable.Tercero);
                MySqlParameter _PCentroCosto = new MySqlParameter("_CentroCosto", cuentaContable.CentroCosto);
                MySqlParameter _PNaturaleza = new MySqlParameter("_Naturaleza", cuentaContable.Naturaleza);

                // The entity object itself is passed to Insert along with the parameters, so
                // Insert can see the same instance the parameters were read from.
                return _Servicios.Insert("spCuentasContablesAgregar", cuentaContable, _PCuentaContablePadreId, _PCodigo, _PCodigoCuentaContable, _PNombre, _PNivel, _PTipo, _PGenero, _PTercero, _PCentroCosto, _PNaturaleza);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends fourteen entity fields, starting with CuentaContableId. Compared with Agregar,
        /// this adds the id, the balance and the last-transaction date and amount, so an update
        /// overwrites those values with whatever the entity currently holds.
        /// </summary>
        public void Modificar(CuentaContable cuentaContable)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", cuentaContable.CuentaContableId);
                MySqlParameter _PCuentaContablePadreId = new MySqlParameter("_CuentaContablePadreId", cuentaContable.CuentaContablePadreId);
                MySqlParameter _PCodigo = new MySqlParameter("_Codigo", cuentaContable.Codigo);
                MySqlParameter _PCodigoCuentaContable = new MySqlParameter("_CodigoCuentaContable", cuentaContable.CodigoCuentaContable);
                MySqlParameter _PNombre = new MySqlParameter("_Nombre", cuentaContable.Nombre);
                MySqlParameter _PNivel = new MySqlParameter("_Nivel", cuentaContable.Nivel);
                MySqlParameter _PTipo = new MySqlParameter("_Tipo", cuentaContable.Tipo);
                MySqlParameter _PBalance = new MySqlParameter("_Balance", cuentaContable.Balance);
                MySqlParameter _PFechaUltimaTransaccion = new MySqlParameter("_FechaUltimaTransaccion", cuentaContable.FechaUltimaTransaccion);
                MySqlParameter _PMontoUltimaTransaccion = new MySqlParameter("_MontoUltimaTransaccion", cuentaContable.MontoUltimaTransaccion);
                MySqlParameter _PGenero = new MySqlParameter("_Genero", cuentaContable.Genero);
                MySqlParameter _PTercero = new MySqlParameter("_Tercero", cuentaContable.Tercero);
                MySqlParameter _PCentroCosto = new MySqlParameter("_CentroCosto", cuentaContable.CentroCosto);
                MySqlParameter _PNaturaleza = new MySqlParameter("_Naturaleza", cuentaContable.Naturaleza);

                // The parameter order matches the construction order above. Update receives the
                // entity as well as the parameters.
                _Servicios.Update("spCuentasContablesModificar", cuentaContable, _PCuentaContableId, _PCuentaContablePadreId, _PCodigo, _PCodigoCuentaContable, _PNombre, _PNivel, _PTipo, _PBalance, _PFechaUltimaTransaccion, _PMontoUltimaTransaccion, _PGenero, _PTercero, _PCentroCosto, _PNaturaleza);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Changes only the balance of one account by sending the id and the new decimal value.
        /// Unlike Modificar, it does not pass an entity object to Update.
        /// </summary>
        public void ModificarBalance(int _CuentaContableId, decimal _Balance)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PBalance = new MySqlParameter("_Balance", _Balance);

                _Servicios.Update("spCuentasContablesModificarBalance", _PCuentaContableId, _PBalance);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Writes one text value for an account through the third-party update procedure. The
        /// method name begins with an underscore, unlike the other public methods.
        /// </summary>
        public void _ModificarTercero(int _CuentaContableId, string _Tercero)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                // Unlike the other parameters in this file, this one is named Tercero, with no
                // leading underscore. The name is sent as written, so changing it changes what the
                // procedure receives.
                MySqlParameter _PTercero = new MySqlParameter("Tercero", _Tercero);

                _Servicios.Update("spCuentasContablesModificarTercero", _PCuentaContableId, _PTercero);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same shape as ModificarBalance: an account id and one string sent under _Producto to its
        /// own update procedure.
        /// </summary>
        public void ModificarProducto(int _CuentaContableId, string _Producto)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PProducto = new MySqlParameter("_Producto", _Producto);

                _Servicios.Update("spCuentasContablesModificarProducto", _PCuentaContableId, _PProducto);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the account id and the given string under _Auxiliar to the auxiliary update
        /// procedure. A null string is passed along without any check.
        /// </summary>
        public void ModificarAuxiliar(int _CuentaContableId, string _Auxiliar)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PAuxiliar = new MySqlParameter("_Auxiliar", _Auxiliar);

                _Servicios.Update("spCuentasContablesModificarAuxiliar", _PCuentaContableId, _PAuxiliar);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the account id and the string under _CuentaCorriente to the current-account update
        /// procedure.
        /// </summary>
        public void ModificarCuentaCorriente(int _CuentaContableId, string _CuentaCorriente)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PCuentaCorriente = new MySqlParameter("_CuentaCorriente", _CuentaCorriente);

                _Servicios.Update("spCuentasContablesModificarCuentaCorriente", _PCuentaContableId, _PCuentaCorriente);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes only a balance amount and sends no account id at all. Any choice of which rows
        /// change therefore rests with the procedure.
        /// </summary>
        public void ModificarBalanceIngresosEgresos(decimal _Balance)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                // The local variable carries an account-id name, but it holds the _Balance
                // parameter, which is the only value sent.
                MySqlParameter _PCuentaContableId = new MySqlParameter("_Balance", _Balance);

                _Servicios.Update("spCuentasContablesModificarBalanceIngresosEgresos", _PCuentaContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Removes by id through Execute rather than Update. Nothing in this method checks whether
        /// the id exists.
        /// </summary>
        public void Eliminar(int cuentaContableId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", cuentaContableId);

                _Servicios.Execute("spCuentasContablesEliminar", _PCuentaContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The three-argument overload includes a period number and calls
        /// spCuentasContablesUnificar. The order is period, old account, new account. All three are
        /// int, so a swapped order compiles silently.
        /// </summary>
        public void Unificar(int _PeriodoContable, int _CuentaContableId, int _CuentaContableNuevaId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PPeriodoContable = new MySqlParameter("_PeriodoContable", _PeriodoContable);
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PCuentaContableNuevaId = new MySqlParameter("_CuentaContableNuevaId", _CuentaContableNuevaId);

                _Servicios.Execute("spCuentasContablesUnificar", _PPeriodoContable, _PCuentaContableId, _PCuentaContableNuevaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The two-argument overload calls a different procedure,
        /// spCuentasContablesUnificarParametrizaciones. Dropping the period therefore changes the
        /// operation performed, not just its scope.
        /// </summary>
        public void Unificar(int _CuentaContableId, int _CuentaContableNuevaId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PCuentaContableNuevaId = new MySqlParameter("_CuentaContableNuevaId", _CuentaContableNuevaId);

                _Servicios.Execute("spCuentasContablesUnificarParametrizaciones", _PCuentaContableId, _PCuentaContableNuevaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Merges opening balances for one fiscal year, sent as _EjercicioContableId, from the old
        /// account into the new one. Like the other merges, it takes three ints, so argument order
        /// must be kept.
        /// </summary>
        public void UnificarSaldosIniciales(int _EjercicioContableId, int _CuentaContableId, int _CuentaContableNuevaId)
        {
            try
            {
                Servicios<CuentaContable> _Servicios = new Servicios<CuentaContable>();
                MySqlParameter _PEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                MySqlParameter _PCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _PCuentaContableNuevaId = new MySqlParameter("_CuentaContableNuevaId", _CuentaContableNuevaId);

                _Servicios.Execute("spCuentasContablesUnificarSaldosIniciales", _PEjercicioContableId, _PCuentaContableId, _PCuentaContableNuevaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
