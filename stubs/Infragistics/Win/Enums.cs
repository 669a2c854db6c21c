// Stand-in for Infragistics: the shared enums of Infragistics.Win.
using System;

namespace Infragistics.Win
{
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }

    public enum DefaultableBoolean { Default, True, False }

    [Flags]
    public enum DrawPhase { None = 0, BeforeDrawElement = 1, AfterDrawElement = 2 }

    public enum DropDownStyle { Default, DropDown, DropDownList }

    public enum GradientAlignment { Default, Element, Client, Form }

    public enum GradientStyle { Default, None, Vertical, Horizontal, Elliptical }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum HeaderStyle { Default, Standard, WindowsXPCommand }

    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }

    public enum SaveSettingsFormat { Binary, Xml, XmlFile }

    public enum TextTrimming { Default, None, EllipsisCharacter }

    public enum UIElementBorderStyle { Default, None, Dotted, Solid }

    public enum UIElementButtonStyle { Default, Button, Flat, FlatBorderless }
}
