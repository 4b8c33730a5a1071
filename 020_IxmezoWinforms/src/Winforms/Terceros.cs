/*
 * Lets forms resolve one third party from typed text. Each public Buscar method passes a fixed
 * orden code to a BuscarTercero resolver. The resolver caps the text at ten characters plus "%",
 * then calls a Buscar dispatcher that turns wildcards into LIKE patterns and calls the Sistema
 * business layer. The match count decides the outcome: one row is returned, several open a
 * chooser, and an identification with no match can fall back to the SRI and civil registries.
 * Depending on the overload, registry data comes back either saved through frmEdicionTercero or
 * unsaved. One overload temporarily swaps the global Variables.BaseDatos, and every failure is
 * rethrown as NegocioException.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos.Sistema;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using System.Windows.Forms;
using Ixmezo.Utilitarios;
using Ixmezo.Clases;
using Ixmezo.Winforms.Sistema;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// Winforms-side lookup of third parties. Queries go through the Sistema business layer; when
    /// an identification is not on file it can fall back to the tax authority and civil registry
    /// and open modal dialogs, so it must run on the UI thread.
    /// </summary>
    public class Terceros
    {
        /// <summary>
        /// Private, so callers use Get and the shared Singleton instance.
        /// </summary>
        private Terceros() { }

        public static Terceros Get()
        {
            return Singleton<Terceros>.Instancia;
        }

        /// <summary>
        /// Dispatches on orden: 0 ID, 1 code, 2 identification, 3 name, 4 trade name, 5 contact, 8
        /// employee code. Any other value returns an empty list. For orden 0, cadbus must parse as
        /// an integer, otherwise Convert.ToInt32 throws.
        /// </summary>
        private static List<Ixmezo.Entidades.Tercero> Buscar(int orden, TipoTercero tipo, string cadbus)
        {
            var resultado = new List<Ixmezo.Entidades.Tercero>();
            try
            {
                // Every "*" becomes a SQL LIKE "%" and a trailing "%" is added, so "ab*c" becomes
                // "ab%c%". Callers that already appended "%" end up with "%%", which matches the
                // same rows.
                if (orden != 0)
                {
                    cadbus = cadbus + "*";
                    cadbus = cadbus.Replace("*", "%");
                }

                // The branches are separate if statements, but orden equals one value, so at most
                // one query runs.
                if (orden.Equals(0))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarId(Convert.ToInt32(cadbus));
                }

                if (orden.Equals(1))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoLike(tipo, cadbus);
                }

                if (orden.Equals(2))
                {
                    // Only the first 10 characters of an identification are compared. Longer
                    // values, such as an ID with a "001" establishment suffix, still match the
                    // base number.
                    if (cadbus.Length > 10)
                    {
                        // Traced from a resolver: "1790012345001" arrives as "1790012345%", the
                        // wildcard step makes it "1790012345%%" (12 characters), and this cut
                        // gives back "1790012345%".
                        cadbus = cadbus.Substring(0, 10) + "%";
                    }
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(tipo, cadbus);

                }

                if (orden.Equals(3))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarNombreLike(tipo, cadbus);
                }

                if (orden.Equals(4))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarNombreComercialLike(tipo, cadbus);
                }

                if (orden.Equals(5))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarContactoLike(tipo, cadbus);
                }

                if (orden.Equals(8))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoEmpleadoLike(cadbus);
                }
                
                return resultado;
            }
            catch (Exception ex)
            {
                // Only the message survives the rewrap.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first match for the ID, or null when none exists.
        /// </summary>
        public Tercero BuscarId(int id)
        {
            try
            {
                // Goes straight to Consultar by ID, with no pattern and no dialogs.
                List<Tercero> result = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(id);
                if (result.Count > 0)
                {
                    return result[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarCodigoLike(TipoTercero tipo, string codigo)
        {
            try
            {
                // Every public wrapper passes a fixed orden and rethrows. A NegocioException from
                // the resolver is therefore wrapped again, keeping only its message.
                return BuscarTercero(1, tipo, codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarIdentificacionLike(TipoTercero tipo, string identificacion)
        {
            try
            {
                return BuscarTercero(2, tipo, identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public Tercero BuscarIdentificacionLike(TipoTercero tipo, string identificacion,Tercero terceroNuevo)
        {
            try
            {
                // Routes to the overload that returns SRI or civil registry rows unsaved, without
                // opening the edit dialog.
                return BuscarTercero(2, tipo, identificacion, terceroNuevo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarIdentificacionLike(string identificacion, string baseDatos)
        {
            try
            {
                // Routes to the overload that searches the database named by baseDatos and copies
                // the pick into the current one.
                return BuscarTercero(2, identificacion, baseDatos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarNombreLike(string nombre, string baseDatos)
        {
            try
            {
                // Name search in another database. It goes through the same database-swapping
                // resolver as the identification search above.
                return BuscarTercero(3, nombre, baseDatos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarNombreLike(TipoTercero tipo, string nombre)
        {
            try
            {
                return BuscarTercero(3, tipo, nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarNombreComercialLike(TipoTercero tipo, string nombre)
        {
            try
            {
                return BuscarTercero(4, tipo, nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarContactoLike(TipoTercero tipo, string contacto)
        {
            try
            {
                return BuscarTercero(5, tipo, contacto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Resolves a single third party for the given tipo. One match is returned directly.
        /// Several matches open a chooser. For identification (orden 2) with no match, it offers to
        /// import from the SRI registry and then the civil registry. Returns null on cancel or when
        /// nothing is found.
        /// </summary>
        private static Tercero BuscarTercero(int orden, TipoTercero tipo, string cadbus)
        {
            try
            {
                // The original text is kept because the chooser and the registry lookups use it,
                // while only the local search uses the capped cadbus2.
                string cadbus2 = cadbus;

                // Caps the search at 10 characters plus "%", so "1790012345001" becomes
                // "1790012345%".
                if (cadbus2.Length > 10)
                {
                    cadbus2 = cadbus2.Substring(0, 10) + "%";
                }
                else
                {
                    // Short text only gets "%" appended: "ana" becomes "ana%", and the dispatcher
                    // then makes it "ana%%".
                    cadbus2 = cadbus2 + "%";
                }

                List<Tercero> result = Buscar(orden, tipo, cadbus2);
                // terc is overwritten by whichever branch below applies. If none applies, this new
                // object reaches the TerceroId check at the end.
                Tercero terc = new Tercero();
                if (result.Count.Equals(0) && orden == 2)
                {
                    // A blocking Yes/No prompt with Yes as the default button. Only an
                    // identification search (orden 2) with no local match reaches it.
                    string respuesta = System.Windows.Forms.MessageBox.Show("La identificación no existe en la base de datos del sistema, ¿Desea buscarlo en la base de datos del SRI? Está acción podría tardar varios segundos.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();

                    // DialogResult.ToString() gives "Yes" or "No"; "No" abandons the lookup
                    // without touching external registries.
                    if (respuesta == "No")
                    {
                        return null;
                    }
                    // The registry is queried by base number plus "001" as establishment suffix.
                    string cadena = cadbus.Substring(0, Math.Min(10, cadbus.Length)) + "001";

                    // With "0912345678" the registry is asked for "0912345678001". A
                    // five-character input such as "12345" becomes "12345001".
                    List<Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroTributario(cadena);

                    if (terceros.Count == 1)
                    {
                        MessageBox.Show("La identificación se ha encontrado en la base de datos de catastro del SRI. Se cargará la información para que pueda ser guardada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Opened in add mode with the registry row and tipo, so the user reviews
                        // and saves it before it is returned.
                        var fac = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, terceros[0],tipo);
                        fac.ShowDialog();
                        if (fac.OkReturn)
                        {
                            // The edit dialog returns the saved ID, so the record is reloaded from
                            // the database, not taken from the registry data.
                            terc = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(Convert.ToInt32(fac.ValReturn))[0];
                        }
                        else
                        {
                            // Cancelling the edit returns null, even though the registry found the
                            // identification.
                            terc = null;
                        }
                    }

                    // Several establishments: the user picks one first, then edits and saves it.
                    if (terceros.Count > 1)
                    {
                        MessageBox.Show("La identificación se ha encontrado en la base de datos de catastro del SRI pero tiene varios establecimientos. Se cargará la información para que pueda ser seleccionada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // frmConsultaTerceros lists the given registry rows without querying
                        // again. Its ValReturn is a Tercero object, which is why it is cast below.
                        var cons = new frmConsultaTerceros(terceros,tipo);
                        cons.ShowDialog();

                        if (cons.OkReturn)
                        {
                            // Only the chosen establishment is opened for editing and saving.
                            var ed = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, (Tercero)cons.ValReturn,tipo);
                            ed.ShowDialog();

                            if (ed.OkReturn)
                            {
                                terc = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(Convert.ToInt32(ed.ValReturn))[0];
                            }
                            else
                            {
                                terc = null;
                            }
                        }
                        else
                        {
                            // Cancelling the establishment chooser returns null without trying the
                            // civil registry.
                            terc = null;
                        }
                    }

                    // Falls back to the civil registry only when SRI returned nothing, and queries
                    // it with the bare 10-character number.
                    if (terceros.Count == 0)
                    {
                        // The SRI suffix is dropped: "0912345678001" becomes "0912345678".
                        cadena = cadbus.Substring(0, Math.Min(10, cadbus.Length));
                        // terceros is replaced here, but the SRI count checks above have already
                        // run, so this new list cannot re-enter them.
                        terceros = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroRegistroCivil(cadena);
                        if (terceros.Count > 0)
                        {
                            // A registry row with an empty name counts as not found.
                            if (!string.IsNullOrEmpty(terceros[0].Nombre))
                            {
                                MessageBox.Show("La identificación se ha encontrado en la base de datos del Registro Civil. Se cargará la información para que pueda ser guardada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Only the first civil registry row is offered, even if several
                                // came back.
                                var fac1 = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, terceros[0], tipo);
                                fac1.ShowDialog();
                                if (fac1.OkReturn)
                                {
                                    terc = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(Convert.ToInt32(fac1.ValReturn))[0];
                                }
                                else
                                {
                                    terc = null;
                                }
                            }
                            else
                            {
                                terc = null;
                            }
                        }
                        else
                        {
                            // Nothing in either registry gives null.
                            terc = null;
                        }

                    }
                }

                // result is still empty after the external branch, so these checks leave terc set
                // by that branch.
                if (result.Count == 1)
                {
                    // A single local match is returned as it is, with no dialog.
                    terc = result[0];
                }

                if (result.Count > 1)
                {
                    // Unlike frmConsultaTerceros, this chooser gets the original text and tipo,
                    // runs its own search and returns an ID. The ID is reloaded here through the
                    // Negocio layer, while the saved registry records above are reloaded through
                    // the Datos layer.
                    var cons = new frmConsultaTercero(orden, cadbus, tipo);
                    cons.ShowDialog();

                    if (cons.OkReturn)
                    {
                        terc = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(Convert.ToInt32(cons.ValReturn))[0];
                    }
                    else
                    {
                        // Cancelling the chooser gives null.
                        terc = null;
                    }
                }

                // A third party with TerceroId 0 is treated as not found. This also covers a
                // non-identification search with no match, whose empty new Tercero would otherwise
                // be returned.
                if (terc != null)
                {
                    if (terc.TerceroId == 0)
                    {
                        terc = null;
                    }
                }

                return terc;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Variant that returns registry data unsaved: SRI or civil registry rows come back as
        /// Tercero objects without opening the edit dialog. terceroNuevo is not read.
        /// </summary>
        private static Tercero BuscarTercero(int orden, TipoTercero tipo, string cadbus, Tercero terceroNuevo)
        {
            try
            {
                // Capped exactly as in the resolver above, so "1790012345001" is searched as
                // "1790012345%".
                string cadbus2 = cadbus;

                if (cadbus2.Length > 10)
                {
                    cadbus2 = cadbus2.Substring(0, 10) + "%";
                }
                else
                {
                    cadbus2 = cadbus2 + "%";
                }
                Tercero res = new Tercero();
                // res starts as null, so any path that finds or picks nothing returns null and not
                // an empty Tercero.
                res = null;

                List<Tercero> result = Buscar(orden, tipo, cadbus2);
                string respuesta = "";
                // One local match returns at once, skipping every prompt.
                if (result.Count == 1)
                {
                    res = result[0];
                    return res;
                }

                if (result.Count > 1)
                {
                    // Cancelling the chooser falls through. With orden 2 that means the SRI and
                    // civil registry prompts are still offered.
                    var cons = new frmConsultaTercero(orden, cadbus);
                    // Here the chooser is built without tipo, unlike in the resolver above.
                    cons.ShowDialog();

                    if (cons.OkReturn)
                    {
                        res = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(Convert.ToInt32(cons.ValReturn))[0];
                        return res;
                    }
                }

                if (result.Count == 1)
                {
                    res = result[0];
                    return res;
                }

                // Unlike the overload above, the SRI prompt is also reached after a cancelled
                // multi-match chooser. The "not found" message is shown only when there were zero
                // local matches.
                if (orden == 2)
                {
                    if (result.Count == 0)
                    {
                        MessageBox.Show("La identificación NO se ha encontrado en la base de datos del sistema. Haga clic en el botón [Aceptar] para ver más opciones.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    bool exi = false;

                    // This prompt tests for "Yes" where the resolver above tests for "No". With
                    // YesNo buttons both forms split the same two answers.
                    respuesta = System.Windows.Forms.MessageBox.Show("¿Desea buscar la identificación en la base de datos del SRI? Está acción podría tardar varios segundos.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();

                    if (respuesta == "Yes")
                    {
                        // Same suffix rule as above: the first ten characters plus "001".
                        string cadena = cadbus.Substring(0, Math.Min(10, cadbus.Length)) + "001";
                        List<Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroTributario(cadena);

                        if (terceros.Count == 1)
                        {
                            MessageBox.Show("La identificación se ha encontrado en la base de datos de catastro del SRI. Se cargará la información para que pueda ser guardada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            exi = true;
                            // The SRI row is returned as loaded from the registry. Storing it is
                            // left to the caller.
                            res = terceros[0];
                            return res;
                        }
                        if (terceros.Count > 1)
                        {
                            MessageBox.Show("La identificación se ha encontrado en la base de datos de catastro del SRI pero tiene varios establecimientos. Se cargará la información para que pueda ser seleccionada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The chooser shows the registry rows with the caller's tipo, and its
                            // ValReturn is cast to Tercero.
                            var cons = new frmConsultaTerceros(terceros, tipo);
                            cons.ShowDialog();

                            if (cons.OkReturn)
                            {
                                exi = true;
                                res= (Tercero)cons.ValReturn;
                                return res;
                            }
                        }
                    }
                    // The civil registry is offered whenever SRI produced no pick: declined,
                    // empty, or chooser cancelled.
                    if (!exi)
                    {
                        // A No here ends the lookup with null.
                        respuesta = System.Windows.Forms.MessageBox.Show("¿Desea buscar la identificación en la base de datos del Registro Civil? Está acción podría tardar varios segundos.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();
                        if (respuesta == "Yes")
                        {
                            // The civil registry is asked for the bare number, with no "001".
                            string cadena = cadbus.Substring(0, Math.Min(10, cadbus.Length));

                            List<Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroRegistroCivil(cadena);

                            if (terceros.Count >0 )
                            {
                                MessageBox.Show("La identificación se ha encontrado en la base de datos del Registro Civil. Se cargará la información para que pueda ser guardada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Unlike the resolver above, no empty-name check is made, so the
                                // first row is returned whatever its Nombre.
                                res = terceros[0];
                                return res;
                            }
                        }
                    }
                }

                // Every assignment to res above is followed by a return, so the value returned
                // here is null.
                return res;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        /// <summary>
        /// Searches another database by temporarily swapping the global Variables.BaseDatos. Every
        /// exit path must restore baseDatosTemp, or later queries across the application hit the
        /// wrong database.
        /// </summary>
        private static Tercero BuscarTercero(int orden, string cadbus, string baseDatos)
        {
            // Captured before the try so that the catch block can restore it as well.
            string baseDatosTemp = Variables.BaseDatos;
            try
            {
                // From here, the local search and the chooser below read the database named by
                // baseDatos.
                Variables.BaseDatos = baseDatos;


                string cadbus2 = cadbus;

                if (cadbus2.Length > 10)
                {
                    cadbus2 = cadbus2.Substring(0, 10) + "%";
                }
                else
                {
                    // The whole string plus "%": "ana" becomes "ana%".
                    cadbus2 = cadbus2.Substring(0, cadbus2.Length) + "%";
                }

                // The untyped dispatcher is used because this overload has no TipoTercero.
                List<Tercero> result = Buscar(orden, cadbus2);
                Tercero terc = new Tercero();
                if (result.Count > 1)
                {
                    // The chooser opens while the source database is still active, so the list and
                    // the ID it returns, and the Consultar call below, all come from baseDatos.
                    var cons = new frmConsultaTercero(orden, cadbus);
                    cons.ShowDialog();

                    if (cons.OkReturn)
                    {
                        terc = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(Convert.ToInt32(cons.ValReturn))[0];
                        // Restored before the edit dialog so the selected record is saved into the
                        // current database, not the source one.
                        Variables.BaseDatos = baseDatosTemp;
                        // Add mode without tipo. The record read from the source database is
                        // offered as a new entry for the current one.
                        var fac = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, terc);
                        fac.ShowDialog();
                        if (fac.OkReturn)
                        {
                            // The saved copy is reloaded by its new ID from the restored database.
                            terc = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(Convert.ToInt32(fac.ValReturn))[0];
                        }
                        else
                        {
                            terc = null;
                        }
                    }
                    else
                    {
                        // A cancelled chooser also restores the database before returning null.
                        Variables.BaseDatos = baseDatosTemp;
                        terc = null;
                    }

                }
                // Restored again here so the single-match and no-match paths also leave the
                // original database in place.
                Variables.BaseDatos = baseDatosTemp;
                if (result.Count == 1)
                {
                    Variables.BaseDatos = baseDatosTemp;
                    // A single match from the other database is opened in add mode so it can be
                    // copied into the current one. The returned ID is then read from the restored
                    // database.
                    var fac = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, result[0]);
                    // Cancelling this copy gives null, even though the other database had a match.
                    fac.ShowDialog();
                    if (fac.OkReturn)
                    {
                        terc = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(Convert.ToInt32(fac.ValReturn))[0];
                    }
                    else
                    {
                        terc = null;
                    }
                }

                // A miss in the other database returns null with no registry fallback, even for
                // identification.
                if (result.Count == 0)
                {
                    Variables.BaseDatos = baseDatosTemp;
                    terc = null;
                }
                return terc;
            }
            catch (Exception ex)
            {
                // Restores the database before rethrowing, so a failure in a query or dialog does
                // not leave the swap in place.
                Variables.BaseDatos = baseDatosTemp;
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Untyped counterpart of the dispatcher above, which also covers 6 (salesperson code) and
        /// 7 (collector code).
        /// </summary>
        private static List<Ixmezo.Entidades.Tercero> Buscar(int orden, string cadbus)
        {
            var resultado = new List<Ixmezo.Entidades.Tercero>();
            try
            {
                // Orden 0 skips the wildcard step so its text stays a plain integer for
                // Convert.ToInt32: "15" parses, while "15%" would throw.
                if (orden != 0)
                {
                    cadbus = cadbus + "*";
                    cadbus = cadbus.Replace("*", "%");
                }

                if (orden.Equals(0))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarId(Convert.ToInt32(cadbus));
                }

                if (orden.Equals(1))
                {
                    // Same LIKE queries as the typed dispatcher, but called without a TipoTercero.
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoLike(cadbus);
                }

                if (orden.Equals(2))
                {
                    if (cadbus.Length > 10)
                    {
                        cadbus = cadbus.Substring(0, 10) + "%";
                    }
                    // Identification patterns are cut to ten characters plus "%", as in the typed
                    // dispatcher.
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(cadbus);

                }

                if (orden.Equals(3))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarNombreLike(cadbus);
                }

                if (orden.Equals(4))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarNombreComercialLike(cadbus);
                }

                if (orden.Equals(5))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarContactoLike(cadbus);
                }

                if (orden.Equals(6))
                {
                    // Salesperson and collector codes (6 and 7) are dispatched only here, not in
                    // the typed dispatcher.
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoVendedorLike(cadbus);
                }

                if (orden.Equals(7))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoRecaudadorLike(cadbus);
                }

                if (orden.Equals(8))
                {
                    resultado = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoEmpleadoLike(cadbus);
                }

                return resultado;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarCodigoLike(string codigo)
        {
            try
            {
                // Each untyped wrapper goes through the two-argument resolver. For identification,
                // that resolver can return unsaved SRI or civil registry data.
                return BuscarTercero(1, codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarIdentificacionLike(string identificacion)
        {
            try
            {
                return BuscarTercero(2, identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarNombreLike(string nombre)
        {
            try
            {
                return BuscarTercero(3, nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarNombreComercialLike(string nombre)
        {
            try
            {
                return BuscarTercero(4, nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarContactoLike(string contacto)
        {
            try
            {
                return BuscarTercero(5, contacto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarCodigoVendedorLike(string codigo)
        {
            try
            {
                // Orden 6 selects the salesperson-code query in the untyped dispatcher.
                return BuscarTercero(6, codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarCodigoEmpleadoLike(string codigo)
        {
            try
            {
                // Orden 8 is the employee-code query, which both dispatchers call without a type.
                return BuscarTercero(8, codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Tercero BuscarCodigoRecaudadorLike(string codigo)
        {
            try
            {
                // Orden 7 selects the collector-code query.
                return BuscarTercero(7, codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Untyped resolver. Returns registry data unsaved, like the terceroNuevo variant. Unlike
        /// the typed resolver, it also rejects negative TerceroId values.
        /// </summary>
        private static Tercero BuscarTercero(int orden, string cadbus)
        {
            try
            {
                string cadbus2 = cadbus;

                if (cadbus2.Length > 10)
                {
                    cadbus2 = cadbus2.Substring(0, 10) + "%";
                }
                else
                {
                    // Substring(0, Length) copies the whole string, so this simply appends "%".
                    cadbus2 = cadbus.Substring(0, cadbus.Length) + "%";
                }

                // A name such as "ana" reaches the query as "ana%%", and an identification longer
                // than ten characters as its first ten digits plus "%".
                List<Tercero> result = Buscar(orden, cadbus2);
                // Kept as a fresh object unless a branch below replaces it and returns. Only a
                // fall-through reaches the TerceroId check.
                Tercero terc = new Tercero();
                string respuesta = "";
                if (result.Count == 1)
                {
                    terc = result[0];
                    return terc;
                }
                if (result.Count > 1)
                {
                    // The chooser gets the original text and no type, and returns an ID that is
                    // reloaded through the Negocio layer.
                    var cons = new frmConsultaTercero(orden, cadbus);
                    cons.ShowDialog();

                    if (cons.OkReturn)
                    {
                        terc = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(Convert.ToInt32(cons.ValReturn))[0];
                        return terc;
                    }

                }

                if (result.Count == 1)
                {
                    terc = result[0];
                    return terc;

                }

                // The identification fallback follows the same prompts as the terceroNuevo
                // variant: not-found notice, SRI, then the civil registry.
                if (orden == 2)
                {
                    if (result.Count == 0)
                    {
                        MessageBox.Show("La identificación NO se ha encontrado en la base de datos del sistema. Haga clic en el botón [Aceptar] para ver más opciones.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    bool exi = false;

                    respuesta = System.Windows.Forms.MessageBox.Show("¿Desea buscar la identificación en la base de datos del SRI? Está acción podría tardar varios segundos.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();

                    if (respuesta == "Yes")
                    {
                        // Example: "0912345678" is sent to the SRI query as "0912345678001".
                        string cadena = cadbus.Substring(0, Math.Min(10, cadbus.Length)) + "001";

                        List<Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroTributario(cadena);

                        if (terceros.Count == 1)
                        {
                            MessageBox.Show("La identificación se ha encontrado en la base de datos de catastro del SRI. Se cargará la información para que pueda ser guardada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            exi = true;
                            terc = terceros[0];
                            return terc;
                        }

                        if (terceros.Count > 1)
                        {
                            MessageBox.Show("La identificación se ha encontrado en la base de datos de catastro del SRI pero tiene varios establecimientos. Se cargará la información para que pueda ser seleccionada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The registry chooser is built without a type here. Its ValReturn is
                            // a Tercero and is returned without saving.
                            var cons = new frmConsultaTerceros(terceros);
                            cons.ShowDialog();

                            if (cons.OkReturn)
                            {
                                exi = true;
                                terc = (Tercero)cons.ValReturn;
                                return terc;

                            }
                        }
                    }

                    if (!exi)
                    {
                        respuesta = System.Windows.Forms.MessageBox.Show("¿Desea buscar la identificación en la base de datos del Registro Civil? Está acción podría tardar varios segundos.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();
                        if (respuesta == "Yes")
                        {
                            // The civil registry gets only the base ten characters.
                            string cadena = cadbus.Substring(0, Math.Min(10, cadbus.Length));

                            List<Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroRegistroCivil(cadena);

                            if (terceros.Count > 0)
                            {
                                MessageBox.Show("La identificación se ha encontrado en la base de datos del Registro Civil. Se cargará la información para que pueda ser guardada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // The first civil registry row is returned unsaved, with no check
                                // on its name.
                                terc = terceros[0];
                                return terc;
                            }
                        }
                    }

                }
                // A registry Tercero that was never saved probably has ID 0 and would be nulled
                // here. The returns above exit before reaching this check.
                if (terc != null)
                {
                    if (terc.TerceroId <= 0)
                    {
                        terc = null;
                    }
                }

                // On a fall-through, terc is still the object created above, so the result depends
                // on that object's TerceroId: an ID of 0 or less gives null.
                return terc;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
