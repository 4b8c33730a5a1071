/*
 * Column text alignment, translated by Report into the viewer engine's own ALIGN before rendering.
 */
namespace Ixmezo.ReportEngine
{
    public enum ALIGN
    {
        LEFT = 0,
        RIGHT = 1,
        CENTER = 2
    }
}
