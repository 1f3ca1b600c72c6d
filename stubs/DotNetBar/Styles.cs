// Stand-in for the DotNetBar control suite (DevComponents.*), which is not served: the style,
// colour and layout settings that the program's forms assign. They are stored and otherwise
// ignored; only the members the forms call are here.
using System.Drawing;

namespace DevComponents.DotNetBar
{
	/// <summary>
	/// Each of these enums holds only the members the forms name, fewer than the library's enums of
	/// the same names.
	/// </summary>
	public enum eCornerType { Square, Rounded }
	public enum eDotNetBarStyle { StyleManagerControlled, Office2007 }
	public enum eStyle { Office2007Silver }
	public enum eButtonColor { BlueWithBackground, BlueOrb, MagentaWithBackground }
	public enum eButtonStyle { ImageAndText }
	public enum eImagePosition { Top, Right }
	public enum eItemAlignment { Far }
	public enum eHotTrackingStyle { Image }
	public enum eOrientation { Horizontal, Vertical }
	public enum eHorizontalItemsAlignment { Right }
	public enum eBorderType { Etched, SingleLine }
	public enum eBorderSide { Left = 1, Right = 2, Bottom = 4 }
	public enum eShortcut { F2 }
	public enum eColorSchemePart { ItemText, PanelBackground, PanelBackground2, PanelBorder }
	public enum eStyleBorderType { Solid }
	public enum eStyleTextAlignment { Near, Center }
	public enum eTabStripStyle { Office2007Document }
	public enum eTabLayoutType { FixedWithNavigationBox }

	public class ElementStyle
	{
		public string Class { get; set; }
		public eCornerType CornerType { get; set; }
		public int CornerDiameter { get; set; }
		public eColorSchemePart BackColorSchemePart { get; set; }
		public eColorSchemePart BackColor2SchemePart { get; set; }
		public int BackColorGradientAngle { get; set; }
		public eColorSchemePart BorderColorSchemePart { get; set; }
		public eStyleBorderType BorderLeft { get; set; }
		public eStyleBorderType BorderRight { get; set; }
		public eStyleBorderType BorderTop { get; set; }
		public eStyleBorderType BorderBottom { get; set; }
		public int BorderLeftWidth { get; set; }
		public int BorderRightWidth { get; set; }
		public int BorderTopWidth { get; set; }
		public int BorderBottomWidth { get; set; }
		public eStyleTextAlignment TextAlignment { get; set; }
		public eStyleTextAlignment TextLineAlignment { get; set; }
		public eColorSchemePart TextColorSchemePart { get; set; }
	}

	public class StyleColor
	{
		public Color Color { get; set; }
	}

	public class TabPanelStyle
	{
		private readonly StyleColor backColor1 = new StyleColor(), backColor2 = new StyleColor(), borderColor = new StyleColor();
		public StyleColor BackColor1 { get { return backColor1; } }
		public StyleColor BackColor2 { get { return backColor2; } }
		public StyleColor BorderColor { get { return borderColor; } }
		public eBorderType Border { get; set; }
		public eBorderSide BorderSide { get; set; }
		public int GradientAngle { get; set; }
	}

	/// <summary>
	/// Empty in this stub, unlike the library's descriptor, which describes the elliptical shape of
	/// a button; the stub's button item stays a plain rectangular button.
	/// </summary>
	public class EllipticalShapeDescriptor
	{
	}

	public class InputButtonSettings
	{
		public bool Visible { get; set; }
		public eShortcut Shortcut { get; set; }
	}

	public class RibbonSystemText
	{
		public string MaximizeRibbonText { get; set; }
		public string MinimizeRibbonText { get; set; }
		public string QatAddItemText { get; set; }
		public string QatCustomizeMenuLabel { get; set; }
		public string QatCustomizeText { get; set; }
		public string QatDialogAddButton { get; set; }
		public string QatDialogCancelButton { get; set; }
		public string QatDialogCaption { get; set; }
		public string QatDialogCategoriesLabel { get; set; }
		public string QatDialogOkButton { get; set; }
		public string QatDialogPlacementCheckbox { get; set; }
		public string QatDialogRemoveButton { get; set; }
		public string QatPlaceAboveRibbonText { get; set; }
		public string QatPlaceBelowRibbonText { get; set; }
		public string QatRemoveItemText { get; set; }
	}
}

namespace DevComponents.DotNetBar.Rendering
{
	public enum eOffice2007ColorScheme { Black }
}
