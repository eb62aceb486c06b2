// Stand-in for DevExpress (DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.UserSkins): skins
// don't exist here, so these keep the callers' skin and style calls valid and draw with system colours.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "";
        public UserLookAndFeel ActiveLookAndFeel { get { return UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel : this; } }
        public ActiveLookAndFeelStyle ActiveStyle { get { return (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), ActiveLookAndFeel.Style.ToString()); } }
        public string ActiveSkinName { get { return ActiveLookAndFeel.SkinName; } }
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; }
        public void SetUltraFlatStyle() { Style = LookAndFeelStyle.UltraFlat; }
    }

    public static class LookAndFeelHelper
    {
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color color) { return color; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void EnableMdiFormSkins() { }
    }

    /// <summary>Draws a text border: a single line in the control-dark colour.</summary>
    public class SkinTextBorderPainter : ObjectPainter
    {
        public SkinTextBorderPainter(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { }
        public override void DrawObject(ObjectInfoArgs e)
        {
            if (e.Graphics == null) return;
            var r = e.Bounds; r.Width--; r.Height--;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}
