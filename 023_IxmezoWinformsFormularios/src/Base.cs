namespace Ixmezo.Winforms.Formularios
{
	/// <summary>
	/// Base of the program's forms: shown as a tab of the main window's dock panel, or as a dialog,
	/// it hands its result back to the form that opened it.
	/// </summary>
	public class Base : WinFormsUI.Docking.DockContent
	{
		/// <summary>
		/// True when the form closed with its work accepted.
		/// </summary>
		public bool OkReturn { get; set; }

		/// <summary>
		/// What the form hands back when OkReturn is set: an id, a text, an amount or a row, as its
		/// caller reads it.
		/// </summary>
		public object ValReturn { get; set; }
	}
}
