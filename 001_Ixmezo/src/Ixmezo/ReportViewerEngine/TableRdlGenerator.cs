/*
 * Builds an RDL table definition, as a tree of Rdl objects, from a list of Field objects and an
 * optional list of Group objects. CreateTable calls one builder chain each for the header row, the
 * detail row, the column widths and the footer row, plus the group chain when Groups is not empty.
 * Every chain walks m_fields in the same order, so cell i of each row and column i belong to the
 * same field. Fields, Groups and FontSize must be set before CreateTable runs; m_groupIndex
 * carries the current group's position from the group loop down to the group textbox names.
 */
using System;
using Rdl;
using System.Windows.Forms;

namespace Ixmezo.ReportViewerEngine
{
    class TableRdlGenerator
    {
        #region " Propiedades "

        /// <summary>
        /// Ordered list of fields, one table column each. The foreach loops cast every item to
        /// Field, so an item of any other type throws InvalidCastException, and a null list throws
        /// NullReferenceException as soon as a row is built.
        /// </summary>
        System.Collections.ArrayList m_fields;
        /// <summary>
        /// Groups are emitted in list order. An empty list gives a table without groups, and a null
        /// list throws NullReferenceException at the Count check in CreateTable.
        /// </summary>
        System.Collections.ArrayList m_groups;
        /// <summary>
        /// Font size in points for every textbox, so 8 is written as "8pt". Zero or negative values
        /// are written as they are, because nothing checks them.
        /// </summary>
        int m_fontsize;
        /// <summary>
        /// Position of the group being built. CreateGroups writes it just before each
        /// CreateTableGroup call, and it is read only when naming group header and footer
        /// textboxes; after CreateTable it keeps the last group's index.
        /// </summary>
        int m_groupIndex;

        /// <summary>
        /// Campos que pertenencen a la tabla.
        /// </summary>
        public System.Collections.ArrayList Fields
        {
            get { return m_fields; }
            // The setter keeps the caller's list reference, so changes made to that list after
            // assignment show up in the next CreateTable call.
            set { m_fields = value; }
        }

        /// <summary>
        /// Grupos pertenecientes a la tabla.
        /// </summary>
        public System.Collections.ArrayList Groups
        {
            get { return m_groups; }
            set { m_groups = value; }
        }

        /// <summary>
        /// Tamaño de fuente.
        /// </summary>
        public int FontSize
        {
            get { return m_fontsize; }
            set { m_fontsize = value; }
        }
        #endregion

        #region " Crear Tabla "

        /// <summary>
        /// Each call builds a new object tree from the current Fields, Groups and FontSize, so it
        /// can run again after they change; nothing is cached between calls.
        /// </summary>
        public TableType CreateTable()
        {
            TableType Table = new TableType();

            // The name is the same for every table built, while RDL needs report item names to be
            // unique within one report.
            Table.Name = "Table1";

            // Groups decides between the two layouts. With one group or more, the header row's
            // cells are left blank and the field titles move into each group header instead.
            if (m_groups.Count > 0) 
            {
                //Poner como primer elemento el Group
                Table.Items = new object[] {
                CreateGroups(),
                CreateHeader(),
                CreateDetails(),
                CreateTableColumns(),
                CreateFooter()        
                };

                // XmlSerializer writes Items[i] under the element named by ItemsElementName[i].
                // Both arrays must therefore keep the same length and order; changing one without
                // the other puts an object under the wrong element name, or makes serialization
                // fail.
                Table.ItemsElementName = new Rdl.ItemsChoiceType21[] {
                ItemsChoiceType21.TableGroups,
                ItemsChoiceType21.Header,
                ItemsChoiceType21.Details,
                ItemsChoiceType21.TableColumns,
                ItemsChoiceType21.Footer
                };
            } 
            else 
            {
                // Without groups there are four parts, with the column widths first, and the names
                // array below must list them in the same order.
                Table.Items = new object[] {
                CreateTableColumns(),
                CreateHeader(),
                CreateDetails(),
                CreateFooter()        
                };

                Table.ItemsElementName = new Rdl.ItemsChoiceType21[] {
                ItemsChoiceType21.TableColumns,
                ItemsChoiceType21.Header,
                ItemsChoiceType21.Details,
                ItemsChoiceType21.Footer
                };
            }

            return Table;
        }

        #region " Cabecera "

