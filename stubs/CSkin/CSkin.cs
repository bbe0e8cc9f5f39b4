// Stand-in for the CSkin skin library (namespaces CCWin, CCWin.SkinControl, CCWin.SkinClass),
// which no package registry serves. Plain WinForms subclasses holding only the members that the
// program's forms use; the skin drawing itself is not rebuilt.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }
    public enum RoundStyle { None, All, Left, Right, Top, Bottom }
}

namespace CCWin
{
    using CCWin.SkinClass;

    public class CCSkinMain : Form
    {
        public int Radius { get; set; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            // Shows the standard WinForms MessageBox with the same text, caption, buttons and
            // icon; CSkin's MessageBoxEx draws a skinned box of its own.
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinButton : Button
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
    }

    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public Color RectBackColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
        public RoundStyle TitleRoundStyle { get; set; }
    }

    public class SkinDataGridView : DataGridView
    {
        public Font ColumnFont { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Font HeadFont { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }

        /// <summary>
        /// Under .NET a column of a read-only grid only inherits ReadOnly and turns editable with
        /// the grid; Mono keeps the flag the designer set on each column, so it is cleared here.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            if (!ReadOnly)
            {
                foreach (DataGridViewColumn column in Columns)
                    column.ReadOnly = false;
            }
        }
    }

    /// <summary>The text box inside SkinTextBox, with its placeholder text.</summary>
    public class WaterTextBox : TextBox
    {
        public string WaterText { get; set; }
        public Color WaterColor { get; set; }
    }

    /// <summary>A panel holding one text box, SkinTxt; the text members pass through to it.</summary>
    public class SkinTextBox : UserControl
    {
        public WaterTextBox SkinTxt { get; } = new WaterTextBox();

        public SkinTextBox()
        {
            SkinTxt.Dock = DockStyle.Fill;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(SkinTxt);
        }

        public override string Text { get { return SkinTxt.Text; } set { SkinTxt.Text = value; } }
        public bool ReadOnly { get { return SkinTxt.ReadOnly; } set { SkinTxt.ReadOnly = value; } }
        public bool Multiline { get { return SkinTxt.Multiline; } set { SkinTxt.Multiline = value; } }
        public ScrollBars ScrollBars { get { return SkinTxt.ScrollBars; } set { SkinTxt.ScrollBars = value; } }
        public int MaxLength { get { return SkinTxt.MaxLength; } set { SkinTxt.MaxLength = value; } }
        public string[] Lines { get { return SkinTxt.Lines; } set { SkinTxt.Lines = value; } }
        public bool WordWrap { get { return SkinTxt.WordWrap; } set { SkinTxt.WordWrap = value; } }
        public HorizontalAlignment TextAlign { get { return SkinTxt.TextAlign; } set { SkinTxt.TextAlign = value; } }
        public char IsPasswordChat { get { return SkinTxt.PasswordChar; } set { SkinTxt.PasswordChar = value; } }
        public bool IsSystemPasswordChar { get { return SkinTxt.UseSystemPasswordChar; } set { SkinTxt.UseSystemPasswordChar = value; } }
        public string WaterText { get { return SkinTxt.WaterText; } set { SkinTxt.WaterText = value; } }
        public Color WaterColor { get { return SkinTxt.WaterColor; } set { SkinTxt.WaterColor = value; } }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
    }
}
