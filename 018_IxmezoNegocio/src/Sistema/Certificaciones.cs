/*
 * Business rules for the certification catalogue, delegated to PDL.Certificaciones with no
 * establishment filter. Agregar, Modificar and Eliminar open a transaction through the
 * parameterless IniciarTransaccion, write through the data layer and confirm at the end. Before
 * writing, Agregar and Modificar look up the code through this class's Consultar(string) to keep
 * codes unique. Codes are stored exactly as given, while CodigoSugerido pads its suggestion to
 * three characters.
 */
namespace Ixmezo.Negocio.Sistema
{
	#region using

	using System;
	using System.Collections.Generic;
	using Ixmezo.Datos;
	using Ixmezo.Entidades;
    using Ixmezo.Entorno;

    using PDL = Ixmezo.Datos.Async.Sistema;

    #endregion
    public class Certificaciones
    {
		private Certificaciones() { }
		public static Certificaciones Get() { return Singleton<Certificaciones>.Instancia; }

		

        /// <summary>Devuelve el código sugerido de certificación, rellenado con 0's a la izquierda</summary>
        public string CodigoSugerido()
        {
            try
            {
                var codigoMaximo = PDL.Certificaciones.Get().CodigoSugerido();
                // Example: 12 becomes "012", and values of three or more digits are returned as
                // they are.
                return codigoMaximo.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Certificacion> ConsultarOrdenCodigo()
        {
            try
            {
                return PDL.Certificaciones.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Certificacion> ConsultarOrdenNombre()
        {
            try
            {
                return PDL.Certificaciones.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

		public List<Certificacion> Consultar(string codigo)
		{
			try
			{
				// The code is passed through unchanged, so "1" and "001" are different lookups.
				return PDL.Certificaciones.Get().ConsultarPorCodigo(codigo);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

        public List<Certificacion> Consultar(int FincaId)
        {
            try
            {
                return PDL.Certificaciones.Get().Consultar(FincaId);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Certificacion> ConsultarTerceros(int FincaId)
        {
            try
            {
                return PDL.Certificaciones.Get().ConsultarTerceros(FincaId);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

		public int Agregar(string codigo, string nombre, string notas)
		{
			try
			{
				var tran = BaseDatos.Get().IniciarTransaccion();
				var item = new Certificacion();

				// Any existing certification with exactly this code blocks the insert.
				var items = Get().Consultar(codigo);
				if (items.Count > 0)
					throw new NegocioException("Ya existe un registro guardado con el código " + codigo);

                item.Codigo = codigo;
                item.Nombre = nombre;
                item.Notas = notas;


                // The int from the data layer is returned only after the transaction is confirmed.
                int provinciaId = PDL.Certificaciones.Get().Agregar(item);

				BaseDatos.Get().ConfirmarTransaccion(tran);
                return provinciaId;
            }
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Modificar(int idFinca, string codigo, string nombre, string notas)
		{
			try
			{
				var tran = BaseDatos.Get().IniciarTransaccion();

				var itemsPorCodigo = Get().Consultar(codigo);
				var item = Get().Consultar(idFinca);

				// Two or more certifications with one code count as inconsistent data and stop the
				// update.
				if (itemsPorCodigo.Count > 1)
					throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + itemsPorCodigo.Count + " o más registros");

				if (itemsPorCodigo.Count == 1)
				{
					// A single match passes only when it is the certification fetched by idFinca;
					// otherwise the code belongs to another record.
					if (itemsPorCodigo[0].CertificacionId != item[0].CertificacionId)
						throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
				}

                //Actualización
                item[0].Codigo = codigo;
                // Only code, name and notes change on the fetched record before it is written
                // back.
                item[0].Nombre = nombre;
                item[0].Notas = notas;

                PDL.Certificaciones.Get().Modificar(item[0]);

				BaseDatos.Get().ConfirmarTransaccion(tran);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Eliminar(int provinciaId)
		{
			try
			{
				var tran = BaseDatos.Get().IniciarTransaccion();

				// Deletes by the given id with no prior lookup.
				PDL.Certificaciones.Get().Eliminar(provinciaId);

				BaseDatos.Get().ConfirmarTransaccion(tran);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
    }
}