        /// <summary>
        /// Header section of the table: one row of column titles, with RepeatOnNewPage set to true
        /// so the row is drawn again on each page the table spans.
        /// </summary>
        private HeaderType CreateHeader()
        {
            HeaderType Header = new HeaderType();

            Header.Items = new object[] { 
            CreateHeaderTableRows(),
            true
            };

            Header.ItemsElementName = new Rdl.ItemsChoiceType20[] {
            ItemsChoiceType20.TableRows,
            ItemsChoiceType20.RepeatOnNewPage
            };

            return Header;
        }

        private TableRowsType CreateHeaderTableRows()
        {
            TableRowsType _TableRows = new TableRowsType();

            _TableRows.TableRow = new TableRowType[] { 
            CreateHeaderTableRow()
            };

            return _TableRows;
        }

        private TableRowType CreateHeaderTableRow()
        {
            TableRowType _TableRow = new TableRowType();

            // TableRowType tells its children apart by their type, so it needs no names array: the
            // TableCellsType becomes TableCells and the string becomes Height, here 0.30cm.
            _TableRow.Items = new object[] { 
            CreateHeaderTableCells(),
            "0.30cm"
            };

            return _TableRow;
        }

        private TableCellsType CreateHeaderTableCells()
        {
            TableCellsType _TableCells = new TableCellsType();

            // The array is sized to the field count and filled through a separate counter. With
            // zero fields the row has zero cells and the loop does nothing.
            _TableCells.TableCell = new TableCellType[this.m_fields.Count];

            int i = 0;
            foreach (Field _field in m_fields)
            {
                _TableCells.TableCell[i] = CreateHeaderTableCell(_field);
                i++;
            }

            return _TableCells;
        }

        /// <summary>
        /// Each cell holds a ReportItems element with exactly one Textbox. Detail, footer and group
        /// cells use the same wrapping.
        /// </summary>
        private TableCellType CreateHeaderTableCell(Field _field)
        {
            TableCellType _TableCell = new TableCellType();

            _TableCell.Items = new object[] { 
            CreateHeaderTableCellReportItems(_field)
            };

            return _TableCell;
        }

        private ReportItemsType CreateHeaderTableCellReportItems(Field _field)
        {
            ReportItemsType _ReportItems = new ReportItemsType();

            _ReportItems.Items = new object[] { 
            CreateHeaderTableCellTextbox(_field)
            };

            return _ReportItems;
        }

        private TextboxType CreateHeaderTableCellTextbox(Field _field)
        {
            TextboxType _Textbox = new TextboxType();

            // Each section adds its own suffix so that one field's textboxes stay distinct. A
            // field named Total gives Total_Header here, Total in the detail row and Total_Footer
            // in the footer, so field names must be unique within m_fields.
            _Textbox.Name = _field.FieldName + "_Header";

            string valor = "";
            // With groups, the header cell value is the empty string and each group header shows
            // the field's HeaderName instead. Without groups, the field's HeaderName is shown
            // here.
            if (!(m_groups.Count > 0))
            {
                valor = _field.HeaderName;
            }

            _Textbox.Items = new object[] { 
            valor,
            CreateHeaderTableCellTextboxStyle(_field),
            true
            };

            // The order must match the Items array above: value, style, then CanGrow. CanGrow set
            // to true lets a long title make the row taller instead of being cut off.
            _Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] { 
            ItemsChoiceType14.Value,
            ItemsChoiceType14.Style,
            ItemsChoiceType14.CanGrow
            };

            return _Textbox;
        }

        private StyleType CreateHeaderTableCellTextboxStyle(Field _field)
        {
            StyleType _Style = new StyleType();

            // Header titles are always centered; this style does not read the field's Alignment,
            // unlike the detail and footer styles.
            string valor = "Center";

            // "700" is the bold font weight and "Middle" centers the text vertically. The three
            // border objects give style, width and color, and they are matched by position to
            // BorderStyle, BorderWidth and BorderColor below.
            _Style.Items = new object[] { 
            valor,
            "Middle",
            "700",
            this.FontSize.ToString() + "pt",
            "Arial Narrow",
            CreateHeaderTableCellTextboxStyleBorder("Solid"),
            CreateHeaderTableCellTextboxStyleBorder("0.5pt"),
            CreateHeaderTableCellTextboxStyleBorder("Black")
            };

            _Style.ItemsElementName = new Rdl.ItemsChoiceType5[] { 
            ItemsChoiceType5.TextAlign,
            ItemsChoiceType5.VerticalAlign,
            ItemsChoiceType5.FontWeight,
            ItemsChoiceType5.FontSize,
            ItemsChoiceType5.FontFamily,
            ItemsChoiceType5.BorderStyle,
            ItemsChoiceType5.BorderWidth,
            ItemsChoiceType5.BorderColor
            };

            return _Style;
        }

