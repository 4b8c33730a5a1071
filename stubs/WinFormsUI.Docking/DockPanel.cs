// Stand-in for the program's variant of a docking library (namespace WinFormsUI.Docking, not served
// by any registry): the panel of the main window. Documents are the tabs of its middle; tool windows
// are the tabs of an area at one of its four sides. Its layout is saved to an XML file and read back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace WinFormsUI.Docking
{
    public class DockPanel : Panel
    {
        private readonly TabControl _Documentos = new TabControl();
        private readonly Dictionary<DockState, TabControl> _Areas = new Dictionary<DockState, TabControl>();
        // The document's menu folded into the main menu of the panel's form.
        private MenuStrip _MenuFusionado;

        public DockPanel()
        {
            _Areas[DockState.Document] = _Documentos;
            _Documentos.Dock = DockStyle.Fill;
            Controls.Add(_Documentos);
            // Added after the documents, so the sides take their room first.
            foreach (DockState lado in new[] { DockState.DockLeft, DockState.DockRight, DockState.DockTop, DockState.DockBottom })
            {
                TabControl area = new TabControl();
                area.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), lado.ToString().Substring(4));
                area.Visible = false;
                _Areas[lado] = area;
                Controls.Add(area);
            }
            foreach (TabControl area in _Areas.Values)
            {
                area.SelectedIndexChanged += (sender, e) => OnActiveContentChanged(e);
                area.MouseUp += AreaMouseUp;
            }
        }

        public event EventHandler ActiveContentChanged;

        public DocumentStyle DocumentStyle { get; set; }
        public bool ShowDocumentIcon { get; set; }
        public bool AllowEndUserDocking { get; set; } = true;
        public IDockContent ActiveAutoHideContent { get; set; }
        public bool RightToLeftLayout { get; set; }

        /// <summary>
        /// Width of the left side in pixels; the other portions likewise.
        /// </summary>
        public double DockLeftPortion
        {
            get { return _Areas[DockState.DockLeft].Width; }
            set { _Areas[DockState.DockLeft].Width = (int)value; }
        }

        public double DockRightPortion
        {
            get { return _Areas[DockState.DockRight].Width; }
            set { _Areas[DockState.DockRight].Width = (int)value; }
        }

        public double DockTopPortion
        {
            get { return _Areas[DockState.DockTop].Height; }
            set { _Areas[DockState.DockTop].Height = (int)value; }
        }

        public double DockBottomPortion
        {
            get { return _Areas[DockState.DockBottom].Height; }
            set { _Areas[DockState.DockBottom].Height = (int)value; }
        }

        /// <summary>
        /// The document whose tab is selected, or null.
        /// </summary>
        public IDockContent ActiveDocument
        {
            get { return _Documentos.SelectedTab == null ? null : (IDockContent)_Documentos.SelectedTab.Tag; }
        }

        public IEnumerable<IDockContent> Documents
        {
            get { return _Documentos.TabPages.Cast<TabPage>().Select(pagina => (IDockContent)pagina.Tag); }
        }

        public int DocumentsCount
        {
            get { return _Documentos.TabCount; }
        }

        public IDockContent[] DocumentsToArray()
        {
            return Documents.ToArray();
        }

        /// <summary>
        /// Writes each shown content, side by side and in tab order, with the place it stands.
        /// </summary>
        public void SaveAsXml(string fileName)
        {
            new XElement("DockPanel", _Areas.SelectMany(area => area.Value.TabPages.Cast<TabPage>().Select(pagina =>
                new XElement("Content",
                    new XAttribute("PersistString", ((DockContent)pagina.Tag).PersistString),
                    new XAttribute("DockState", area.Key))))).Save(fileName);
        }

        /// <summary>
        /// Shows again, where they stood, the contents of a saved layout that the callback hands back.
        /// </summary>
        public void LoadFromXml(string fileName, DeserializeDockContent deserializeContent)
        {
            foreach (XElement elemento in XDocument.Load(fileName).Root.Elements("Content"))
            {
                DockContent contenido = deserializeContent((string)elemento.Attribute("PersistString")) as DockContent;
                if (contenido != null)
                    contenido.Show(this, (DockState)Enum.Parse(typeof(DockState), (string)elemento.Attribute("DockState")));
            }
        }

        protected virtual void OnActiveContentChanged(EventArgs e)
        {
            FusionarMenu();
            ActiveContentChanged?.Invoke(this, e);
        }

        /// <summary>
        /// As MDI merging does: the active document's menu is folded into the main menu of the panel's
        /// form, and the one merged before is given back; not while that form is set up or closed.
        /// Only the active document's menu takes shortcut keys: Mono hands a key to the first enabled
        /// item that holds it in any menu of the window, so the other documents' menus are disabled.
        /// </summary>
        private void FusionarMenu()
        {
            Form ventana = FindForm();
            if (ventana == null || !ventana.IsHandleCreated || ventana.Disposing || ventana.IsDisposed || ventana.MainMenuStrip == null)
                return;
            if (_MenuFusionado != null)
                ToolStripManager.RevertMerge(ventana.MainMenuStrip, _MenuFusionado);
            Form activo = ActiveDocument as Form;
            foreach (Form documento in Documents.OfType<Form>())
                Habilitar(MenuDe(documento), documento == activo);
            _MenuFusionado = activo == null ? null : MenuDe(activo);
            if (_MenuFusionado != null)
                ToolStripManager.Merge(_MenuFusionado, ventana.MainMenuStrip);
        }

        private static MenuStrip MenuDe(Form documento)
        {
            return documento.MainMenuStrip ?? documento.Controls.OfType<MenuStrip>().FirstOrDefault();
        }

        /// <summary>
        /// Enables or disables a menu with the drop-downs of its items, on which their items' state rests.
        /// </summary>
        private static void Habilitar(ToolStrip menu, bool habilitado)
        {
            if (menu == null)
                return;
            menu.Enabled = habilitado;
            foreach (ToolStripDropDownItem item in menu.Items.OfType<ToolStripDropDownItem>().Where(i => i.HasDropDownItems))
                Habilitar(item.DropDown, habilitado);
        }

        internal void Agregar(DockContent contenido, DockState estado)
        {
            TabPage pagina = new TabPage(contenido.TabText);
            pagina.Tag = contenido;
            contenido.TopLevel = false;
            contenido.FormBorderStyle = FormBorderStyle.None;
            contenido.Dock = DockStyle.Fill;
            pagina.Controls.Add(contenido);
            _Areas[estado].TabPages.Add(pagina);
            _Areas[estado].Visible = true;
            contenido.Show();
        }

        internal void Activar(DockContent contenido)
        {
            TabPage pagina = (TabPage)contenido.Parent;
            ((TabControl)pagina.Parent).SelectedTab = pagina;
            OnActiveContentChanged(EventArgs.Empty);
        }

        internal void Quitar(DockContent contenido)
        {
            TabPage pagina = contenido.Parent as TabPage;
            TabControl area = pagina == null ? null : pagina.Parent as TabControl;
            // Nothing is left to take out while the whole panel is being disposed.
            if (area == null)
                return;
            pagina.Controls.Remove(contenido);
            area.TabPages.Remove(pagina);
            pagina.Dispose();
            // Mono leaves hidden the tab it selects in place of the one taken out.
            if (area.SelectedTab != null)
                area.SelectedTab.Show();
            // The documents keep their room when empty; a side without tabs gives it back.
            area.Visible = area == _Documentos || area.TabCount > 0;
            OnActiveContentChanged(EventArgs.Empty);
        }

        private void AreaMouseUp(object sender, MouseEventArgs e)
        {
            TabControl area = (TabControl)sender;
            for (int i = 0; i < area.TabCount; i++)
            {
                ContextMenuStrip menu = ((DockContent)area.TabPages[i].Tag).TabPageContextMenuStrip;
                if (e.Button == MouseButtons.Right && menu != null && area.GetTabRect(i).Contains(e.Location))
                    menu.Show(area, e.Location);
            }
        }
    }
}
