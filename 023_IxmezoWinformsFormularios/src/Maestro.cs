namespace Ixmezo.Winforms.Formularios
{
	/// <summary>
	/// Form that keeps a master table, shown docked.
	/// </summary>
	public class Maestro : Base
	{
	}
}
