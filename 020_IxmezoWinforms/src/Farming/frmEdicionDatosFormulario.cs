/*
 * Builds an editor for one survey record, identified by a survey id and a third-party id, whose
 * questions are generated as controls at run time. The constructor loads the stored answers into
 * datos and the top-level questions, then CargarPreguntas walks the question tree recursively:
 * each top-level category becomes a tab, and nested categories and questions are stacked down that
 * tab, with _Top as the shared vertical cursor. Each question control is named after its question
 * code, filled from the matching column of the first data row, and kept in Controles. Guardar
 * writes back the state and then only the controls flagged as edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Winforms.Farming
{
    public partial class frmEdicionDatosFormulario : Ixmezo.Winforms.Formularios.Modal
    {
        System.Data.DataSet _Preguntas = new DataSet();
        System.Windows.Forms.BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// Vertical cursor shared by all recursive CargarPreguntas calls; it is reset to 10 at the
        /// start of each new tab and grows as controls are stacked.
        /// </summary>
        private int _Top = 10;
        /// <summary>
        /// Fixed gap added after each placed control. For example, with _Top at 10 and a control 40
        /// high, the next control starts at 10 + 20 + 15 = 45, because only half the height is
        /// added before this gap.
        /// </summary>
        private int _IncTop = 15;
        
        #region Constructor

        public frmEdicionDatosFormulario(int encuestaId, int terceroId) 
        {
            EncuentaId = encuestaId;
            TerceroId = terceroId;

	    	InitializeComponent();

            // Inicializar is called before ConsultarDatos, and datos must be filled before
            // CargarPreguntas runs, since every question reads its initial value from
            // datos.Tables[0].Rows[0].
            Ixmezo.Negocio.Farming.Encuestas.Get().Inicializar(encuestaId, terceroId);

            datos = Ixmezo.Negocio.Farming.Encuestas.Get().ConsultarDatos(encuestaId, terceroId);

            List<Encuesta> encuestas = Negocio.Farming.Encuestas.Get().Consultar(encuestaId);
            // An empty result stops construction with an exception, so the form is never shown for
            // an unknown survey id.
            if (encuestas.Count <= 0)
            {
                throw new Exception("No existen encuesta...");
            }

            // Only the first survey and its first questionnaire are used; the same first-element
            // rule applies to terceros and to the data row.
            List<Cuestionario> cuestionarios = Negocio.Farming.Cuestionarios.Get().Consultar(encuestas[0].CuestionarioId);

            List<Tercero> terceros = Negocio.Sistema.Terceros.Get().Consultar(terceroId);

            List<Pregunta> preguntas = Negocio.Farming.Preguntas.Get().ConsultarNivel0(cuestionarios[0].CuestionarioId);

            txtEncuesta.Text = encuestas[0].Nombre;
            txtSujeto.Text = terceros[0].Nombre;
            cboEncuestas.Text = datos.Tables[0].Rows[0]["Estado"].ToString();

            // Passing true with a null page makes each category in this list create its own tab.
            CargarPreguntas(true, preguntas, null);
        }
        #endregion

        #region Eventos
        private void Guardar()
        {
            try
            {
                // The state from the combo box is saved first, under the "Estado" field, whether
                // or not any question changed.
                Ixmezo.Negocio.Farming.Encuestas.Get().ModificarDato(EncuentaId, TerceroId,
                "Estado",
                cboEncuestas.Text);
                // Controles holds only the question controls added in CargarPreguntas, so each
                // element can be cast to Base; label controls are never added to it and are never
                // saved.
                foreach (Ixmezo.Reportes.Controles.Base control in Controles)
                {
                    // Editado is cleared right after the stored value is loaded, so only values
                    // changed afterwards are written back.
                    if (control.Editado)
                    {
                        // A value is saved only when its Control and Tipo pair is one that
                        // CargarPreguntas can create; control.Name is the question code and is
                        // used as the field name.
                        if (control.Control.ToUpper().Equals("TEXTO"))
                        {
                            if (control.Tipo.ToUpper().Equals("STRING")) Ixmezo.Negocio.Farming.Encuestas.Get().ModificarDato(EncuentaId, TerceroId,
                                control.Name,
                                control.ObtenerValor().ToString());
                            if (control.Tipo.ToUpper().Equals("ENTERO")) Ixmezo.Negocio.Farming.Encuestas.Get().ModificarDato(EncuentaId, TerceroId,
                                control.Name,
                                control.ObtenerValor().ToString());
                            if (control.Tipo.ToUpper().Equals("DECIMAL")) Ixmezo.Negocio.Farming.Encuestas.Get().ModificarDato(EncuentaId, TerceroId,
                                control.Name,
                                control.ObtenerValor().ToString());
                        }

                        if (control.Control.ToUpper().Equals("BOOL"))
                        {
                            if (control.Tipo.ToUpper().Equals("STRING")) Ixmezo.Negocio.Farming.Encuestas.Get().ModificarDato(EncuentaId, TerceroId,
                                control.Name,
                                control.ObtenerValor().ToString());
                        }

                        if (control.Control.ToUpper().Equals("LISTA"))
                        {
                            // LISTA controls pass this check because CargarPreguntas sets their
                            // Tipo to "String".
                            if (control.Tipo.ToUpper().Equals("STRING")) Ixmezo.Negocio.Farming.Encuestas.Get().ModificarDato(EncuentaId, TerceroId,
                                control.Name,
                                control.ObtenerValor().ToString());                            
                        }
                    }
                }

                MessageBox.Show("Operación realizada satisfactoriamente...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form closes only after every write succeeds; on any exception the message is
                // shown and the form stays open with its edits.
                Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Recurses over the question tree. With nivel0 true, each category becomes a new tab in
        /// tabControl1; with nivel0 false, categories become headings inside the given tabPage and
        /// their children are added below them on the same page.
        /// </summary>
        private void CargarPreguntas(bool nivel0, List<Pregunta> preguntas, TabPage tabPage)
        {
            // p and v hold the last question and the last stored value handled, and appear only in
            // the error message.
            string p = "";
            string v = "";

            try
            {
                foreach (Pregunta pregunta in preguntas)
                {
                    p = pregunta.Codigo + "-" + pregunta.Nombre;
                    if (pregunta.Genero.ToUpper().Equals("CATEGORIA"))
                    {
                        if (nivel0)
                        {
                            // Children are loaded before the tab is added to tabControl1, so the
                            // page is complete when it appears.
                            List<Pregunta> preguntas1 = Ixmezo.Negocio.Farming.Preguntas.Get().ConsultarPorPreguntaPadre(pregunta.PreguntaId);

                            TabPage tabPage1 = new TabPage();
                            tabPage1.Name = pregunta.PreguntaId.ToString();
                            tabPage1.Text = "(" + pregunta.Codigo + ") " + pregunta.Nombre;
                            tabPage1.Location = new Point(4, 22);
                            tabPage1.Padding = new Padding(3);
                            tabPage1.Size = new Size(776, 379);
                            tabPage1.TabIndex = 0;
                            tabPage1.UseVisualStyleBackColor = true;
                            tabPage1.AutoScroll = true;

                            // Each new tab starts its layout at the top again.
                            _Top = 10;

                            if (preguntas1.Count > 0)
                            {                            
                                CargarPreguntas(false, preguntas1, tabPage1);
                            }

                            this.tabControl1.TabPages.Add(tabPage1);

                        }
                        else
                        {               
                            // Controls are created by type name through reflection from the
                            // IxmezoWinforms.dll file found in the application path.
                            Assembly dll = Assembly.LoadFile(Path.Combine(Ixmezo.Entorno.Variables.PathAplicacion, "IxmezoWinforms.dll"));                            
                            Type formType = null;
                            object[] objetos = new object[] { };

                            formType = dll.GetType("Ixmezo.Farming.Controles.Etiqueta");
                            object objectType = Activator.CreateInstance(formType, objetos);
                            Ixmezo.Reportes.Controles.Base frmFormNuevo = (Ixmezo.Reportes.Controles.Base)objectType;                            
                            // Tag is false for heading labels and true for question controls.
                            frmFormNuevo.Tag = false;

                            frmFormNuevo.AsignarTitulo(pregunta.Codigo + ".- " + pregunta.Nombre);
                            frmFormNuevo.Top = _Top;
                            _Top += frmFormNuevo.Height / 2;
                            frmFormNuevo.Left = 10;

                            tabPage.Controls.Add(frmFormNuevo);

                            _Top += this._IncTop;

                            List<Pregunta> preguntas1 = Ixmezo.Negocio.Farming.Preguntas.Get().ConsultarPorPreguntaPadre(pregunta.PreguntaId);

                            if (preguntas1.Count > 0)
                            {
                                // Sub-questions of a nested category go onto the same tabPage and
                                // continue from the current _Top.
                                CargarPreguntas(false, preguntas1, tabPage);
                            }
                        }
                    }

                    if (pregunta.Genero.ToUpper().Equals("PREGUNTA"))
                    {                        
                        Assembly dll = Assembly.LoadFile(Path.Combine(Ixmezo.Entorno.Variables.PathAplicacion, "IxmezoWinforms.dll"));
                        Type formType = null;
                        object[] objetos = new object[] { };

                        // The control class is chosen by Control and Tipo; for example, TEXTO with
                        // ENTERO creates Controles.Entero, and LISTA creates Opcion with the
                        // question's Parametros as its constructor argument.
                        if (pregunta.Control.ToUpper().Equals("TEXTO"))
                        {
                            if (pregunta.Tipo.ToUpper().Equals("STRING")) formType = dll.GetType("Ixmezo.Farming.Controles.Texto");
                            if (pregunta.Tipo.ToUpper().Equals("ENTERO")) formType = dll.GetType("Ixmezo.Farming.Controles.Entero");
                            if (pregunta.Tipo.ToUpper().Equals("DECIMAL")) formType = dll.GetType("Ixmezo.Farming.Controles.Decimal");
                        }

                        if (pregunta.Control.ToUpper().Equals("BOOL"))
                        {
                            formType = dll.GetType("Ixmezo.Farming.Controles.Bool");
                        }

                        if (pregunta.Control.ToUpper().Equals("LISTA"))
                        {
                            formType = dll.GetType("Ixmezo.Farming.Controles.Opcion");
                            objetos = new object[] { pregunta.Parametros }; 
                        }

                        object objectType = Activator.CreateInstance(formType, objetos);
                        Ixmezo.Reportes.Controles.Base frmFormNuevo = (Ixmezo.Reportes.Controles.Base)objectType;                        
                        frmFormNuevo.Control = frmFormNuevo.Control;                         
                        // The question code becomes the control name, which Guardar later uses as
                        // the field to update.
                        frmFormNuevo.Name = pregunta.Codigo;
                        frmFormNuevo.Tag = true;
                        frmFormNuevo.AsignarTitulo(pregunta.Codigo + ".- " + pregunta.Nombre + ":");
                        if (pregunta.Control.ToUpper().Equals("LISTA")) frmFormNuevo.Tipo = "String";
                        frmFormNuevo.Top = _Top;
                        _Top += frmFormNuevo.Height / 2;
                        frmFormNuevo.Left = 10;                                                
                        _Top += this._IncTop;

                        // The question code must also be a column of the data table loaded in the
                        // constructor, or reading the value throws and is reported with p and v.
                        v = datos.Tables[0].Rows[0][pregunta.Codigo].ToString();

                        if (pregunta.Control.ToUpper().Equals("TEXTO"))
                        {  
                            if (pregunta.Tipo.ToUpper().Equals("STRING")) frmFormNuevo.AsignarValor(datos.Tables[0].Rows[0][pregunta.Codigo].ToString());
                            if (pregunta.Tipo.ToUpper().Equals("ENTERO")) frmFormNuevo.AsignarValor(datos.Tables[0].Rows[0][pregunta.Codigo].ToString());
                            if (pregunta.Tipo.ToUpper().Equals("DECIMAL")) frmFormNuevo.AsignarValor(datos.Tables[0].Rows[0][pregunta.Codigo].ToString());
                        }

                        if (pregunta.Control.ToUpper().Equals("BOOL"))
                        {
                            frmFormNuevo.AsignarValor(datos.Tables[0].Rows[0][pregunta.Codigo].ToString());
                        }

                        if (pregunta.Control.ToUpper().Equals("LISTA"))
                        {
                            frmFormNuevo.AsignarValor(datos.Tables[0].Rows[0][pregunta.Codigo].ToString());
                        }

                        // Set after AsignarValor so that loading the stored value does not count
                        // as an edit.
                        frmFormNuevo.Editado = false;

                        tabPage.Controls.Add(frmFormNuevo);

                        // Registers the control so Guardar can find it.
                        this.Controles.Add(frmFormNuevo);
                    }
                }
            }
            catch (Exception e)
            {
                // The catch wraps the whole loop, so one failure stops the remaining items of this
                // level, while the caller's level carries on.
                MessageBox.Show(e.Message + " [" + p + "] [" + v + "]", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void frmFormulario_Load(object sender, EventArgs e)
        {
        }
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Question controls created in CargarPreguntas and read by Guardar.
        /// </summary>
        private List<UserControl> Controles = new List<UserControl>();
        private int EncuentaId = 0;
        private int TerceroId = 0;
        /// <summary>
        /// Stored answers for this survey and third party; row 0 holds one column per question code
        /// plus "Estado".
        /// </summary>
        private DataSet datos = new DataSet();
        #endregion

    }
}
