/*
 * Looks up Tercero records by RUC through PDL.CatastroTributario and replaces each returned
 * record's Email with one fixed value before returning the list. Failures surface as
 * NegocioException.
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
	public class CatastroTributario
	{
		private CatastroTributario() { }
		public static CatastroTributario Get() { return Singleton<CatastroTributario>.Instancia; }
		public List<Tercero> _Consultar(string RUC)
		{
			try
			{
				var items = PDL.CatastroTributario.Get().Consultar(RUC);
				foreach (var item in items)
				{
					item.Email = "contacto@empresa.example";
				}
				return items;
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
	}
}