        /// <summary>
        /// Wraps one border value under the Default element, which in RDL applies to all four
        /// sides, so header cells get a full 0.5pt black box.
        /// </summary>
        private BorderColorStyleWidthType CreateHeaderTableCellTextboxStyleBorder(string valor)
        {
            BorderColorStyleWidthType _Border = new BorderColorStyleWidthType();

            _Border.Items = new object[] { 
            valor 
            };

            _Border.ItemsElementName = new Rdl.ItemsChoiceType3[] { 
            ItemsChoiceType3.Default 
            };

            return _Border;
        }
        #endregion

        #region " Detalle "
        /// <summary>
        /// Crear el Body de la tabla.
        /// </summary>
        private DetailsType CreateDetails()
        {
            DetailsType _Details = new DetailsType();

            _Details.Items = new object[] { 
            CreateTableRows()
            };

            return _Details;
        }

        /// <summary>
        /// Agregar filas (en este caso solo se agrega una fila).
        /// </summary>
        private TableRowsType CreateTableRows()
        {
            TableRowsType _TableRows = new TableRowsType();
            _TableRows.TableRow = new TableRowType[] { 
            CreateTableRow()
            };

            return _TableRows;
        }

        /// <summary>
        /// Crear una fila.
        /// </summary>
        private TableRowType CreateTableRow()
        {
            TableRowType _TableRow = new TableRowType();

            // Detail row, 0.3cm high. RDL repeats this row once per data record, and CanGrow on
            // each textbox lets it grow to fit longer values.
            _TableRow.Items = new object[] { 
            CreateTableCells(),
            "0.3cm"
            };

            return _TableRow;
        }

        /// <summary>
        /// Agregar celdas (una por cada campo)
        /// </summary>
        private TableCellsType CreateTableCells()
        {
            TableCellsType _TableCells = new TableCellsType();

            // Sized the same way as the header cells, so the detail row has exactly as many cells
            // as the header row has cells and the table has columns.
            _TableCells.TableCell = new TableCellType[this.m_fields.Count];
            int i = 0;
            foreach (Field _field in m_fields)
            {
                _TableCells.TableCell[i] = CreateTableCell(_field);
                i++;
            }

            return _TableCells;
        }

        /// <summary>
        /// Crear una celda
        /// </summary>
        private TableCellType CreateTableCell(Field _field)
        {
            TableCellType _TableCell = new TableCellType();

            _TableCell.Items = new object[] { 
            CreateTableCellReportItems(_field)
            };

            return _TableCell;
        }

        /// <summary>
        /// Crear los items necesarios en la celda 
        /// </summary>
        private ReportItemsType CreateTableCellReportItems(Field _field)
        {
            ReportItemsType _ReportItems = new ReportItemsType();

            _ReportItems.Items = new object[] { 
            CreateTableCellTextbox(_field)
            };

            return _ReportItems;
        }

        /// <summary>
        /// Crear TextBox dentro de cada celda creada
        /// </summary>
        private TextboxType CreateTableCellTextbox(Field _field)
        {
            TextboxType _Textbox = new TextboxType();

            // The detail textbox takes the bare FieldName; the header, footer and group textboxes
            // add suffixes so they do not collide with it.
            _Textbox.Name = _field.FieldName;

            // Here Style comes before Value, unlike in the header; any order works as long as the
            // names array follows it. For a field named Price the value is the expression
            // =Fields!Price.Value, so FieldName must match a dataset field name.
            _Textbox.Items = new object[] { 
            CreateTableCellTextboxStyle(_field),
            "=Fields!" + _field.FieldName + ".Value",
            true
            };

            _Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] { 
            ItemsChoiceType14.Style,
            ItemsChoiceType14.Value,
            ItemsChoiceType14.CanGrow
            };

