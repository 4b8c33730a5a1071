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
        /// Turns user wildcards into a LIKE pattern: "ab*" becomes "ab%%". A null cadena throws
        /// NullReferenceException.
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
        /// Fixed yes/no options for binding, with "S"/"N" as stored values. A new list is built on
        /// each call, so callers may modify it.
        /// </summary>
        public List<SiNo> Consultar()
        {
            List<SiNo> siNos = new List<SiNo>();

            SiNo n1 = new SiNo();
            n1.SiNoId = "S";
			n1.Nombre = "SI";
            siNos.Add(n1);

            SiNo n2 = new SiNo();
            n2.SiNoId = "N";
			n2.Nombre = "NO";
            siNos.Add(n2);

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
        /// Fixed discount types; the ID and display text are the same string.
        /// </summary>
        public List<TipoDescuento> Consultar()
        {
            List<TipoDescuento> tiposDescuento = new List<TipoDescuento>();

            TipoDescuento n1 = new TipoDescuento();
            n1.TipoDescuentoId = "Cantidad";
            n1.Nombre = "Cantidad";
            tiposDescuento.Add(n1);

            TipoDescuento n2 = new TipoDescuento();
            n2.TipoDescuentoId = "Valor";
            n2.Nombre = "Valor";
            tiposDescuento.Add(n2);

            return tiposDescuento;
        }
    }
}
