namespace Rdl {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ChartTypeType {
        
        /// <remarks/>
        Column,
        
        /// <remarks/>
        Bar,
        
        /// <remarks/>
        Line,
        
        /// <remarks/>
        Pie,
        
        /// <remarks/>
        Scatter,
        
        /// <remarks/>
        Bubble,
        
        /// <remarks/>
        Area,
        
        /// <remarks/>
        Doughnut,
        
        /// <remarks/>
        Stock,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ChartTypeSubtype {
        
        /// <remarks/>
        Stacked,
        
        /// <remarks/>
        PercentStacked,
        
        /// <remarks/>
        Plain,
        
        /// <remarks/>
        Smooth,
        
        /// <remarks/>
        Exploded,
        
        /// <remarks/>
        Line,
        
        /// <remarks/>
        SmoothLine,
        
        /// <remarks/>
        HighLowClose,
        
        /// <remarks/>
        OpenHighLowClose,
        
        /// <remarks/>
        Candlestick,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ChartTypePalette {
        
        /// <remarks/>
        Default,
        
        /// <remarks/>
        EarthTones,
        
        /// <remarks/>
        Excel,
        
        /// <remarks/>
        GrayScale,
        
        /// <remarks/>
        Light,
        
        /// <remarks/>
        Pastel,
        
        /// <remarks/>
        SemiTransparent,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ChartTypeChartElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ChartTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
        
        /// <remarks/>
        ContentsOnly,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ChartSeriesTypePlotType {
        
        /// <remarks/>
        Auto,
        
        /// <remarks/>
        Line,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DataLabelTypePosition {
        
        /// <remarks/>
        Auto,
        
        /// <remarks/>
        Top,
        
        /// <remarks/>
        TopLeft,
        
        /// <remarks/>
        TopRight,
        
        /// <remarks/>
        Left,
        
        /// <remarks/>
        Center,
        
        /// <remarks/>
        Right,
        
        /// <remarks/>
        BottomLeft,
        
        /// <remarks/>
        Bottom,
        
        /// <remarks/>
        BottomRight,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DataPointTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum CustomReportItemTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
        
        /// <remarks/>
        ContentsOnly,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum BackgroundImageTypeSource {
        
        /// <remarks/>
        External,
        
        /// <remarks/>
        Embedded,
        
        /// <remarks/>
        Database,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DataSetTypeCaseSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DataSetTypeKanatypeSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DataSetTypeAccentSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DataSetTypeWidthSensitivity {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum GroupingTypeDataElementOutput {
        
        /// <remarks/>
        Output,
        
        /// <remarks/>
        NoOutput,
        
        /// <remarks/>
        ContentsOnly,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilterTypeOperator {
        
        /// <remarks/>
        Equal,
        
        /// <remarks/>
        Like,
        
        /// <remarks/>
        NotEqual,
        
        /// <remarks/>
        GreaterThan,
        
        /// <remarks/>
        GreaterThanOrEqual,
        
        /// <remarks/>
        LessThan,
        
        /// <remarks/>
        LessThanOrEqual,
        
        /// <remarks/>
        TopN,
        
        /// <remarks/>
        BottomN,
        
        /// <remarks/>
        TopPercent,
        
        /// <remarks/>
        BottomPercent,
        
        /// <remarks/>
        In,
        
        /// <remarks/>
        Between,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum AxisTypeMajorTickMarks {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Inside,
        
        /// <remarks/>
        Outside,
        
        /// <remarks/>
        Cross,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum AxisTypeMinorTickMarks {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Inside,
        
        /// <remarks/>
        Outside,
        
        /// <remarks/>
        Cross,
    }
    
    // The classes of the RDL 2005 schema that TableRdlGenerator fills: each element with a choice of
    // children keeps them in Items, named by ItemsElementName where two children share a type.
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("Table")]
    public partial class TableType {
        [System.Xml.Serialization.XmlElementAttribute("Details", typeof(DetailsType))]
        [System.Xml.Serialization.XmlElementAttribute("Footer", typeof(FooterType))]
        [System.Xml.Serialization.XmlElementAttribute("Header", typeof(HeaderType))]
        [System.Xml.Serialization.XmlElementAttribute("TableColumns", typeof(TableColumnsType))]
        [System.Xml.Serialization.XmlElementAttribute("TableGroups", typeof(TableGroupsType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType21[] ItemsElementName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType21 {
        Details,
        Footer,
        Header,
        TableColumns,
        TableGroups,
    }
    
    /// <remarks/>
    public partial class HeaderType {
        [System.Xml.Serialization.XmlElementAttribute("RepeatOnNewPage", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("TableRows", typeof(TableRowsType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType20[] ItemsElementName { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType20 {
        RepeatOnNewPage,
        TableRows,
    }
    
    /// <remarks/>
    public partial class DetailsType {
        [System.Xml.Serialization.XmlElementAttribute("TableRows", typeof(TableRowsType))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    public partial class FooterType {
        [System.Xml.Serialization.XmlElementAttribute("TableRows", typeof(TableRowsType))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    public partial class TableRowsType {
        [System.Xml.Serialization.XmlElementAttribute("TableRow")]
        public TableRowType[] TableRow { get; set; }
    }
    
    /// <remarks/>
    public partial class TableRowType {
        [System.Xml.Serialization.XmlElementAttribute("Height", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TableCells", typeof(TableCellsType))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    public partial class TableCellsType {
        [System.Xml.Serialization.XmlElementAttribute("TableCell")]
        public TableCellType[] TableCell { get; set; }
    }
    
    /// <remarks/>
    public partial class TableCellType {
        [System.Xml.Serialization.XmlElementAttribute("ReportItems", typeof(ReportItemsType))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    public partial class ReportItemsType {
        [System.Xml.Serialization.XmlElementAttribute("Textbox", typeof(TextboxType))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    public partial class TextboxType {
        [System.Xml.Serialization.XmlElementAttribute("CanGrow", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("Style", typeof(StyleType))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType14[] ItemsElementName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType14 {
        CanGrow,
        Style,
        Value,
    }
    
    /// <remarks/>
    public partial class StyleType {
        [System.Xml.Serialization.XmlElementAttribute("BorderColor", typeof(BorderColorStyleWidthType))]
        [System.Xml.Serialization.XmlElementAttribute("BorderStyle", typeof(BorderColorStyleWidthType))]
        [System.Xml.Serialization.XmlElementAttribute("BorderWidth", typeof(BorderColorStyleWidthType))]
        [System.Xml.Serialization.XmlElementAttribute("FontFamily", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FontSize", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FontWeight", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Format", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PaddingBottom", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PaddingLeft", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PaddingRight", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PaddingTop", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TextAlign", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VerticalAlign", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        BorderColor,
        BorderStyle,
        BorderWidth,
        FontFamily,
        FontSize,
        FontWeight,
        Format,
        PaddingBottom,
        PaddingLeft,
        PaddingRight,
        PaddingTop,
        TextAlign,
        VerticalAlign,
    }
    
    /// <remarks/>
    public partial class BorderColorStyleWidthType {
        [System.Xml.Serialization.XmlElementAttribute("Default", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Top", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        Default,
        Top,
    }
    
    /// <remarks/>
    public partial class TableColumnsType {
        [System.Xml.Serialization.XmlElementAttribute("TableColumn")]
        public TableColumnType[] TableColumn { get; set; }
    }
    
    /// <remarks/>
    public partial class TableColumnType {
        [System.Xml.Serialization.XmlElementAttribute("Width", typeof(string))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    public partial class TableGroupsType {
        [System.Xml.Serialization.XmlElementAttribute("TableGroup")]
        public TableGroupType[] TableGroup { get; set; }
    }
    
    /// <remarks/>
    public partial class TableGroupType {
        [System.Xml.Serialization.XmlElementAttribute("Footer", typeof(FooterType))]
        [System.Xml.Serialization.XmlElementAttribute("Grouping", typeof(GroupingType))]
        [System.Xml.Serialization.XmlElementAttribute("Header", typeof(HeaderType))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    public partial class GroupingType {
        [System.Xml.Serialization.XmlElementAttribute("GroupExpressions", typeof(GroupExpressionsType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType17[] ItemsElementName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType17 {
        GroupExpressions,
    }
    
    /// <remarks/>
    public partial class GroupExpressionsType {
        [System.Xml.Serialization.XmlElementAttribute("GroupExpression")]
        public string[] GroupExpression { get; set; }
    }
}
