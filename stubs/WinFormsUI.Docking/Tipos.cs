// Stand-in for the program's variant of a docking library (namespace WinFormsUI.Docking, not served
// by any registry): the enums, the content interface and the layout callback that the program uses.
using System;

namespace WinFormsUI.Docking
{
    /// <summary>
    /// Returns the content saved under a persist string, or null to leave it out of the layout.
    /// </summary>
    public delegate IDockContent DeserializeDockContent(string persistString);

    public interface IDockContent
    {
        DockContentHandler DockHandler { get; }
    }

    /// <summary>
    /// Where a content goes: Unknown and Document are document tabs, the others a side of the panel.
    /// </summary>
    public enum DockState
    {
        Unknown,
        Document,
        DockLeft,
        DockRight,
        DockTop,
        DockBottom
    }

    [Flags]
    public enum DockAreas
    {
        Float = 1,
        DockLeft = 2,
        DockRight = 4,
        DockTop = 8,
        DockBottom = 16,
        Document = 32
    }

    public enum DocumentStyle
    {
        DockingMdi,
        SystemMdi
    }
}
