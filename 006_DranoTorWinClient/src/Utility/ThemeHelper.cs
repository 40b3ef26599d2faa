/*
 * Maps the VisualTheme user setting to an Infragistics style for each kind of control: dock
 * windows, tooltips, combo editors, status bars, tabs, explorer bars and toolbars. Each method
 * reads the setting on every call, so a theme change applies to the next call. Each compares the
 * setting by exact, case-sensitive match against three names, with a default for anything else,
 * null included.
 */
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace DranoTor.WinClient.Utility
{
   public class ThemeHelper
    {
       #region Dock Control

       /// <summary>
       /// Office2007, VisualStudio2005 and Standard map to the dock styles of the same name.
       /// </summary>
       public static WindowStyle GetDockWindowStyle()
       {
           switch (UserSettings.GetInstance().VisualTheme)
           {
               case "Office2007": return WindowStyle.Office2007;                  
               case "VisualStudio2005": return WindowStyle.VisualStudio2005;
               case "Standard": return WindowStyle.Standard;
               // Any other name, such as an empty setting, gives Office2003.
               default: return WindowStyle.Office2003;                   
           }
       }

       #endregion Dock Control

       public static Infragistics.Win.ToolTipDisplayStyle GetTooltipDisplayStyle()
       {
           switch (UserSettings.GetInstance().VisualTheme)
           {
               case "Office2007": return Infragistics.Win.ToolTipDisplayStyle.Office2007;
               case "VisualStudio2005": return Infragistics.Win.ToolTipDisplayStyle.VisualStudio2005;
               // Standard maps to the Default tooltip style.
               case "Standard": return Infragistics.Win.ToolTipDisplayStyle.Default;
               default: return Infragistics.Win.ToolTipDisplayStyle.Office2003;
           }
       }


       #region Combobox Controls

       public static Infragistics.Win.EmbeddableElementDisplayStyle GetComboDisplayStyle()
       {
           switch (UserSettings.GetInstance().VisualTheme)
           {
               case "Office2007": return Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
               case "VisualStudio2005": return Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
               // Standard maps to WindowsXPCommandButton for combo editors.
               case "Standard": return Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommandButton;
               default: return Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
           }
       }

       #endregion Combobox Controls

       #region Status Bar
       /// <summary>
       /// Here the names map to other styles: VisualStudio2005 gives Office2003, Standard gives
       /// VisualStudio2005, and any other value gives Standard.
       /// </summary>
       public static Infragistics.Win.UltraWinStatusBar.ViewStyle GetStatusBarStyle()
       {
           switch (UserSettings.GetInstance().VisualTheme)
           {
               case "Office2007": return Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
               case "VisualStudio2005": return Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
               case "Standard": return Infragistics.Win.UltraWinStatusBar.ViewStyle.VisualStudio2005;
               default: return Infragistics.Win.UltraWinStatusBar.ViewStyle.Standard;
           }
       }
       #endregion Status Bar

       #region Tabs

       /// <summary>
       /// Same mapping as the status bar: VisualStudio2005 gives Office2003, Standard gives
       /// VisualStudio2005, anything else gives Standard.
       /// </summary>
       public static Infragistics.Win.UltraWinTabControl.ViewStyle GetTabStyle()
       {
           switch (UserSettings.GetInstance().VisualTheme)
           {
               case "Office2007": return Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
               case "VisualStudio2005": return Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
               case "Standard": return Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
               default: return Infragistics.Win.UltraWinTabControl.ViewStyle.Standard;
           }
       }

       #endregion Tabs

       #region Explorer Bar

       // Explorer Bar style
       public static UltraExplorerBarViewStyle GetExplorerBarStyle()
       {
           // Each known name maps to the explorer bar style of the same name; other values give
           // Office2003.
           switch (UserSettings.GetInstance().VisualTheme)
           {
               case "Office2007": return UltraExplorerBarViewStyle.Office2007;
               case "VisualStudio2005": return UltraExplorerBarViewStyle.VisualStudio2005;
               case "Standard": return UltraExplorerBarViewStyle.Standard;
               default: return UltraExplorerBarViewStyle.Office2003;
           }
       }

       #endregion Explorer Bar

        #region Toolbar

        // Toolbar style
       public static ToolbarStyle GetToolbarStyle()
       {
           // VisualStudio2005 gives Office2003 and Standard gives VisualStudio2005; unknown or
           // empty values give OfficeXP, the only fallback here that is neither Office2003 nor
           // Standard.
           switch (UserSettings.GetInstance().VisualTheme)
           {
               case "Office2007": return ToolbarStyle.Office2007;
               case "VisualStudio2005": return ToolbarStyle.Office2003;
               case "Standard": return ToolbarStyle.VisualStudio2005;
               default: return ToolbarStyle.OfficeXP;
           }
       }

        #endregion Toolbar
       
    } //eoc
}
