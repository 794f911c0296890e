// Stand-in for DevComponents DotNetBar, written from this program's callers (the designers under src/):
// the enums with the member names they use and the style objects they set. Everything here is held
// and has no visible effect.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum lists only the members this program's designers name, while DotNetBar's own enums
    /// have many more, so the numeric values here need not match the library's.
    /// </summary>
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, VS2005 }
    public enum eStyle { Office2007Silver, VisualStudio2010Blue }
    public enum eCornerType { Square, Rounded }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { SingleLine }
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eButtonColor { BlueWithBackground, OrangeWithBackground }
    public enum eButtonStyle { ImageAndText }
    public enum eTooltipColor { System, Gray }
    public enum eImagePosition { Left, Top }
    public enum eHorizontalItemsAlignment { Center }
    public enum eBarType { StatusBar }
    public enum eItemAlignment { Near, Far }
    public enum eDockSide { Document }
    public enum eShortcut { F2 = System.Windows.Forms.Keys.F2 }

    /// <summary>A scheme color (PanelEx.Style.BackColor1 etc.).</summary>
    public class ColorEx
    {
        /// <summary>
        /// Only the scheme part is held here, while DotNetBar's ColorEx also carries an explicit
        /// color.
        /// </summary>
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>PanelEx.Style.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>BackgroundStyle, TitleStyle, GroupPanel.Style and the like.</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }
}