            return _Textbox;
        }

        private StyleType CreateTableCellTextboxStyle(Field _field)
        {
            StyleType _Style = new StyleType();
            // Left is the starting value, so an Alignment outside the three cases still produces
            // left-aligned text.
            string valor = "Left";
            switch (_field.Alignment)
            {
                case ALIGN.LEFT:
                    valor = "Left";
                    break;
                case ALIGN.CENTER:
                    valor = "Center";
                    break;
                case ALIGN.RIGHT:
                    valor = "Right";
                    break;
            }

            // The Format is a .NET format pattern. DECIMAL with Decimals set to 2 gives "N2",
            // which shows 1234.5 as 1,234.50 in an en-US culture; ENTERO gives the general format
            // "g" and FECHA the short date "d". AUTOMATICO and CADENA keep the empty string, which
            // is still written as an empty Format element.
            string _format = "";
            switch (_field.Type)
            {
                case TYPE.DECIMAL:
                    _format = "N" + _field.Decimals.ToString();
                    break;
                case TYPE.ENTERO:
                    _format = "g";
                    break;
                case TYPE.FECHA:
                    _format = "d";
                    break;
            }

            // Detail text has no FontWeight entry, so it uses the normal weight. It also has no
            // border and gets 1pt padding on each side.
            _Style.Items = new object[] { 
            valor,
            _format,
            this.FontSize.ToString() + "pt",
            "Arial Narrow",
            "1pt",
            "1pt",
            "1pt",
            "1pt"
            };

            _Style.ItemsElementName = new Rdl.ItemsChoiceType5[] { 
            ItemsChoiceType5.TextAlign,
            ItemsChoiceType5.Format,
            ItemsChoiceType5.FontSize,
            ItemsChoiceType5.FontFamily,
            ItemsChoiceType5.PaddingTop,
            ItemsChoiceType5.PaddingBottom,
            ItemsChoiceType5.PaddingLeft,
            ItemsChoiceType5.PaddingRight
            };

            return _Style;
        }
        #endregion

        /// <summary>
        /// One TableColumn per field, in the same order as the cells, so the width of column i
        /// applies to cell i in every row.
        /// </summary>
        private TableColumnsType CreateTableColumns()
        {
            TableColumnsType _TableColumns = new TableColumnsType();

            _TableColumns.TableColumn = new TableColumnType[this.m_fields.Count];
            int i = 0;
            foreach (Field _field in m_fields)
            {
                _TableColumns.TableColumn[i] = CreateTableColumn(_field.Width);
                i++;
            }

            return _TableColumns;
        }

        /// <summary>
        /// The width is taken as centimetres and the unit is appended with no conversion, so a zero
        /// or negative width is written unchanged.
        /// </summary>
        private TableColumnType CreateTableColumn(decimal width)
        {
            TableColumnType _TableColumn = new TableColumnType();

            // The width is written with the invariant culture, so a width of 2.5 always becomes
            // "2.5cm".
            _TableColumn.Items = new object[] { 
            width.ToString(System.Globalization.CultureInfo.InvariantCulture) + "cm"
            };
            return _TableColumn;
        }

        #region " Pie de Pagina "
        /// <summary>
        /// Footer section: one row without RepeatOnNewPage, so unlike the header it is not repeated
        /// on each page.
        /// </summary>
        private FooterType CreateFooter()
        {
            FooterType _Footer = new FooterType();

            _Footer.Items = new object[] { 
            CreateFooterTableRows()
            };

            return _Footer;
        }

        private TableRowsType CreateFooterTableRows()
        {
            TableRowsType _TableRows = new TableRowsType();

            _TableRows.TableRow = new TableRowType[] { 
            CreateFooterTableRow()
            };

            return _TableRows;
        }

        private TableRowType CreateFooterTableRow()
        {
            TableRowType _TableRow = new TableRowType();

            // The footer row is 0.50cm high, taller than the 0.30cm header row.
            _TableRow.Items = new object[] { 
            CreateFooterTableCells(),
            "0.50cm"
            };

            return _TableRow;
        }

        private TableCellsType CreateFooterTableCells()
        {
            TableCellsType _TableCells = new TableCellsType();

            _TableCells.TableCell = new TableCellType[this.m_fields.Count];

            int i = 0;
            foreach (Field _field in m_fields)
            {
                _TableCells.TableCell[i] = CreateFooterTableCell(_field);
                i++;
            }

            return _TableCells;
        }

        private TableCellType CreateFooterTableCell(Field _field)
        {
            TableCellType _TableCell = new TableCellType();

            _TableCell.Items = new object[] { 
            CreateFooterTableCellReportItems(_field)
            };

            return _TableCell;
        }

        private ReportItemsType CreateFooterTableCellReportItems(Field _field)
        {
            ReportItemsType _ReportItems = new ReportItemsType();

            _ReportItems.Items = new object[] { 
            CreateFooterTableCellTextbox(_field)
            };

            return _ReportItems;
        }

        private TextboxType CreateFooterTableCellTextbox(Field _field)
        {
            TextboxType _Textbox = new TextboxType();

            _Textbox.Name = _field.FieldName + "_Footer";

            string valorFooter = "";
            // Only fields marked isTotalField get a value. For a field named Amount it is
            // =Sum(Fields!Amount.Value), which in the table footer sums over all of the table's
            // rows and uses the bordered style. Other fields get an empty value and the style
            // without borders.
            if (_field.isTotalField)
            {
                valorFooter = "=Sum(Fields!" + _field.FieldName + ".Value)";
                _Textbox.Items = new object[] { 
                    valorFooter,
                    this.CreateFooterTableCellTextboxStyle(_field),
                    true
                };
                _Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] { 
                ItemsChoiceType14.Value,
                ItemsChoiceType14.Style,
                ItemsChoiceType14.CanGrow
                };
            }
            else
            {
                _Textbox.Items = new object[] { 
                    valorFooter,
                    this._CreateFooterTableCellTextboxStyle(_field),
                    true
                };
                _Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] { 
                ItemsChoiceType14.Value,
                ItemsChoiceType14.Style,
                ItemsChoiceType14.CanGrow
                };
            }

            return _Textbox;
        }

        /// <summary>
        /// Style for footer cells without a total: it applies the same alignment and format rules
        /// as the bordered style below, with bold text, 1pt padding and no border.
        /// </summary>
        private StyleType _CreateFooterTableCellTextboxStyle(Field _field)
        {
            StyleType _Style = new StyleType();

            string valor = "Left";

            switch (_field.Alignment)
            {
                case ALIGN.LEFT:
                    valor = "Left";
                    break;
                case ALIGN.CENTER:
                    valor = "Center";
                    break;
                case ALIGN.RIGHT:
                    valor = "Right";
                    break;
            }

            string _format = "";

            switch (_field.Type)
            {
                case TYPE.DECIMAL:
                    _format = "N";
                    break;
                case TYPE.ENTERO:
                    _format = "g";
                    break;
                case TYPE.FECHA:
                    _format = "d";
                    break;
            }

            _Style.Items = new object[] { 
            valor,
            _format,
            "700",          //Negrita
            this.FontSize.ToString() + "pt",
            "Arial Narrow",
            "1pt",
            "1pt",
            "1pt",
            "1pt"
            };

            _Style.ItemsElementName = new Rdl.ItemsChoiceType5[] { 
            ItemsChoiceType5.TextAlign,
            ItemsChoiceType5.Format,
            ItemsChoiceType5.FontWeight,
            ItemsChoiceType5.FontSize,
            ItemsChoiceType5.FontFamily,
            ItemsChoiceType5.PaddingTop,
            ItemsChoiceType5.PaddingBottom,
            ItemsChoiceType5.PaddingLeft,
            ItemsChoiceType5.PaddingRight
            };

            return _Style;
        }

        /// <summary>
        /// Style for total cells: the same as the style above, plus a solid 0.5pt black border
        /// drawn on the top edge only, which gives a rule line above each sum.
        /// </summary>
        private StyleType CreateFooterTableCellTextboxStyle(Field _field)
        {
            StyleType _Style = new StyleType();

            string valor = "Left";

            switch (_field.Alignment)
            {
                case ALIGN.LEFT:
                    valor = "Left";
                    break;
                case ALIGN.CENTER:
                    valor = "Center";
                    break;
                case ALIGN.RIGHT:
                    valor = "Right";
                    break;
            }

            string _format = "";

            switch (_field.Type)
            {
                case TYPE.DECIMAL:
                    // Plain "N" carries no decimal count, so table totals use the culture's
                    // default number of decimals and not the field's Decimals as the detail row
                    // does.
                    _format = "N";
                    break;
                case TYPE.ENTERO:
                    _format = "g";
                    break;
                case TYPE.FECHA:
                    _format = "d";
                    break;
            }

            // Twelve items, matched one to one with the twelve names below. The last three are
            // border objects and must stay paired with BorderStyle, BorderWidth and BorderColor in
            // that order.
            _Style.Items = new object[] { 
            valor,
            _format,
            "700",          //Negrita
            this.FontSize.ToString() + "pt",
            "Arial Narrow",
            "1pt",
            "1pt",
            "1pt",
            "1pt",
            CreateFooterTableCellTextboxStyleBorder("Solid"),
            CreateFooterTableCellTextboxStyleBorder("0.5pt"),
            CreateFooterTableCellTextboxStyleBorder("Black")
            };

            _Style.ItemsElementName = new Rdl.ItemsChoiceType5[] { 
            ItemsChoiceType5.TextAlign,
            ItemsChoiceType5.Format,
            ItemsChoiceType5.FontWeight,
            ItemsChoiceType5.FontSize,
            ItemsChoiceType5.FontFamily,
            ItemsChoiceType5.PaddingTop,
            ItemsChoiceType5.PaddingBottom,
            ItemsChoiceType5.PaddingLeft,
            ItemsChoiceType5.PaddingRight,
            ItemsChoiceType5.BorderStyle,
            ItemsChoiceType5.BorderWidth,
            ItemsChoiceType5.BorderColor
            };

            return _Style;
        }

        /// <summary>
        /// Wraps one border value under the Top element, so unlike the header's Default wrapper it
        /// sets only the top edge of the cell.
        /// </summary>
        private BorderColorStyleWidthType CreateFooterTableCellTextboxStyleBorder(string valor)
        {
            BorderColorStyleWidthType _Border = new BorderColorStyleWidthType();

            _Border.Items = new object[] { 
            valor 
            };

            _Border.ItemsElementName = new Rdl.ItemsChoiceType3[] { 
            ItemsChoiceType3.Top 
            };

            return _Border;
        }
        #endregion

        #region " Grupos de Informes "
        /// <summary>
        /// Builds one TableGroup per entry of Groups, in list order. CreateTable calls this only
        /// when Count is above zero, so the array is never empty here.
        /// </summary>
        private TableGroupsType CreateGroups()
        {
            TableGroupsType _Group = new TableGroupsType();

            _Group.TableGroup = new TableGroupType[this.m_groups.Count];
            int i = 0;
            foreach (Group _field in m_groups)
            {
                // m_groupIndex must be set before CreateTableGroup runs, because the group header
                // and footer textbox names built inside that call read it; for the first group the
                // names contain _TableGroup0_.
                m_groupIndex = i;
                _Group.TableGroup[i] = CreateTableGroup(_field);
                i++;
            }

            return _Group;
        }

        /// <summary>
        /// Each TableGroup holds its Grouping, a header row and a footer row. TableGroupType picks
        /// each element name from the item's type, so it has no names array.
        /// </summary>
        private TableGroupType CreateTableGroup(Group _group)
        {
            TableGroupType _TableGroup = new TableGroupType();

            if (_group.IncludeTotal)
            {
                _TableGroup.Items = new object[] { 
            CreateGrouping(_group),
            CreateTableGroupHeader(),
            CreateTableGroupFooter(),
            };
            }
            else
            {
                _TableGroup.Items = new object[] { 
            CreateGrouping(_group),
            CreateTableGroupHeader(),
            CreateTableGroupFooter(),
            };
            }

            return _TableGroup;
        }

        private GroupingType CreateGrouping(Group _group)
        {
            GroupingType _Grouping = new GroupingType();


            // The grouping name is GroupBy plus "_Group", for example Region_Group, so each group
            // needs a different GroupBy value to keep grouping names unique.
            _Grouping.Name = _group.GroupBy + "_Group";

            _Grouping.Items = new object[] { 
            CreateGroupExpressions(_group)
            };

            _Grouping.ItemsElementName = new Rdl.ItemsChoiceType17[] { 
            ItemsChoiceType17.GroupExpressions
            };

            return _Grouping;
        }

        private GroupExpressionsType CreateGroupExpressions(Group _group)
        {
            GroupExpressionsType _GroupExpressions = new GroupExpressionsType();

            // One expression per group: rows that share the same value of the GroupBy field fall
            // into one group instance.
            _GroupExpressions.GroupExpression = new string[] { 
            "=Fields!" + _group.GroupBy + ".value"
            };

            return _GroupExpressions;
        }

        /// <summary>
        /// Group header without RepeatOnNewPage, so it is drawn once at the start of each group
        /// instance.
        /// </summary>
        private HeaderType CreateTableGroupHeader()
        {
            HeaderType _Header = new HeaderType();

            _Header.Items = new object[] { 
            CreateTableGroupHeaderTableRows()
            };

            _Header.ItemsElementName = new Rdl.ItemsChoiceType20[] {
            ItemsChoiceType20.TableRows
            };

            return _Header;
        }

        private TableRowsType CreateTableGroupHeaderTableRows()
        {
            TableRowsType _TableRows = new TableRowsType();

            _TableRows.TableRow = new TableRowType[] { 
            CreateTableGroupHeaderTableRow()
            };

            return _TableRows;
        }

        private TableRowType CreateTableGroupHeaderTableRow()
        {
            TableRowType _TableRow = new TableRowType();

            _TableRow.Items = new object[] { 
            CreateTableGroupHeaderTableCells(),
            "0.50cm"
            };

            return _TableRow;
        }

        private TableCellsType CreateTableGroupHeaderTableCells()
        {
            TableCellsType _TableCells = new TableCellsType();

            // One cell per field, as in every other row, so the group rows line up with the table
            // columns.
            _TableCells.TableCell = new TableCellType[this.m_fields.Count];

            int i = 0;
            foreach (Field _field in m_fields)
            {
                _TableCells.TableCell[i] = CreateTableGroupHeaderTableCell(_field);
                i++;
            }

            return _TableCells;
        }

        private TableCellType CreateTableGroupHeaderTableCell(Field _field)
        {
            TableCellType _TableCell = new TableCellType();

            _TableCell.Items = new object[] { 
            CreateTableGroupHeaderTableCellReportItems(_field)
            };

            return _TableCell;
        }

        private ReportItemsType CreateTableGroupHeaderTableCellReportItems(Field _field)
        {
            ReportItemsType _ReportItems = new ReportItemsType();

            _ReportItems.Items = new object[] { 
            CreateTableGroupHeaderTableCellTextbox(_field)
            };

            return _ReportItems;
        }

        private TextboxType CreateTableGroupHeaderTableCellTextbox(Field _field)
        {
            TextboxType _Textbox = new TextboxType();

            // For field Total in the second group (m_groupIndex 1) the name is
            // Total_TableGroup1_Header. The index keeps the same field's textboxes distinct across
            // groups.
            _Textbox.Name = _field.FieldName + "_TableGroup" + m_groupIndex.ToString() + "_Header";

            // Every cell of the group header shows the field's HeaderName, which repeats the
            // column titles at the top of each group.
            _Textbox.Items = new object[] { 
            _field.HeaderName,
            CreateTableGroupHeaderTableCellTextboxStyle(_field),
            true
            };

            _Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] {
            ItemsChoiceType14.Value,
            ItemsChoiceType14.Style,
            ItemsChoiceType14.CanGrow
            };

            return _Textbox;
        }

        private StyleType CreateTableGroupHeaderTableCellTextboxStyle(Field _field)
        {
            StyleType _Style = new StyleType();

            // Group header text is left-aligned and bold whatever the field's Alignment, and it
            // has no Format, padding or border entries.
            string valor = "Left";

            _Style.Items = new object[] { 
            valor,
            "700",
            this.FontSize.ToString() + "pt",
            "Arial Narrow",
            };

            _Style.ItemsElementName = new Rdl.ItemsChoiceType5[] { 
            ItemsChoiceType5.TextAlign,
            ItemsChoiceType5.FontWeight,
            ItemsChoiceType5.FontSize,
            ItemsChoiceType5.FontFamily,
            };

            return _Style;
        }

        /// <summary>
        /// Group footer: one row of per-group values, drawn after each group instance's detail
        /// rows.
        /// </summary>
        private FooterType CreateTableGroupFooter()
        {
            FooterType _Footer = new FooterType();

            _Footer.Items = new object[] { 
            CreateTableGroupFooterTableRows()
            };

            return _Footer;
        }

        private TableRowsType CreateTableGroupFooterTableRows()
        {
            TableRowsType _TableRows = new TableRowsType();

            _TableRows.TableRow = new TableRowType[] { 
            CreateTableGroupFooterTableRow()
            };

            return _TableRows;
        }

        private TableRowType CreateTableGroupFooterTableRow()
        {
            TableRowType _TableRow = new TableRowType();

            _TableRow.Items = new object[] { 
            CreateTableGroupFooterTableCells(),
            "0.30cm"
            };

            return _TableRow;
        }

        private TableCellsType CreateTableGroupFooterTableCells()
        {
            TableCellsType _TableCells = new TableCellsType();

            _TableCells.TableCell = new TableCellType[this.m_fields.Count];

            int i = 0;
            foreach (Field _field in m_fields)
            {
                _TableCells.TableCell[i] = CreateTableGroupFooterTableCell(_field);
                i++;
            }

            return _TableCells;
        }

        private TableCellType CreateTableGroupFooterTableCell(Field _field)
        {
            TableCellType _TableCell = new TableCellType();

            _TableCell.Items = new object[] { 
            CreateTableGroupFooterTableCellReportItems(_field)
            };

            return _TableCell;
        }

        private ReportItemsType CreateTableGroupFooterTableCellReportItems(Field _field)
        {
            ReportItemsType _ReportItems = new ReportItemsType();

            _ReportItems.Items = new object[] { 
            CreateTableGroupFooterTableCellTextbox(_field)
            };

            return _ReportItems;
        }

        private TextboxType CreateTableGroupFooterTableCellTextbox(Field _field)
        {
            TextboxType _Textbox = new TextboxType();

            // Named like the group header but ending in _Footer, for example
            // Total_TableGroup1_Footer.
            _Textbox.Name = _field.FieldName + "_TableGroup" + m_groupIndex.ToString() + "_Footer";

            string valorFooter = "";
            // In a group footer, RDL evaluates Sum over the rows of that group instance only,
            // which gives one subtotal per group value. Fields that are not totals get an empty
            // value.
            if (_field.isTotalField)
            {
                valorFooter = "=Sum(Fields!" + _field.FieldName + ".Value)";
            }

            // Style comes first here, then Value and CanGrow, matching the names array below.
            _Textbox.Items = new object[] { 
            CreateTableGroupFooterTableCellTextboxStyle(_field),
            valorFooter,
            true
            };

            _Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] { 
            ItemsChoiceType14.Style,
            ItemsChoiceType14.Value,
            ItemsChoiceType14.CanGrow
            };

            return _Textbox;
        }

        private StyleType CreateTableGroupFooterTableCellTextboxStyle(Field _field)
        {
            StyleType _Style = new StyleType();

            string valor = "Left";

            switch (_field.Alignment)
            {
                case ALIGN.LEFT:
                    valor = "Left";
                    break;
                case ALIGN.CENTER:
                    valor = "Center";
                    break;
                case ALIGN.RIGHT:
                    valor = "Right";
                    break;
            }

            // Format follows the detail row's rule of "N" plus Decimals, so subtotals show as many
            // decimals as the detail values, while the table footer total uses plain "N".
            string _format = "";
            switch (_field.Type)
            {
                case TYPE.DECIMAL:
                    _format = "N" + _field.Decimals.ToString();
                    break;
                case TYPE.ENTERO:
                    _format = "g";
                    break;
                case TYPE.FECHA:
                    _format = "d";
                    break;
            }

            // No FontWeight and no border, so group subtotals are plain text with 1pt padding,
            // unlike the bold, top-bordered table total.
            _Style.Items = new object[] { 
            valor,
            _format,
            this.FontSize.ToString() + "pt",
            "Arial Narrow",
            "1pt",
            "1pt",
            "1pt",
            "1pt"
            };

            _Style.ItemsElementName = new Rdl.ItemsChoiceType5[] { 
            ItemsChoiceType5.TextAlign,
            ItemsChoiceType5.Format,
            ItemsChoiceType5.FontSize,
            ItemsChoiceType5.FontFamily,
            ItemsChoiceType5.PaddingTop,
            ItemsChoiceType5.PaddingBottom,
            ItemsChoiceType5.PaddingLeft,
            ItemsChoiceType5.PaddingRight
            };

            return _Style;
        }
        #endregion

        #endregion

    }
}
