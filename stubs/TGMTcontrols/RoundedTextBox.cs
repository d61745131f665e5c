// Stand-in for the maker's TGMTcontrols library: written from its callers in this project.
namespace TGMTcontrols;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>A bordered box around a text box, whose Text and KeyDown it passes on.</summary>
public class RoundedTextBox : UserControl
{
    protected readonly TextBox textBox = new() { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };

    public Color BackgroundColor { get => textBox.BackColor; set => textBox.BackColor = value; }
    public Color BorderColor { get; set; }
    public int Radius { get; set; }
    public bool NumberOnly { get; set; }
    public bool Multiline { get => textBox.Multiline; set => textBox.Multiline = value; }
    public HorizontalAlignment TextAlign { get => textBox.TextAlign; set => textBox.TextAlign = value; }

    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text { get => textBox.Text; set => textBox.Text = value; }

    public RoundedTextBox()
    {
        Controls.Add(textBox);
        textBox.KeyDown += (sender, e) => OnKeyDown(e);
        textBox.KeyPress += (sender, e) => e.Handled = NumberOnly && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        using (var brush = new SolidBrush(BackgroundColor))
            e.Graphics.FillRectangle(brush, ClientRectangle);
        using (var pen = new Pen(BorderColor))
            e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
    }
}
