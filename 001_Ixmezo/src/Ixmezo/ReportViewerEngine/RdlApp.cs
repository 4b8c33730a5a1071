/*
 * Declares the alignment and value-type choices that TableRdlGenerator reads from each field to
 * set text alignment and number formats.
 */
using System.Windows.Forms;
using Rdl;
using Ixmezo.ReportViewerEngine.Properties;

namespace Ixmezo.ReportViewerEngine
{
    public enum ALIGN { LEFT=0, 
                        RIGHT=1, 
                        CENTER=2 }

    public enum TYPE { AUTOMATICO=0,
                        CADENA=1,
                        DECIMAL=2,
                        ENTERO=3,
                        FECHA=4 }

}
