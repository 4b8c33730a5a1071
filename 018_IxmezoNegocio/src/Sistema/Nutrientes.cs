/*
 * Read-only business access to the nutrient catalogue. Each method returns a PDL.Nutrientes list
 * unchanged, with no filter or validation, and turns any failure into a NegocioException that
 * carries only the original message.
 */
namespace Ixmezo.Negocio.Sistema
{
	#region using

	using System;
	using System.Collections.Generic;
	using Ixmezo.Datos;
	using Ixmezo.Entidades;

    using PDL = Ixmezo.Datos.Async.Sistema;

	#endregion
    public class Nutrientes
    {

        /// <summary>
        /// Instances come only from Get, which returns Singleton&lt;Nutrientes&gt;.Instancia.
        /// </summary>
        private Nutrientes() { }
        public static Nutrientes Get() { return Singleton<Nutrientes>.Instancia; }

        public List<Nutriente> ConsultarOrdenCodigo()
        {
            try
            {
                return PDL.Nutrientes.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Nutriente> ConsultarOrdenNombre()
        {
            try
            {
                return PDL.Nutrientes.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
