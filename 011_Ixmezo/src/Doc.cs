using System;
using System.IO;
using System.Windows.Forms;

namespace Ixmezo
{
    /// <summary>
    /// A document of the main window: the text of a file, kept in the dock layout as
    /// "type,file name,text".
    /// </summary>
    public class Doc : WinFormsUI.Docking.DockContent
    {
        private string _FileName = string.Empty;
        private RichTextBox rtbTexto;

        public Doc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The file shown; its text is read when it exists.
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set
            {
                _FileName = value;
                if (File.Exists(value))
                    rtbTexto.Text = File.ReadAllText(value);
            }
        }

        protected override string GetPersistString()
        {
            return GetType().ToString() + "," + FileName + "," + Text;
        }

        private void InitializeComponent()
        {
            this.rtbTexto = new RichTextBox();
            this.rtbTexto.Dock = DockStyle.Fill;
            this.Controls.Add(this.rtbTexto);
        }
    }
}
