using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Subclass of the Windows Forms button that keeps the platform behaviour unchanged.
    /// </summary>
    public class Button : System.Windows.Forms.Button
    {
        #region Constructor
        public Button()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// Space in pixels left around the image and text, on every side of the button.
        /// </summary>
        public int ImagePadding
        {
            get { return this.Padding.All; }
            set { this.Padding = new Padding(value); }
        }
    }
}
