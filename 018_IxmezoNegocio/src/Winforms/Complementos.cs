/*
 * Small helpers grouped under the Winforms namespace: one turns user text into a pattern with %
 * wildcards, and two return fixed option lists. Each class is reached through its Get method.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Negocio.Winforms
{
    public class Cadena 
    {
        private Cadena()
        {
        }

        public static Cadena Get()
        {
            return Singleton<Cadena>.Instancia;
        }

        /// <summary>
        /// Every "*" becomes "%" and a trailing "%" is always appended, so "ab*c" yields "ab%c%"; a
        /// null argument throws at Replace.
        /// </summary>
        public string Validar(string cadena)
        {
            cadena = cadena.Replace("*", "%");
            cadena = cadena + "%";
            return cadena;
        }
    }

    public class SiNo
    {
        public string SiNoId { get; set; }
		public string Nombre { get; set; }

        private SiNo()
        {
        }

        public static SiNo Get()
        {
            return Singleton<SiNo>.Instancia;
        }

        /// <summary>
        /// A new list is built on each call, holding "S"/"SI" then "N"/"NO", so callers may change
        /// it without affecting later calls.
        /// </summary>
        public List<SiNo> Consultar()
        {
            List<SiNo> siNos = new List<SiNo>();

            SiNo si = new SiNo();
            si.SiNoId = "S";
			si.Nombre = "SI";
            siNos.Add(si);

            SiNo no = new SiNo();
            no.SiNoId = "N";
			no.Nombre = "NO";
            siNos.Add(no);

            return siNos;
        }
    }

    public class TipoDescuento
    {
        public string TipoDescuentoId { get; set; }
        public string Nombre { get; set; }

        private TipoDescuento()
        {
        }

        public static TipoDescuento Get()
        {
            return Singleton<TipoDescuento>.Instancia;
        }

        /// <summary>
        /// Returns a fresh two-item list, "Cantidad" then "Valor", in which each item's id and
        /// display name are the same string.
        /// </summary>
        public List<TipoDescuento> Consultar()
        {
            List<TipoDescuento> tiposDescuento = new List<TipoDescuento>();

            TipoDescuento porCantidad = new TipoDescuento();
            porCantidad.TipoDescuentoId = "Cantidad";
            porCantidad.Nombre = "Cantidad";
            tiposDescuento.Add(porCantidad);

            TipoDescuento porValor = new TipoDescuento();
            porValor.TipoDescuentoId = "Valor";
            porValor.Nombre = "Valor";
            tiposDescuento.Add(porValor);

            return tiposDescuento;
        }
    }
}
