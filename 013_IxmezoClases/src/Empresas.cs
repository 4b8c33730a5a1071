/*
 * Groups an Empresa with its Establecimiento and EjercicioContable lists and a BaseDatos string.
 * EmpresaId and NombreComercial are read-only pass-throughs to the current Empresa, so they change
 * whenever the Empresa property is replaced.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class Empresas
    {
        private List<Establecimiento> _Establecimientos = new List<Establecimiento>();
        public List<Establecimiento> Establecimientos
        {
            get { return _Establecimientos; }
            set { _Establecimientos = value; }
        }

        private List<EjercicioContable> _EjerciciosContables = new List<EjercicioContable>();
        public List<EjercicioContable> EjerciciosContables
        {
            get { return _EjerciciosContables; }
            set { _EjerciciosContables = value; }
        }

        private Empresa _Empresa = new Empresa();
        public Empresa Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        /// <summary>
        /// Reads through _Empresa on every call; if Empresa was set to null this getter, like
        /// NombreComercial, throws NullReferenceException.
        /// </summary>
        public int EmpresaId
        { 
            get { return _Empresa.EmpresaId; }
        }

        public String NombreComercial
        {
            get { return _Empresa.NombreComercial; }
        }

        /// <summary>
        /// Unlike the other members it starts null, so callers must handle a missing BaseDatos.
        /// </summary>
        private String _BaseDatos = null;
        public String BaseDatos
        {
            get { return _BaseDatos; }
            set { _BaseDatos = value; }
        }

    }
}
