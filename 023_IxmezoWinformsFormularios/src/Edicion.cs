namespace Ixmezo.Winforms.Formularios
{
	/// <summary>
	/// Editing form of one document, shown docked or as a dialog.
	/// </summary>
	public class Edicion : Base
	{
	}
}
