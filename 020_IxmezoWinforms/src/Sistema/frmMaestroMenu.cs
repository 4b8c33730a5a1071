/*
 * Shows and edits the menu tree of the module picked in a combo box. ConsultarModulos binds the
 * combo to Menus.Get().ConsultarModulos(). cboModulos_SelectedIndexChanged is the single refresh
 * path: it rebuilds a two-level tree with option groups as roots and their options as children,
 * then expands it. Add, modify, duplicate and delete act on the selected node, through edit
 * dialogs or Menus calls, and after a change they call that handler again to redraw.
 * cboModulos.Tag is shared state that tells the handler whether the combo binding is ready. Every
 * action catches its own exceptions and shows the message in a box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Sistema;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
	/// <summary>
	/// Keeps no data copies of the menu; the tree nodes and the combo binding are its working
	/// state, and every node's Tag carries the MenuId that the actions send to Menus or the edit
	/// forms.
	/// </summary>
	public class frmMaestroMenu : Maestro
	{
		private DataSet Ods0;

		private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;

		/// <summary>
		/// Level 0 nodes are option groups and level 1 nodes are their options; each Tag holds the
		/// item's MenuId as an int, which the handlers read back with Convert.ToInt32.
		/// </summary>
		private Ixmezo.Winforms.Controles.TreeView otrv;

		private Ixmezo.Winforms.Controles.TextBox txtNombre;

		private Ixmezo.Winforms.Controles.ComboBox cboModulos;

		private Ixmezo.Winforms.Controles.Button btnAgregarMódulo;

		private Ixmezo.Winforms.Controles.Button btnActualizar;

		private Ixmezo.Winforms.Controles.Button btnEliminar;

		private Ixmezo.Winforms.Controles.GroupBox groupBox2;

		private ToolStripMenuItem mnuEliminar;

		private ImageList imglist;

		private Ixmezo.Winforms.Controles.Button btnImportar;

		private Ixmezo.Winforms.Controles.Button btnExportar;

		private FolderBrowserDialog FolderBrowserDialog;

		private OpenFileDialog odlgFile;

		private ToolStripMenuItem mnuDuplicar;

		private ToolStripMenuItem mnuModificar;

		/// <summary>
		/// When checked, each option's permission code is appended to its label; changing it
		/// rebuilds the tree.
		/// </summary>
		private Ixmezo.Winforms.Controles.CheckBox chkPermisos;

		/// <summary>
		/// When checked, each option's code is appended to its label; changing it rebuilds the
		/// tree.
		/// </summary>
		private Ixmezo.Winforms.Controles.CheckBox chkMostrarCodigo;

		private Ixmezo.Winforms.Controles.Button btnAgregarGrupoOpciones;

		private ToolStripMenuItem mnuAgregar;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The order matters: the controls must exist before binding, and binding must finish
		/// before the first tree load.
		/// </summary>
		public frmMaestroMenu()
		{
			this.InitializeComponent();
			this.ConsultarModulos();
			// The binding ran while cboModulos.Tag was false, so the handler ignored any selection
			// change it raised; this call loads the tree for the module selected after binding.
			this.cboModulos_SelectedIndexChanged(this, null);
		}

		private void ConsultarModulos()
		{
			try
			{
				// Setting DataSource can raise SelectedIndexChanged before ValueMember is set,
				// when SelectedValue is not yet a MenuId; with Tag false the handler skips that
				// reload.
				this.cboModulos.Tag = false;
				this.cboModulos.DataSource = Menus.Get().ConsultarModulos();
				this.cboModulos.DisplayMember = "Nombre";
				this.cboModulos.ValueMember = "MenuId";
				// Only now may selection changes reload the tree; if binding throws, Tag stays
				// false and the handler never reloads.
				this.cboModulos.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void AgregarModulo()
		{
			try
			{
				// An empty or null name shows a warning and puts focus back on the text box.
				if (string.IsNullOrEmpty(this.txtNombre.Text))
				{
					MessageBox.Show("Ingrse un nombre.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtNombre.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Modificar()
		{
			try
			{
				// moduloId stays 0 when nothing is selected, and the check below catches that case.
				int moduloId = 0;
				// With no selected item SelectedValue cannot be read, so the id stays 0 and falls
				// into the "select a module" warning.
				if (this.cboModulos.SelectedIndex >= 0)
				{
					moduloId = Convert.ToInt32(this.cboModulos.SelectedValue.ToString());
				}
				if (moduloId <= 0)
				{
					MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (string.IsNullOrEmpty(this.txtNombre.Text))
				{
					MessageBox.Show("Ingrse un nombre.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtNombre.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Clears the given tree and adds one root node per group, in the order
		/// ConsultarGruposOpciones returns them. Each node gets a key built as MenuId, a space and
		/// Nombre, so id 12 named Ventas gives "12 Ventas". Inactive groups are drawn in red.
		/// </summary>
		private void CargarGrupoOpciones(System.Windows.Forms.TreeView trv, int ModuloId)
		{
			try
			{
				// indice mirrors the index of the node just added. It only lines up because Nodes is
				// cleared first and each item adds exactly one root node.
				int indice = -1;
				trv.Nodes.Clear();
				System.Collections.Generic.List<Ixmezo.Clases.Menu> list = Menus.Get().ConsultarGruposOpciones(ModuloId);
				foreach (Ixmezo.Clases.Menu item in list)
				{
					indice++;
					string key = item.MenuId.ToString() + " " + item.Nombre;
					trv.Nodes.Add(key, item.Nombre);
					// Activo is matched case-insensitively, so "n" and "N" both mark the entry as
					// inactive.
					if (item.Activo.ToUpper().Equals("N"))
					{
						trv.Nodes[indice].ForeColor = Color.Red;
					}
					trv.Nodes[indice].Tag = item.MenuId;
					// Group nodes get only ImageIndex; when selected they fall back to the tree's
					// SelectedImageIndex, which is 0.
					trv.Nodes[indice].ImageIndex = item.IndiceImagen;
					// Children are loaded right after each group is added, so every group costs
					// its own ConsultarOpciones call.
					this.CargarOpciones(item.MenuId, trv.Nodes[indice]);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Adds one child per option of the group IdGrupoOpciones under trw, reading the two check
		/// boxes to decide the label text.
		/// </summary>
		private void CargarOpciones(int IdGrupoOpciones, TreeNode trw)
		{
			try
			{
				// The group node is newly created, so its child indices start at zero and match
				// indice.
				int indice = -1;
				System.Collections.Generic.List<Ixmezo.Clases.Menu> list = Menus.Get().ConsultarOpciones(IdGrupoOpciones);
				foreach (Ixmezo.Clases.Menu item in list)
				{
					indice++;
					// FullPath of a root node is its own text. So option 45, Facturas, under the
					// group Ventas gets the key "Ventas\45 Facturas".
					string key = trw.FullPath + "\\" + item.MenuId.ToString() + " " + item.Nombre;
					string texto = item.Nombre;
					// Suffixes are added only when the box is checked and the value is non-empty.
					// With both boxes checked, a label reads like "Facturas C--> X P--> Y", code
					// first and then permission.
					if (this.chkMostrarCodigo.Checked && !string.IsNullOrEmpty(item.Codigo))
					{
						texto = texto + " C--> " + item.Codigo;
					}
					if (this.chkPermisos.Checked && !string.IsNullOrEmpty(item.CodigoPermiso))
					{
						texto = texto + " P--> " + item.CodigoPermiso;
					}
					trw.Nodes.Add(key, texto);
					if (item.Activo.ToUpper().Equals("N"))
					{
						trw.Nodes[indice].ForeColor = Color.Red;
					}
					trw.Nodes[indice].Tag = item.MenuId;
					trw.Nodes[indice].ImageIndex = item.IndiceImagen;
					// Unlike groups, options set their own selected image.
					trw.Nodes[indice].SelectedImageIndex = item.IndiceImagenSeleccionada;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void AgregarOpcion()
		{
			try
			{
				// Only a group (level 0) can take a new option; with an option selected nothing
				// happens. With no node selected, the NullReferenceException is caught and shown.
				switch (this.otrv.SelectedNode.Level)
				{
				case 0:
				{
					Modo unModo = Modo.Agregar;
					// The group's MenuId becomes the parent of the new option.
					int intNodoPadre = Convert.ToInt32(this.otrv.SelectedNode.Tag);
					frmEdicionOpcion frmOpcion = new frmEdicionOpcion(unModo, intNodoPadre);
					frmOpcion.ShowDialog();
					if (frmOpcion.OkReturn)
					{
						// The tree is rebuilt only when the dialog reports OkReturn, so a
						// cancelled dialog keeps the current tree and its expansion.
						this.cboModulos_SelectedIndexChanged(this, null);
					}
					break;
				}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void AgregarGrupoOpciones()
		{
			try
			{
				Modo unModo = Modo.Agregar;
				int intModulo = Convert.ToInt32(this.cboModulos.SelectedValue);
				// In add mode the group editor gets the module id and 0 as the group id.
				frmEdicionGrupoOpciones frmGrupoOpciones = new frmEdicionGrupoOpciones(unModo, intModulo, 0);
				frmGrupoOpciones.ShowDialog();
				if (frmGrupoOpciones.OkReturn)
				{
					this.cboModulos_SelectedIndexChanged(this, null);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Duplicar()
		{
			try
			{
				int menuId = 0;
				// At level 0 the id passed to Duplicar is the module's, not the selected group's.
				// At level 1 it is the option's own MenuId. Any other level leaves menuId at 0, so
				// nothing is duplicated.
				switch (this.otrv.SelectedNode.Level)
				{
				case 0:
					menuId = Convert.ToInt32(this.cboModulos.SelectedValue);
					break;
				case 1:
					menuId = Convert.ToInt32(this.otrv.SelectedNode.Tag);
					break;
				}
				if (menuId > 0)
				{
					Menus.Get().Duplicar(Convert.ToInt32(menuId));
					this.cboModulos_SelectedIndexChanged(this, null);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Eliminar()
		{
			try
			{
				int menuId = 0;
				switch (this.otrv.SelectedNode.Level)
				{
				case 0:
					// Groups are never deleted here; this case only informs the user, and menuId
					// stays 0.
					MessageBox.Show("No se puede eliminar un grupo de opciones del menú.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					break;
				case 1:
				{
					// The result's enum name is compared as text. No is the default button, so
					// pressing Enter keeps the option.
					string respuesta = MessageBox.Show("¿Desea eliminar la opción de menú seleccionada?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();
					if (respuesta == "No")
					{
						break;
					}
					menuId = Convert.ToInt32(this.otrv.SelectedNode.Tag);
					break;
				}
				}
				// menuId stays 0 when the user declines or a group is selected, which skips the
				// delete and the reload.
				if (menuId > 0)
				{
					Menus.Get().Eliminar(Convert.ToInt32(menuId));
					this.cboModulos_SelectedIndexChanged(this, null);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Exportar()
		{
			try
			{
				int moduloId = 0;
				// The login is lowercased before comparison, so any casing of the two accepted
				// names passes; everyone else gets a warning and nothing is exported.
				if (!Variables.Login.ToLower().Equals("root") && !Variables.Login.ToLower().Equals("admin"))
				{
					MessageBox.Show("Esta operación solo puede ser realizada por el usuario admin.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					if (this.cboModulos.SelectedIndex >= 0)
					{
						moduloId = Convert.ToInt32(this.cboModulos.SelectedValue);
					}
					if (moduloId <= 0)
					{
						MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						this.FolderBrowserDialog.Description = "Seleccione el directorio.";
						this.FolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
						this.FolderBrowserDialog.ShowNewFolderButton = false;
						string path;
						// Only OK continues; cancelling the folder dialog skips the export and the
						// success message without any prompt.
						switch (this.FolderBrowserDialog.ShowDialog())
						{
						case DialogResult.OK:
							path = this.FolderBrowserDialog.SelectedPath;
							// The module id and the chosen folder go to Menus.Exportar; any
							// failure there skips the success message and reaches the catch.
							Menus.Get().Exportar(moduloId, path);
							MessageBox.Show("Menú exportado satisfactoriamente. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void Importar()
		{
			try
			{
				int moduloId = 0;
				// Same login gate as Exportar: case-insensitive, two accepted names.
				if (!Variables.Login.ToLower().Equals("root") && !Variables.Login.ToLower().Equals("admin"))
				{
					MessageBox.Show("Esta operación solo puede ser realizada por el usuario admin.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					if (this.cboModulos.SelectedIndex >= 0)
					{
						moduloId = Convert.ToInt32(this.cboModulos.SelectedValue);
					}
					if (moduloId <= 0)
					{
						MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						// These settings make the dialog accept only one existing file at a valid
						// path. The XML filter is listed first, so it is the one selected by
						// default.
						this.odlgFile.CheckFileExists = true;
						this.odlgFile.CheckPathExists = true;
						this.odlgFile.DefaultExt = "xml";
						this.odlgFile.DereferenceLinks = true;
						this.odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
						this.odlgFile.Multiselect = false;
						this.odlgFile.RestoreDirectory = true;
						this.odlgFile.ShowHelp = false;
						this.odlgFile.ShowReadOnly = false;
						this.odlgFile.Title = "Seleccione un archivo para abrir";
						this.odlgFile.ValidateNames = true;
						if (this.odlgFile.ShowDialog() == DialogResult.OK)
						{
							string fileName = this.odlgFile.FileName;
							// The import targets the module selected in the combo, not the file's
							// own module, and the tree is not reloaded afterwards.
							Menus.Get().Importar(moduloId, fileName);
							MessageBox.Show("Menú importado satisfactorimente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btnEliminar_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Called directly with null arguments by every action that changes data, and by the check
		/// boxes, as the shared refresh.
		/// </summary>
		private void cboModulos_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A false Tag means the combo is being bound, so nothing is loaded.
				if ((bool)this.cboModulos.Tag)
				{
					int moduloId = 0;
					if (this.cboModulos.SelectedIndex >= 0)
					{
						moduloId = Convert.ToInt32(this.cboModulos.SelectedValue);
					}
					// A module id of 0 or less leaves the tree as it was instead of clearing it.
					if (moduloId > 0)
					{
						// Copies the module's display text into the name box used by AgregarModulo
						// and Modificar.
						this.txtNombre.Text = this.cboModulos.Text;
						this.CargarGrupoOpciones(this.otrv, moduloId);
						// Every refresh rebuilds all nodes, so expansion would be lost without
						// this call.
						this.otrv.ExpandAll();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Works from otrv.SelectedNode rather than e, which lets mnuModificar_Click call it with
		/// null arguments. A level 0 node opens the group editor with the module and group ids. Any
		/// other level opens the option editor with the option's id.
		/// </summary>
		private void trvNode_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			try
			{
				if (this.otrv.SelectedNode.Level == 0)
				{
					Modo unModo = Modo.Modificar;
					int intModulo = Convert.ToInt32(this.cboModulos.SelectedValue.ToString());
					int grupoOpcionesId = Convert.ToInt32(this.otrv.SelectedNode.Tag.ToString());
					frmEdicionGrupoOpciones frmGrupoOpciones = new frmEdicionGrupoOpciones(unModo, intModulo, grupoOpcionesId);
					frmGrupoOpciones.ShowDialog();
					if (frmGrupoOpciones.OkReturn)
					{
						this.cboModulos_SelectedIndexChanged(this, null);
					}
				}
				else
				{
					Modo unModo = Modo.Modificar;
					int opcionId = Convert.ToInt32(this.otrv.SelectedNode.Tag.ToString());
					frmEdicionOpcion frmOpcion = new frmEdicionOpcion(unModo, opcionId);
					frmOpcion.ShowDialog();
					if (frmOpcion.OkReturn)
					{
						this.cboModulos_SelectedIndexChanged(this, null);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void tsiAgregarOpcion_Click(object sender, System.EventArgs e)
		{
			this.AgregarOpcion();
		}

		private void btnAgregarModulo_Click(object sender, System.EventArgs e)
		{
			this.AgregarModulo();
		}

		private void btnGuardar_Click(object sender, System.EventArgs e)
		{
			this.Modificar();
		}

		private void eliminarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Eliminar();
		}

		private void btnExportar_Click(object sender, System.EventArgs e)
		{
			this.Exportar();
		}

		private void btnImportar_Click(object sender, System.EventArgs e)
		{
			this.Importar();
		}

		private void mnuDuplicar_Click(object sender, System.EventArgs e)
		{
			this.Duplicar();
		}

		private void mnuModificar_Click(object sender, System.EventArgs e)
		{
			// The event arguments are null here; the handler never reads them.
			this.trvNode_MouseDoubleClick(this, null);
		}

		private void chkPermisos_CheckedChanged(object sender, System.EventArgs e)
		{
			// Rebuilds the tree so the labels pick up the new check box state.
			this.cboModulos_SelectedIndexChanged(this, null);
		}

		private void otrv_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}

		private void chkMostrarCodigo_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same rebuild as for the permissions box, here to show or hide the option codes.
			this.cboModulos_SelectedIndexChanged(this, null);
		}

		private void mnuAgregarOpcion_Click(object sender, System.EventArgs e)
		{
			this.AgregarOpcion();
		}

		private void btnAgregarGrupoOpciones_Click(object sender, System.EventArgs e)
		{
			this.AgregarGrupoOpciones();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the tree, context menu, combo, check box and button
		/// events. The image list order matters: the IndiceImagen and IndiceImagenSeleccionada
		/// values from the data select images by these positions, so reordering the entries changes
		/// the icons shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Ixmezo.Winforms.Sistema.frmMaestroMenu));
			this.imglist = new System.Windows.Forms.ImageList(this.components);
			this.otrv = new Ixmezo.Winforms.Controles.TreeView();
			this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.mnuAgregar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuModificar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDuplicar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
			this.btnAgregarGrupoOpciones = new Ixmezo.Winforms.Controles.Button();
			this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
			this.btnEliminar = new Ixmezo.Winforms.Controles.Button();
			this.btnActualizar = new Ixmezo.Winforms.Controles.Button();
			this.btnAgregarMódulo = new Ixmezo.Winforms.Controles.Button();
			this.cboModulos = new Ixmezo.Winforms.Controles.ComboBox();
			this.btnImportar = new Ixmezo.Winforms.Controles.Button();
			this.btnExportar = new Ixmezo.Winforms.Controles.Button();
			this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.odlgFile = new System.Windows.Forms.OpenFileDialog();
			this.chkPermisos = new Ixmezo.Winforms.Controles.CheckBox();
			this.chkMostrarCodigo = new Ixmezo.Winforms.Controles.CheckBox();
			this.contextMenuStrip.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			this.imglist.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imglist.ImageStream");
			this.imglist.TransparentColor = System.Drawing.Color.Transparent;
			this.imglist.Images.SetKeyName(0, "FolderClose.png");
			this.imglist.Images.SetKeyName(1, "FolderOpen.png");
			this.imglist.Images.SetKeyName(2, "IconoIn16.png");
			this.imglist.Images.SetKeyName(3, "IconoVt16.png");
			this.imglist.Images.SetKeyName(4, "IconoCc16.png");
			this.imglist.Images.SetKeyName(5, "IconoCp16.png");
			this.imglist.Images.SetKeyName(6, "IconoPe16.png");
			this.imglist.Images.SetKeyName(7, "IconoPv16.png");
			this.imglist.Images.SetKeyName(8, "IconoLb16.png");
			this.imglist.Images.SetKeyName(9, "IconoCt16.png");
			this.imglist.Images.SetKeyName(10, "ball_gray.png");
			this.imglist.Images.SetKeyName(11, "next red.png");
			this.imglist.Images.SetKeyName(12, "comprobantes16.png");
			this.imglist.Images.SetKeyName(13, "plancuentas.png");
			this.imglist.Images.SetKeyName(14, "sri.png");
			this.imglist.Images.SetKeyName(15, "IconoDp.ico");
			this.imglist.Images.SetKeyName(16, "IconoHd16.png");
			this.imglist.Images.SetKeyName(17, "IconoLc16.png");
			this.imglist.Images.SetKeyName(18, "Pandora.ico");
			this.imglist.Images.SetKeyName(19, "IconoPc16.png");
			this.imglist.Images.SetKeyName(20, "IconoRe16.png");
			this.imglist.Images.SetKeyName(21, "IconoBk16.png");
			this.imglist.Images.SetKeyName(22, "IconoCo16.png");
			this.imglist.Images.SetKeyName(23, "reporte.png");
			this.otrv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.otrv.ContextMenuStrip = this.contextMenuStrip;
			this.otrv.ImageIndex = 0;
			this.otrv.ImageList = this.imglist;
			this.otrv.Location = new System.Drawing.Point(302, 18);
			this.otrv.Name = "otrv";
			this.otrv.SelectedImageIndex = 0;
			this.otrv.Size = new System.Drawing.Size(373, 385);
			this.otrv.TabIndex = 14;
			this.otrv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.otrv_AfterSelect);
			this.otrv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvNode_MouseDoubleClick);
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[4]
			{
				this.mnuAgregar,
				this.mnuModificar,
				this.mnuDuplicar,
				this.mnuEliminar
			});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(126, 92);
			this.mnuAgregar.Name = "mnuAgregar";
			this.mnuAgregar.Size = new System.Drawing.Size(125, 22);
			this.mnuAgregar.Text = "Agregar";
			this.mnuAgregar.Click += new System.EventHandler(this.tsiAgregarOpcion_Click);
			this.mnuModificar.Name = "mnuModificar";
			this.mnuModificar.Size = new System.Drawing.Size(125, 22);
			this.mnuModificar.Text = "&Modificar";
			this.mnuModificar.Click += new System.EventHandler(this.mnuModificar_Click);
			this.mnuDuplicar.Name = "mnuDuplicar";
			this.mnuDuplicar.Size = new System.Drawing.Size(125, 22);
			this.mnuDuplicar.Text = "&Duplicar";
			this.mnuDuplicar.Click += new System.EventHandler(this.mnuDuplicar_Click);
			this.mnuEliminar.Name = "mnuEliminar";
			this.mnuEliminar.Size = new System.Drawing.Size(125, 22);
			this.mnuEliminar.Text = "&Eliminar";
			this.mnuEliminar.Click += new System.EventHandler(this.eliminarToolStripMenuItem_Click);
			this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.btnAgregarGrupoOpciones);
			this.groupBox2.Controls.Add(this.txtNombre);
			this.groupBox2.Controls.Add(this.btnEliminar);
			this.groupBox2.Controls.Add(this.btnActualizar);
			this.groupBox2.Controls.Add(this.btnAgregarMódulo);
			this.groupBox2.Controls.Add(this.cboModulos);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(274, 422);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Módulos";
			this.btnAgregarGrupoOpciones.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnAgregarGrupoOpciones.Location = new System.Drawing.Point(6, 393);
			this.btnAgregarGrupoOpciones.Name = "btnAgregarGrupoOpciones";
			this.btnAgregarGrupoOpciones.Size = new System.Drawing.Size(160, 23);
			this.btnAgregarGrupoOpciones.TabIndex = 13;
			this.btnAgregarGrupoOpciones.Text = "&Agregar Grupo de Opciones";
			this.btnAgregarGrupoOpciones.UseVisualStyleBackColor = true;
			this.btnAgregarGrupoOpciones.Click += new System.EventHandler(this.btnAgregarGrupoOpciones_Click);
			this.txtNombre.AutoTab = true;
			this.txtNombre.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtNombre.Location = new System.Drawing.Point(11, 49);
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new System.Drawing.Size(174, 20);
			this.txtNombre.TabIndex = 12;
			this.txtNombre.Visible = false;
			this.btnEliminar.Location = new System.Drawing.Point(191, 364);
			this.btnEliminar.Name = "btnEliminar";
			this.btnEliminar.Size = new System.Drawing.Size(77, 23);
			this.btnEliminar.TabIndex = 11;
			this.btnEliminar.Text = "&Eliminar";
			this.btnEliminar.UseVisualStyleBackColor = true;
			this.btnEliminar.Visible = false;
			this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
			this.btnActualizar.Image = (System.Drawing.Image)Ixmezo.Winforms.Properties.Resources.Diskette16;
			this.btnActualizar.Location = new System.Drawing.Point(191, 47);
			this.btnActualizar.Name = "btnActualizar";
			this.btnActualizar.Size = new System.Drawing.Size(72, 25);
			this.btnActualizar.TabIndex = 10;
			this.btnActualizar.Text = "&Guardar";
			this.btnActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnActualizar.UseVisualStyleBackColor = true;
			this.btnActualizar.Visible = false;
			this.btnActualizar.Click += new System.EventHandler(this.btnGuardar_Click);
			this.btnAgregarMódulo.Location = new System.Drawing.Point(191, 393);
			this.btnAgregarMódulo.Name = "btnAgregarMódulo";
			this.btnAgregarMódulo.Size = new System.Drawing.Size(77, 23);
			this.btnAgregarMódulo.TabIndex = 9;
			this.btnAgregarMódulo.Text = "&Agregar";
			this.btnAgregarMódulo.UseVisualStyleBackColor = true;
			this.btnAgregarMódulo.Visible = false;
			this.btnAgregarMódulo.Click += new System.EventHandler(this.btnAgregarModulo_Click);
			this.cboModulos.AutoTab = false;
			this.cboModulos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModulos.FormattingEnabled = true;
			this.cboModulos.Location = new System.Drawing.Point(11, 22);
			this.cboModulos.Name = "cboModulos";
			this.cboModulos.Size = new System.Drawing.Size(252, 21);
			this.cboModulos.TabIndex = 8;
			this.cboModulos.SelectedIndexChanged += new System.EventHandler(this.cboModulos_SelectedIndexChanged);
			this.btnImportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnImportar.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnImportar.Image");
			this.btnImportar.Location = new System.Drawing.Point(600, 409);
			this.btnImportar.Name = "btnImportar";
			this.btnImportar.Size = new System.Drawing.Size(75, 25);
			this.btnImportar.TabIndex = 63;
			this.btnImportar.Text = "&Importar";
			this.btnImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnImportar.UseVisualStyleBackColor = true;
			this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
			this.btnExportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnExportar.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExportar.Image");
			this.btnExportar.Location = new System.Drawing.Point(523, 409);
			this.btnExportar.Name = "btnExportar";
			this.btnExportar.Size = new System.Drawing.Size(75, 25);
			this.btnExportar.TabIndex = 62;
			this.btnExportar.Text = "&Exportar";
			this.btnExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnExportar.UseVisualStyleBackColor = true;
			this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
			this.chkPermisos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.chkPermisos.AutoSize = true;
			this.chkPermisos.Location = new System.Drawing.Point(302, 414);
			this.chkPermisos.Name = "chkPermisos";
			this.chkPermisos.Size = new System.Drawing.Size(106, 17);
			this.chkPermisos.TabIndex = 13;
			this.chkPermisos.Text = "Mostrar Permisos";
			this.chkPermisos.UseVisualStyleBackColor = true;
			this.chkPermisos.CheckedChanged += new System.EventHandler(this.chkPermisos_CheckedChanged);
			this.chkMostrarCodigo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.chkMostrarCodigo.AutoSize = true;
			this.chkMostrarCodigo.Location = new System.Drawing.Point(418, 414);
			this.chkMostrarCodigo.Name = "chkMostrarCodigo";
			this.chkMostrarCodigo.Size = new System.Drawing.Size(97, 17);
			this.chkMostrarCodigo.TabIndex = 64;
			this.chkMostrarCodigo.Text = "Mostrar Código";
			this.chkMostrarCodigo.UseVisualStyleBackColor = true;
			this.chkMostrarCodigo.CheckedChanged += new System.EventHandler(this.chkMostrarCodigo_CheckedChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(686, 440);
			this.Controls.Add(this.chkMostrarCodigo);
			this.Controls.Add(this.chkPermisos);
			this.Controls.Add(this.btnExportar);
			this.Controls.Add(this.btnImportar);
			this.Controls.Add(this.otrv);
			this.Controls.Add(this.groupBox2);
			this.Name = "frmMaestroMenu";
			this.TabText = "Menú Principal";
			this.Text = "Menú Principal";
			this.contextMenuStrip.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
