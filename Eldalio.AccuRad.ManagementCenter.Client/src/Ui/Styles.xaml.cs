/*
 * Holds the application's shared look as static values: font, text sizes, spacing, and a palette
 * in which dark, darker and light shades come from ColorHelper applied to a base color, each
 * paired with a SolidColorBrush. One Styles instance loads the XAML dictionary through
 * InitializeComponent, and the style properties look up keyed entries in it on each read. Static
 * initializers run in textual order, so Instance is built before any color or brush below it is
 * assigned.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui
{
	public partial class Styles : ResourceDictionary
	{
		public static Styles Instance { get; } = new Styles();

		public static FontFamily Font { get; } = new FontFamily("Tahoma");

		public static double NormalTextSize { get; } = 16;
		/// <summary>
		/// Computed once, at type initialization: 16 × 1.4 = 22.4. SmallTextSize instead recomputes
		/// 16 × 0.8 = 12.8 on every read.
		/// </summary>
		public static double BigTextSize { get; } = NormalTextSize * 1.4;
		public static double SmallTextSize => NormalTextSize * 0.8;

		public static double Spacing => 6;
		/// <summary>
		/// Derived from Spacing on each read, so 6 / 2 = 3. Changing Spacing moves every spacing
		/// value below.
		/// </summary>
		public static double HalfSpacing => Spacing / 2;

    public static double ThumbSize => 40;

    /// <summary>
    /// Expression-bodied, so each read returns a new Thickness or GridLength with the current
    /// spacing on all sides.
    /// </summary>
    public static Thickness SpacingThickness => new Thickness(Spacing);
		public static GridLength SpacingGridLength => new GridLength(Spacing);

		public static Thickness HalfSpacingThickness => new Thickness(HalfSpacing);
		public static GridLength HalfSpacingGridLength => new GridLength(HalfSpacing);

		public Styles()
		{
			InitializeComponent();
		}

		public static Color DangerColor { get; } = Color.FromRgb(0xFF, 0x44, 0x44);
		/// <summary>
		/// Each shade reads the one declared just above it, so these lines must keep their order.
		/// DangerColorDarker is Darker applied twice to DangerColor; placed above DangerColorDark,
		/// it would darken an unassigned default color.
		/// </summary>
		public static Color DangerColorDark { get; } = ColorHelper.Darker(DangerColor);
		public static Color DangerColorDarker { get; } = ColorHelper.Darker(DangerColorDark);
		public static Color WarningColor { get; } = Color.FromRgb(0xE9, 0x6D, 0x1F);
		public static Color WarningColorDark { get; } = ColorHelper.Darker(WarningColor);
		public static Color SuccessColor { get; } = Color.FromRgb(0x00, 0xC8, 0x51);
		public static Color SuccessColorDark { get; } = ColorHelper.Darker(SuccessColor);
		public static Color InfoColor { get; } = Color.FromRgb(0x33, 0xB5, 0xE5);
		public static Color InfoColorDark { get; } = ColorHelper.Darker(InfoColor);

		public static Brush DangerBrush { get; } = new SolidColorBrush(DangerColor);
		public static Brush DangerBrushDark { get; } = new SolidColorBrush(DangerColorDark);
		public static Brush DangerBrushDarker { get; } = new SolidColorBrush(DangerColorDarker);
		public static Brush WarningBrush { get; } = new SolidColorBrush(WarningColor);
		public static Brush WarningBrushDark { get; } = new SolidColorBrush(WarningColorDark);
		public static Brush SuccessBrush { get; } = new SolidColorBrush(SuccessColor);
		public static Brush SuccessBrushDark { get; } = new SolidColorBrush(SuccessColorDark);
		public static Brush InfoBrush { get; } = new SolidColorBrush(InfoColor);
		public static Brush InfoBrushDark { get; } = new SolidColorBrush(InfoColorDark);

		public static Color LighterColor { get; } = Color.FromRgb(0xF4, 0xF4, 0xF4);
		public static Brush LighterBrush { get; } = new SolidColorBrush(LighterColor);
		public static Color LightColor { get; } = Color.FromRgb(0x8B, 0x8C, 0x8C);
		public static Brush LightBrush { get; } = new SolidColorBrush(LightColor);
		public static Color DarkColor { get; } = Color.FromRgb(0x4C, 0x52, 0x5A);
		public static Brush DarkBrush { get; } = new SolidColorBrush(DarkColor);
		public static Color DarkerColor { get; } = Color.FromRgb(0x2C, 0x34, 0x3D);
		public static Brush DarkerBrush { get; } = new SolidColorBrush(DarkerColor);

		public static Color MediumPrimaryColor { get; } = Color.FromRgb(0x2E, 0xC4, 0xF4);
		public static Brush MediumPrimaryBrush { get; } = new SolidColorBrush(MediumPrimaryColor);
		public static Color DarkPrimaryColor { get; } = ColorHelper.Darker(MediumPrimaryColor);
		public static Brush DarkPrimaryBrush { get; } = new SolidColorBrush(DarkPrimaryColor);
		public static Color DarkerPrimaryColor { get; } = ColorHelper.Darker(DarkPrimaryColor);
		public static Brush DarkerPrimaryBrush { get; } = new SolidColorBrush(DarkerPrimaryColor);
		public static Color LightPrimaryColor { get; } = ColorHelper.Ligther(MediumPrimaryColor);
		public static Brush LightPrimaryBrush { get; } = new SolidColorBrush(LightPrimaryColor);

		public static Color MediumBrandColor { get; } = Color.FromRgb(0xE9, 0x6D, 0x1F);
		public static Brush MediumBrandBrush { get; } = new SolidColorBrush(MediumBrandColor);
		public static Color DarkBrandColor { get; } = ColorHelper.Darker(MediumBrandColor);
		public static Brush DarkBrandBrush { get; } = new SolidColorBrush(DarkBrandColor);
		public static Color LightBrandColor { get; } = ColorHelper.Ligther(MediumBrandColor);
		public static Brush LightBrandBrush { get; } = new SolidColorBrush(LightBrandColor);

		/// <summary>
		/// These share the DarkerBrush and LighterBrush objects rather than creating new brushes.
		/// </summary>
		public static Brush DarkTextBrush { get; } = DarkerBrush;
		public static Brush LightTextBrush { get; } = LighterBrush;

		/// <summary>
		/// Uses the same RGB as DarkerColor with alpha 0x80, which is 128 of 255, so it is roughly
		/// half opaque.
		/// </summary>
		public static Color ShadowColor { get; } = Color.FromArgb(0x80, DarkerColor.R, DarkerColor.G, DarkerColor.B);
		public static Brush ShadowBrush { get; } = new SolidColorBrush(ShadowColor);

		/// <summary>
		/// Each read indexes the dictionary by key and casts the result. ResourceDictionary returns
		/// null for an absent key, so a renamed XAML key shows up as a null style rather than an
		/// exception.
		/// </summary>
		public static Style PrimaryButtonStyle => (Style) Instance["PrimaryButton"];

		public static Style NavigationTabButtonStyle => (Style) Instance["NavigationTabButton"];
		public static Style NavigationLinkButtonStyle => (Style) Instance["NavigationLinkButton"];
		
		public static Style LinkStyle => (Style) Instance["Link"];

		public static Style DeviceComboBoxStyle => (Style)Instance["DeviceComboBox"];

    public static Style PrimaryGroupBoxStyle => (Style)Instance["PrimaryGroupBox"];

    public static Style MenuBarStyle => (Style)Instance["MenuBar"];

    public static Style DialogFrameGroupBoxStyle => (Style)Instance["DialogFrameGroupBox"];

    public static Style BlinkerStyle => (Style)Instance["Blinker"];
    
    public static Style CellGroupBoxStyle => (Style)Instance["CellGroupBox"];
  }
}
