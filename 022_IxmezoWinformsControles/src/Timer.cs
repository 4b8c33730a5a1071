namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms timer with no added behaviour.
    /// </summary>
    public class Timer : System.Windows.Forms.Timer
    {
        #region Constructor
        public Timer()
            : base()
        {
        }
        #endregion
    }
}
