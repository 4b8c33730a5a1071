/*
 * Builds a tabular report from a report definition stored in the database and hands it to a
 * separate viewer engine for display. Generate loads the title, file name, one grouping section
 * and the column definitions for ReportId, splitting columns into visible and hidden lists and
 * then dropping any named in ExcludeFields. PrepareReport re-reads which columns carry totals,
 * converts each column and section into the viewer engine's own Field and Group types, and bundles
 * them with ReportSource and header details about the installation, user and machine. DoReport
 * runs PrepareReport and renders the result; callers either call Generate first or fill
 * ReportFields themselves.
 */
using System;
using System.Data;
using Ixmezo.Negocio.Sistema;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Reporting.WinForms;
using Ixmezo.ReportEngine;
using Ixmezo.Entorno;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.ReportEngine
{
    public class Report
    {
        /// <summary>
        /// Database key of the report definition; Generate rejects zero or negative values, and
        /// PrepareReport only refreshes total flags when it is positive.
        /// </summary>
        private int _ReportId;
        private DataSet _ReportSource;
        /// <summary>
        /// Defaults to false, which makes PrepareReport discard any sections loaded by Generate;
        /// set it to true to keep grouping.
        /// </summary>
        private bool _Sections = false;
        /// <summary>
        /// Read by PrepareReport and turned into viewer-engine groups; SetSections puts at most one
        /// entry here.
        /// </summary>
        private ArrayList _ReportSections;
        private string _ReportTitle;
        private string _FileName;
        /// <summary>
        /// Passed unchanged to the viewer engine and stays null unless the caller sets ReportRango.
        /// </summary>
        private string _ReportRango = null;
        /// <summary>
        /// Plain strings that PrepareReport joins into one bracketed line.
        /// </summary>
        private ArrayList _ReportSubTitles;

        /// <summary>
        /// Visible columns in display order, filled by FillReportFields from rows whose Visible
        /// value is S.
        /// </summary>
        private ArrayList _ReportFields;
        /// <summary>
        /// Columns loaded with a Visible value other than S; they go into the full field list sent
        /// to the viewer engine but not into the visible-only list.
        /// </summary>
        private ArrayList _ReportHideFields;
        /// <summary>
        /// Emptied at the start of PrepareReport; which columns are totals is carried by each
        /// Field's isTotalField flag, set through IsTotalField.
        /// </summary>
        private ArrayList _TotalFields;
        private bool _IncludeTotal = true;
        /// <summary>
        /// Field names to drop from the visible columns; RemoveFields reads them inside Generate,
        /// so they must be added before Generate runs. Matching ignores case.
        /// </summary>
        private ArrayList _ExcludeFields;
        /// <summary>
        /// Never reassigned in this class, so every prepared report is sent with VERTICAL
        /// orientation.
        /// </summary>
        private string _Orientacion = "VERTICAL";


        /// <summary>
        /// Passed to the viewer-engine report exactly as the caller assigned it; this class never
        /// creates one.
        /// </summary>
        private ReportViewer _ReportViewer;

        public int ReportId
        {
            get { return _ReportId; }
            set { _ReportId = value; }
        }

        public DataSet ReportSource
        {
            get { return _ReportSource; }
            set { _ReportSource = value; }
        }

        public ArrayList ReportSections
        {
            get { return _ReportSections; }
            set { _ReportSections = value; }
        }

        public bool Sections
        {
            get { return _Sections; }
            set { _Sections = value; }
        }

        public string ReportTitle
        {
            get { return _ReportTitle; }
            set { _ReportTitle = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public string ReportRango
        {
            get { return _ReportRango; }
            set { _ReportRango = value; }
        }

        public ArrayList ReportSubTitles
        {
            get { return _ReportSubTitles; }
            set { _ReportSubTitles = value; }
        }

        public ArrayList ReportFields
        {
            get { return _ReportFields; }
            set { _ReportFields = value; }
        }

        public ArrayList ReportHideFields
        {
            get { return _ReportHideFields; }
            set { _ReportHideFields = value; }
        }
        public ArrayList ExcludeFields
        {
            get { return _ExcludeFields; }
            set { _ExcludeFields = value; }
        }
        public ArrayList TotalFields
        {
            get { return _TotalFields; }
            set { _TotalFields = value; }
        }
        public bool IncludeTotal
        {
            get { return _IncludeTotal; }
            set { _IncludeTotal = value; }
        }

        public ReportViewer ReportViewer
        {
            get { return _ReportViewer; }
            set { _ReportViewer = value; }
        }


        string placebo = null;
        /// <summary>
        /// Creates every list up front so the collection properties are non-null right after
        /// construction; ReportSource and ReportViewer stay null until assigned.
        /// </summary>
        public Report()
        {
            _ReportSections = new ArrayList();
            _ReportFields = new ArrayList();
            _ReportHideFields = new ArrayList();
            TotalFields = new ArrayList();
            _ReportSubTitles = new ArrayList();
            _ExcludeFields = new ArrayList();
        }

        /// <summary>
        /// Loads the definition for ReportId; when no definition is found, the report is left
        /// unchanged and no message appears. RemoveFields must come after FillReportFields because
        /// it filters the list that call fills. The field lists are appended to, not cleared, so a
        /// second call adds the same columns again.
        /// </summary>
        public void Generate()
        {
            // Zero or negative ids stop here with an error box before any database query.
            if (_ReportId <= 0) 
            {
                MessageBox.Show("Ingrese un id de reporte.", Variables.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;           
            }
            List<Ixmezo.Entidades.Reporte> lblReporte = Reportes.Get().Consultar(_ReportId);
            if (lblReporte.Count > 0)
            {
                // Only the first matching definition supplies the title and file name.
                _ReportTitle = lblReporte[0].Nombre;
                _FileName = lblReporte[0].NombreArchivo;
                SetSections(_ReportId);
                FillReportFields(_ReportId);
                RemoveFields();
            }
            
        }
        /// <summary>
        /// Renders the prepared report; when PrepareReport returns null because there are no
        /// columns, nothing is rendered beyond the error box it already showed.
        /// </summary>
        public void DoReport()
        {
            Ixmezo.ReportViewerEngine.Report oReport = PrepareReport();
            if (oReport != null)
            {
                oReport.DoReport();
                oReport = null;
            }
        }
        /// <summary>
        /// Builds the viewer-engine report from the current state and returns it without rendering,
        /// or returns null when there are no columns at all. The full list (visible columns, then
        /// hidden ones) is passed to the constructor first and the visible-only list second.
        /// </summary>
        public Ixmezo.ReportViewerEngine.Report PrepareReport()
        {
            ArrayList preReportFields = new ArrayList();
            
            // Unless Sections is true, grouping loaded from the database is dropped, so the report
            // comes out ungrouped.
            if (!_Sections)
            {
                _ReportSections.Clear();
            }
            
            // Emptied on every call; the totals that reach the viewer come from the isTotalField
            // flags set just below.
            TotalFields.Clear();

            // Total flags are re-read from the database on every call, but only for visible
            // columns, and flags set by earlier calls are never reset here.
            if (_ReportId > 0)
            {
                SetTotalFields(_ReportId);
            }

            // Agregando campos normales...
            foreach (Field oField in ReportFields)
            {
                preReportFields.Add(oField);
            }

            // Agregando campos ocultos...
            ArrayList allReportFields = new ArrayList(_ReportFields);
            // Appends hidden columns to a copy of the visible list, so in the full list hidden
            // columns always follow the visible ones.
            foreach (Field oField in _ReportHideFields)
            {
                allReportFields.Add(oField);
            }

            // The count includes hidden columns, so a report with only hidden columns still goes
            // ahead.
            if (allReportFields.Count == 0)
            {
                MessageBox.Show("No existen campos de reporte.", "ReportEngine", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            ArrayList tmpReportFields = new ArrayList();
            ArrayList tmpTotalFields = new ArrayList();
            ArrayList tmpGroups = new ArrayList();
            // Each Section becomes a viewer-engine Group keyed by the same field name, with its
            // IncludeTotal flag copied.
            foreach (Section preGroup in _ReportSections)
            {
                Ixmezo.ReportViewerEngine.Group tmpGroup = new Ixmezo.ReportViewerEngine.Group(preGroup.GroupBy);
                tmpGroup.IncludeTotal = preGroup.IncludeTotal;
                tmpGroups.Add(tmpGroup);
            }
            // Visible columns only. Each enum is translated case by case because the viewer engine
            // declares its own ALIGN and TYPE; a value outside the declared members falls back to
            // LEFT and AUTOMATICO. tmpTotalFields receives every visible column, not just totals,
            // with isTotalField copied.
            foreach (Field preField in preReportFields)
            {
                Ixmezo.ReportViewerEngine.ALIGN ali = ReportViewerEngine.ALIGN.LEFT;
                switch (preField.Alignment)
                {
                    case Ixmezo.ReportEngine.ALIGN.LEFT:
                        ali = Ixmezo.ReportViewerEngine.ALIGN.LEFT;
                        break;
                    case Ixmezo.ReportEngine.ALIGN.CENTER:
                        ali = Ixmezo.ReportViewerEngine.ALIGN.CENTER;
                        break;
                    case Ixmezo.ReportEngine.ALIGN.RIGHT:
                        ali = Ixmezo.ReportViewerEngine.ALIGN.RIGHT;
                        break;
                }

                Ixmezo.ReportViewerEngine.TYPE typ = ReportViewerEngine.TYPE.AUTOMATICO;
                switch (preField.Type)
                {
                    case Ixmezo.ReportEngine.TYPE.AUTOMATICO:
                        typ = Ixmezo.ReportViewerEngine.TYPE.AUTOMATICO;
                        break;
                    case Ixmezo.ReportEngine.TYPE.CADENA:
                        typ = Ixmezo.ReportViewerEngine.TYPE.CADENA;
                        break;
                    case Ixmezo.ReportEngine.TYPE.DECIMAL:
                        typ = Ixmezo.ReportViewerEngine.TYPE.DECIMAL;
                        break;
                    case Ixmezo.ReportEngine.TYPE.ENTERO:
                        typ = Ixmezo.ReportViewerEngine.TYPE.ENTERO;
                        break;
                    case Ixmezo.ReportEngine.TYPE.FECHA:
                        typ = Ixmezo.ReportViewerEngine.TYPE.FECHA;
                        break;
                }

                Ixmezo.ReportViewerEngine.Field tmpField = new ReportViewerEngine.Field(preField.FieldName, preField.HeaderName, preField.Width, ali, typ, preField.Decimals);
                tmpField.isTotalField = preField.isTotalField;
                tmpTotalFields.Add(tmpField);
            }
            // Same conversion as above, applied to visible plus hidden columns in that order,
            // producing the full field list.
            foreach (Field preField in allReportFields)
            {
                Ixmezo.ReportViewerEngine.ALIGN ali = ReportViewerEngine.ALIGN.LEFT;
                switch (preField.Alignment)
                {
                    case Ixmezo.ReportEngine.ALIGN.LEFT:
                        ali = Ixmezo.ReportViewerEngine.ALIGN.LEFT;
                        break;
                    case Ixmezo.ReportEngine.ALIGN.CENTER:
                        ali = Ixmezo.ReportViewerEngine.ALIGN.CENTER;
                        break;
                    case Ixmezo.ReportEngine.ALIGN.RIGHT:
                        ali = Ixmezo.ReportViewerEngine.ALIGN.RIGHT;
                        break;
                }

                Ixmezo.ReportViewerEngine.TYPE typ = ReportViewerEngine.TYPE.AUTOMATICO;
                switch (preField.Type)
                {
                    case Ixmezo.ReportEngine.TYPE.AUTOMATICO:
                        typ = Ixmezo.ReportViewerEngine.TYPE.AUTOMATICO;
                        break;
                    case Ixmezo.ReportEngine.TYPE.CADENA:
                        typ = Ixmezo.ReportViewerEngine.TYPE.CADENA;
                        break;
                    case Ixmezo.ReportEngine.TYPE.DECIMAL:
                        typ = Ixmezo.ReportViewerEngine.TYPE.DECIMAL;
                        break;
                    case Ixmezo.ReportEngine.TYPE.ENTERO:
                        typ = Ixmezo.ReportViewerEngine.TYPE.ENTERO;
                        break;
                    case Ixmezo.ReportEngine.TYPE.FECHA:
                        typ = Ixmezo.ReportViewerEngine.TYPE.FECHA;
                        break;
                }
                Ixmezo.ReportViewerEngine.Field tmpField = new Ixmezo.ReportViewerEngine.Field(preField.FieldName, preField.HeaderName, preField.Width, ali, typ, preField.Decimals);
                tmpField.isTotalField = preField.isTotalField;
                tmpReportFields.Add(tmpField);
            }
            // Starts null so that with no subtitles the viewer engine receives null; when
            // subtitles exist, C# treats the null as empty during concatenation. Example:
            // subtitles Enero and Caja give [Enero][Caja].
            string TITULOS = null;
            foreach (string title in _ReportSubTitles)
            {
                TITULOS += "[" + title + "]";
            }
            // Header values are composed here: the version text joins application, product and
            // database versions with slashes (for example 3/2/15), the address is Direccion, a
            // comma and Ciudad, and the user text is the profile name, a slash and the login.
            Ixmezo.ReportViewerEngine.Report tmpReport = new ReportViewerEngine.Report(
                _ReportViewer,
                _ReportTitle, 
                _ReportRango, 
                TITULOS, 
                tmpReportFields, 
                tmpTotalFields, 
                _ReportSource, 
                tmpGroups,
                Variables.VersionAplicacion.ToString() + "/" + Variables.VersionProducto.ToString() + "/" + Variables.VersionBaseDatos.ToString(),
                Variables.Establecimiento.NombreComercial,
                Variables.Establecimiento.Direccion + ", " + Variables.Establecimiento.Ciudad,
                Variables.Establecimiento.Telefonos,
                Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString(),
                Variables.Perfil.Nombre + "/" + Variables.Login,
                Environment.MachineName,
                Variables.ServidorBaseDatos,
                Variables.PuertoServidorBaseDatos.ToString(),
                Variables.Parametros.Tamano_Fuente_Reporte,
                _Orientacion
                );
            return tmpReport;
        }

        /// <summary>
        /// Looks up a report definition by its code and returns its ReporteId, or 0 when nothing
        /// matches; 0 is a value Generate rejects as invalid.
        /// </summary>
        private int ConsultarIdReporte(string codigo)
        {
            int retorno = 0;
            List<Ixmezo.Entidades.Reporte> oReporte = Reportes.Get().ConsultarPorCodigo(codigo);
            if (oReporte.Count > 0)
            {
                retorno = oReporte[0].ReporteId;
            }
            
            return retorno;
        }

        /// <summary>
        /// Turns each column-detail row for the report into a Field and appends it to the visible
        /// or hidden list. Text codes are compared in upper case, so unrecognised alignment stays
        /// LEFT and unrecognised type stays AUTOMATICO. Any exception, such as a null Alineacion,
        /// TipoDato or Visible value reaching ToUpper, ends the loop with a message box, and rows
        /// already added remain in the lists.
        /// </summary>
        private void FillReportFields(int reporteId)
        {
            try
            {
                List<DetalleCampoReporte> oDetalle = DetalleCamposReporte.Get().ConsultarPorReporte(reporteId);
                foreach(DetalleCampoReporte detalle in oDetalle)
                {
                    string fieldName = detalle.CampoNombre;
                    string headerName = detalle.Titulo;
                    decimal width = detalle.Ancho;
                    string alignment = detalle.Alineacion;
                    string visible = detalle.Visible;
                    bool selecc = Convert.ToBoolean(detalle.Seleccionado);
                    string strType = detalle.TipoDato;
                    int decimals = detalle.Decimales;

                    Ixmezo.ReportEngine.ALIGN align = ReportEngine.ALIGN.LEFT;
                    switch (alignment.ToUpper())
                    {
                        case "IZQUIERDA":
                            align = ALIGN.LEFT;
                            break;
                        case "CENTRO":
                            align = ALIGN.CENTER;
                            break;
                        case "DERECHA":
                            align = ALIGN.RIGHT;
                            break;
                    }

                    Ixmezo.ReportEngine.TYPE typ = Ixmezo.ReportEngine.TYPE.AUTOMATICO;
                    switch(strType.ToUpper())
                    {
                        case "AUTOMATICO":
                            typ = TYPE.AUTOMATICO;
                            break;
                        case "CADENA":
                            typ = TYPE.CADENA;
                            break;
                        case "DECIMAL":
                            typ = TYPE.DECIMAL;
                            break;
                        case "ENTERO":
                            typ = TYPE.ENTERO;
                            break;
                        case "FECHA":
                            typ = TYPE.FECHA;
                            break;

                    }
                    // Any other value, in any case, sends the column to the hidden list; for
                    // example N or an empty string.
                    if (visible.ToUpper().Equals("S"))
                    {
                        _ReportFields.Add(new Field(fieldName, headerName, width, align, selecc, typ, decimals));
                    }
                    else
                    {
                        _ReportHideFields.Add(new Field(fieldName, headerName, width, align, selecc, typ, decimals));
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ReportEngine");
            }
        }

        /// <summary>
        /// Marks columns whose detail row has Total set to S as total fields. It only sets flags to
        /// true, never back to false, and because IsTotalField searches ReportFields alone, hidden
        /// columns are never marked.
        /// </summary>
        private void SetTotalFields(int reporteId)
        {
            try
            {
                List<DetalleCampoReporte> oDetalle = DetalleCamposReporte.Get().ConsultarPorReporte(reporteId);
                foreach (DetalleCampoReporte detalle in oDetalle)
                {
                    if (detalle.Total.ToUpper().Equals("S"))
                    {
                        IsTotalField(detalle.CampoNombre, true);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ReportEngine");
            }
        }

        /// <summary>
        /// Rebuilds the section list from the report's section rows. Only the first row is used, so
        /// the list ends with zero or one Section, named after the Campo referenced by
        /// CampoAgrupamientoId. If that lookup returns no Campo, indexing it throws and the catch
        /// shows the message, leaving the list empty.
        /// </summary>
        private void SetSections(int reporteId)
        {
            try
            {
                _ReportSections.Clear();
                // Configurando Secciones...
                List<DetalleSeccionReporte> oSeccion = DetalleSeccionesReporte.Get().ConsultarPorReporte(reporteId);
                if (oSeccion.Count > 0)
                {
                    List<Ixmezo.Entidades.Campo> oCampo = Campos.Get().Consultar(oSeccion[0].CampoAgrupamientoId);
                    Section tmpSection = new Section(oCampo[0].Nombre);
                    tmpSection.IncludeTotal = false;
                    // IncludeTotal becomes true only when Total is S in any case; anything else
                    // leaves it false.
                    if (oSeccion[0].Total.ToUpper().Equals("S"))
                    {
                        tmpSection.IncludeTotal = true;
                    }
                    _ReportSections.Add(tmpSection);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.NombreAplicacion);
            }
        }

        /// <summary>
        /// Sets the flag on every visible column whose name matches, ignoring case; several columns
        /// with the same name are all updated, and a name with no match changes nothing.
        /// </summary>
        public void IsTotalField(string fieldname, bool valor)
        {
            foreach (Field campo in ReportFields)
            {
                if (campo.FieldName.ToUpper() == fieldname.ToUpper())
                {
                    campo.isTotalField = valor;
                }
       
            }
        }
        /// <summary>
        /// Drops visible columns whose name matches an ExcludeFields entry, ignoring case; the
        /// hidden list is not filtered.
        /// </summary>
        private void RemoveFields()
        {
            foreach (string campo in _ExcludeFields)
            {
                for (int i = 0; i <= _ReportFields.Count - 1; i++)
                {
                    Field tmpField = (Field)_ReportFields[i];
                    if (tmpField.FieldName.ToLower() == campo.ToLower())
                    {
                        _ReportFields.RemoveAt(i);
                    }
   
                }
            }
        }



    }

}
