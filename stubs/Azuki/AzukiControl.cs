// Stand-in for the Sgry.Azuki editor, which no package registry serves. AzukiControl is a plain
// multi-line Windows Forms TextBox that takes the members the designer sets; the Azuki drawing
// options, font info and view settings are kept and not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sgry.Azuki
{
    [Flags]
    public enum DrawingOption
    {
        DrawsFullWidthSpace = 1,
        DrawsTab = 2,
        DrawsEol = 4,
        HighlightCurrentLine = 8,
        ShowsLineNumber = 16,
        ShowsDirtBar = 32,
        HighlightsMatchedBracket = 64
    }

    public class FontInfo
    {
        public string Name { get; set; }
        public int Size { get; set; }
        public FontStyle Style { get; set; }
    }
}

namespace Sgry.Azuki.WinForms
{
    public class AzukiControl : TextBox
    {
        public AzukiControl()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
        }

        public DrawingOption DrawingOption { get; set; }
        public int FirstVisibleLine { get; set; }
        public FontInfo FontInfo { get; set; }
        public Point ScrollPos { get; set; }
        public int ViewWidth { get; set; }
    }
}
