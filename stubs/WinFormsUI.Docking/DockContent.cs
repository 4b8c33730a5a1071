// Stand-in for the program's variant of a docking library (namespace WinFormsUI.Docking, not served
// by any registry): a form that shows as a tab of a DockPanel, or on its own as any form.
using System.Windows.Forms;

namespace WinFormsUI.Docking
{
    public class DockContent : Form, IDockContent
    {
        private string _TabText;
        private DockPanel _DockPanel;

        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
        }

        public DockContentHandler DockHandler { get; private set; }

        /// <summary>
        /// False when the form could not be set up; its callers then do not show it.
        /// </summary>
        public bool Valid { get; set; } = true;

        /// <summary>
        /// The caption of its tab; the form's Text while none is set.
        /// </summary>
        public string TabText
        {
            get { return _TabText ?? Text; }
            set
            {
                _TabText = value;
                if (Parent is TabPage)
                    Parent.Text = TabText;
            }
        }

        public DockAreas DockAreas { get; set; } = DockAreas.Float | DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom | DockAreas.Document;
        public DockState ShowHint { get; set; }
        /// <summary>
        /// Closing a docked form only takes it out of the panel, to be shown again.
        /// </summary>
        public bool HideOnClose { get; set; }
        public bool CloseButton { get; set; } = true;
        /// <summary>
        /// Shown on a right click on the form's tab.
        /// </summary>
        public ContextMenuStrip TabPageContextMenuStrip { get; set; }
        /// <summary>
        /// Where the form stands in its panel; Unknown while it is in none.
        /// </summary>
        public DockState DockState { get; private set; }

        /// <summary>
        /// The panel that shows the form; setting null takes it out.
        /// </summary>
        public DockPanel DockPanel
        {
            get { return _DockPanel; }
            set
            {
                if (value != null)
                    Show(value);
                else if (_DockPanel != null)
                {
                    _DockPanel.Quitar(this);
                    _DockPanel = null;
                    DockState = DockState.Unknown;
                }
            }
        }

        /// <summary>
        /// Shows the form at the side its ShowHint names, where DockAreas allows it, else as a document.
        /// </summary>
        public void Show(DockPanel dockPanel)
        {
            bool lado = ShowHint != DockState.Unknown && ShowHint != DockState.Document
                && DockAreas.HasFlag((DockAreas)System.Enum.Parse(typeof(DockAreas), ShowHint.ToString()));
            Show(dockPanel, lado ? ShowHint : DockState.Document);
        }

        /// <summary>
        /// Shows the form in the panel at the given place; shown again there, it becomes the active tab.
        /// </summary>
        public void Show(DockPanel dockPanel, DockState dockState)
        {
            if (dockState == DockState.Unknown)
                dockState = DockState.Document;
            if (_DockPanel != dockPanel || DockState != dockState)
            {
                DockPanel = null;
                _DockPanel = dockPanel;
                DockState = dockState;
                dockPanel.Agregar(this, dockState);
            }
            dockPanel.Activar(this);
        }

        /// <summary>
        /// The text a saved layout keeps for the form; the type name unless a form says otherwise.
        /// </summary>
        protected virtual string GetPersistString()
        {
            return GetType().ToString();
        }

        internal string PersistString
        {
            get { return GetPersistString(); }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && HideOnClose && _DockPanel != null)
            {
                e.Cancel = true;
                DockPanel = null;
            }
        }

        /// <summary>
        /// A closed form is disposed, and its tab goes with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DockPanel = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A content docked at a side of the panel, such as the main menu.
    /// </summary>
    public class ToolWindow : DockContent
    {
    }

    /// <summary>
    /// What the main window asks of a content through IDockContent.
    /// </summary>
    public class DockContentHandler
    {
        private readonly DockContent _Content;

        internal DockContentHandler(DockContent content)
        {
            _Content = content;
        }

        public string TabText
        {
            get { return _Content.TabText; }
        }

        /// <summary>
        /// True for the panel's active document.
        /// </summary>
        public bool IsActivated
        {
            get { return _Content.DockPanel != null && _Content.DockPanel.ActiveDocument == _Content; }
        }

        public void Close()
        {
            _Content.Close();
        }
    }
}
