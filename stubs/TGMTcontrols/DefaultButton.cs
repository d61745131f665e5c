// Stand-in for the maker's TGMTcontrols library: written from its callers in this project.
namespace TGMTcontrols;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>A button filled with a gradient from Inactive1 to Inactive2.</summary>
public class DefaultButton : Button
{
    public Color Active1 { get; set; }
    public Color Active2 { get; set; }
    public Color Inactive1 { get; set; }
    public Color Inactive2 { get; set; }
    public Image Icon { get; set; }
    public Point ImageLocation { get; set; }
    public Size ImageSize { get; set; }
    public int Radius { get; set; }
    public int Stroke { get; set; }
    public Color StrokeColor { get; set; }
    public bool Transparency { get; set; }

    protected override void OnPaint(PaintEventArgs e)
    {
        using (var brush = new LinearGradientBrush(ClientRectangle, Inactive1, Inactive2, 90f))
            e.Graphics.FillRectangle(brush, ClientRectangle);
        TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
    }
}
