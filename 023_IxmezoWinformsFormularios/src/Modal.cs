namespace Ixmezo.Winforms.Formularios
{
	/// <summary>
	/// Dialog form, opened with ShowDialog.
	/// </summary>
	public class Modal : Base
	{
	}
}
