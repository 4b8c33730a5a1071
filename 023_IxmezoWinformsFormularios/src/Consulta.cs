namespace Ixmezo.Winforms.Formularios
{
	/// <summary>
	/// Search form: the user picks a row and the form hands it back in ValReturn.
	/// </summary>
	public class Consulta : Base
	{
	}
}
