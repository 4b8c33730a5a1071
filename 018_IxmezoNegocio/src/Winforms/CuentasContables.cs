using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// Retorna la información relacionada con la o las Cuentas Contables.
    /// </summary>
    public class CuentasContables
    {
        /// <summary>
        /// Retorna la información relacionada con la o las Cuentas Contables.
        /// </summary>
        private CuentasContables()
        {
        }

        public static CuentasContables Get()
        {
            return Singleton<CuentasContables>.Instancia;
        }

        /// <summary>
        /// Retorna una Cuenta Contable por su Id.
        /// </summary>
        /// <param name="id">Id de la Cuenta Contable.</param>       
        /// <returns></returns>
        public CuentaContable BuscarId(int id)
        {
            try
            {
                // Consultar returns a list. Indexing [0] throws when no account has this id, and
                // that surfaces as NegocioException.
                return Sistema.CuentasContables.Get().Consultar(id)[0];
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        ///     Buscar(orden int, cadbus string) List de CuentaContable
        /// </summary>
        /// <remarks>
        ///     Retorna una Lista con los objetos CuentaContable que corresponden a la busqueda. 
        ///     orden = 0 (Id) , 1 (codigo)  , 2 (nombre)
        /// </remarks>
        /// <param name="orden">Orden del Buscar.</param>
        /// <param name="cadbus">Cadeba de Busqueda.</param>
        /// <returns></returns>
        private static List<CuentaContable> Buscar(int orden, string cadbus)
        {
            // For orden 0, cadbus is parsed as an integer id, so non-numeric text throws. For 1
            // and 2, a "*" is appended and every "*" becomes "%", which supports user wildcards
            // plus an implicit trailing one: "11*01" becomes "11%01%". Any other orden returns the
            // empty list.
            List<CuentaContable> lstAux = new List<CuentaContable>();

            try
            {
                if (!(orden.Equals(0)))
                {
                    cadbus += "*";
                    cadbus = cadbus.Replace("*", "%");
                }

                if (orden.Equals(0))
                {
                    lstAux = Datos.Sistema.CuentasContables.Get().Consultar(Convert.ToInt32(cadbus));
                }

                if (orden.Equals(1))
                {
                    lstAux = Datos.Sistema.CuentasContables.Get().ConsultarPorCodigo(cadbus);
                }

                if (orden.Equals(2))
                {
                    lstAux = Datos.Sistema.CuentasContables.Get().ConsultarPorNombre(cadbus);
                }
                
                return (lstAux);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        ///     Buscar(orden int, cadbus string, genero GeneroCuentaContable) List de CuentaContable
        /// </summary>
        /// <remarks>
        ///     Retorna una Lista con los objetos CuentaContable que corresponden a la busqueda. 
        ///     orden = 0 (Id) , 1 (codigo)  , 2 (nombre)
        /// </remarks>
        /// <param name="orden">Orden del Buscar.</param>
        /// <param name="cadbus">Cadeba de Busqueda.</param>
        /// <param name="genero">Género de la Cuenta Contable.</param>
        /// <returns></returns>
        private static List<CuentaContable> Buscar(int orden, string cadbus, GeneroCuentaContable genero)
        {
            List<CuentaContable> lstAux = new List<CuentaContable>();

            try
            {
                if (!(orden.Equals(0)))
                {
                    cadbus += "*";
                    cadbus = cadbus.Replace("*", "%");
                }

                if (orden.Equals(0))
                {
                    // The id lookup ignores genero; only the code and name searches filter by it.
                    lstAux = Datos.Sistema.CuentasContables.Get().Consultar(Convert.ToInt32(cadbus));
                }

                if (orden.Equals(1))
                {
                    lstAux = Datos.Sistema.CuentasContables.Get().ConsultarPorCodigo(cadbus, genero);
                }

                if (orden.Equals(2))
                {
                    lstAux = Datos.Sistema.CuentasContables.Get().ConsultarPorNombre(cadbus, genero);
                }
                
                return (lstAux);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Busca una Cuenta Contable por codigo.
        /// </summary>
        /// <param name="codigo">Código de la Cuenta Contable.</param>
        /// <returns></returns>
        public CuentaContable BuscarCodigoLike(string codigo)
        {
            try
            {
                // Here orden 1 means search by code and orden 2 by name, matching the values
                // Buscar handles.
                return BuscarCuentaContable(1, codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Busca una Cuenta Contable por nombre.
        /// </summary>
        /// <param name="nombre">Nombre de la Cuenta Contable.</param>
        /// <returns></returns>
        public CuentaContable BuscarNombreLike(string nombre)
        {
            try
            {
                return BuscarCuentaContable(2, nombre);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Busca una Cuenta Contable por codigo.
        /// </summary>
        /// <param name="codigo">Código de la Cuenta Contable.</param>
        /// <param name="genero">Género de la Cuenta Contable.</param>
        /// <returns></returns>
        public CuentaContable BuscarCodigoLike(string codigo, GeneroCuentaContable genero)
        {
            try
            {
                return BuscarCuentaContable(1, codigo, genero);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Busca una Cuenta Contable por nombre.
        /// </summary>
        /// <param name="nombre">Nombre de la Cuenta Contable.</param>
        /// <param name="genero">Género de la Cuenta Contable.</param>
        /// <returns></returns>
        public CuentaContable BuscarNombreLike(string nombre, GeneroCuentaContable genero)
        {
            try
            {
                return BuscarCuentaContable(2, nombre, genero);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        ///   BuscarCuentaContable(orden int, cadbus string) CuentaContable Objeto.
        /// </summary>
        /// <remarks>
        ///   Si solo se encuentra un registro lo retorna, en caso contrario abre una ventana de usuario para que 
        ///   el usuario escoja el regitro a utilizar.
        /// </remarks> 
        /// <param name="orden">Orden del Buscar.</param>
        /// <param name="cadbus">Cadeba de Busqueda.</param>
        /// <returns></returns>
        private static CuentaContable BuscarCuentaContable(int orden, string cadbus)
        {
            // Exactly one match is returned without asking. Zero or several matches open the
            // selection dialog instead. The dialog receives cadbus as typed, because the wildcard
            // rewrite in Buscar changed only its own copy of the string.
            try
            {
                List<CuentaContable> lst = Buscar(orden, cadbus);
                CuentaContable auxc;

                if (lst.Count.Equals(0) || lst.Count > 1)
                {
                    using (frmConsultaCuentasContable frm = new frmConsultaCuentasContable(orden, cadbus))
                    {
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            // The dialog returns only the chosen id, so the full record is queried
                            // again; a non-numeric value would throw here.
                            auxc = Datos.Sistema.CuentasContables.Get().Consultar(Convert.ToInt32(frm.ValReturn))[0];
                        }
                        else
                        {
                            // A cancelled dialog yields a new empty CuentaContable, never null.
                            // Callers have to detect cancellation from its fields, not by a null
                            // check.
                            auxc = new CuentaContable();
                        }
                    }
                }
                else
                {
                    auxc = lst[0];
                }

                return (auxc);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        ///   BuscarCuentaContable(orden int, cadbus string, genero GeneroCuentaContable) CuentaContable Objeto.
        /// </summary>
        /// <remarks>
        ///   Si solo se encuentra un registro lo retorna, en caso contrario abre una ventana de usuario para que 
        ///   el usuario escoja el regitro a utilizar.
        /// </remarks> 
        /// <param name="orden">Orden del Buscar.</param>
        /// <param name="cadbus">Cadeba de Busqueda.</param>
        /// <param name="genero">Género de la Cuenta Contable.</param>
        /// <returns></returns>
        private static CuentaContable BuscarCuentaContable(int orden, string cadbus, GeneroCuentaContable genero)
        {
            try
            {
                List<CuentaContable> lst = Buscar(orden, cadbus, genero);
                CuentaContable auxc;

                if (lst.Count.Equals(0) || lst.Count > 1)
                {
                    // Passes genero on so the dialog can apply the same filter as the search that
                    // found no single match.
                    frmConsultaCuentasContable frm = new frmConsultaCuentasContable(orden, cadbus, genero);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        auxc = Datos.Sistema.CuentasContables.Get().Consultar(Convert.ToInt32(frm.ValReturn))[0];
                    }
                    else
                    {
                        auxc = new CuentaContable();
                    }
                    frm.Dispose();
                }
                else
                {
                    auxc = lst[0];
                }

                return (auxc);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
