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
}
