/*
 * Shows an image file zoomed to fit the window; Image.FromFile loads it in the constructor and
 * keeps the file open until the image is disposed when the form closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RentalHousingMS
{
    /// <summary>
    /// 显示租户证件图片
    /// </summary>
    public class idImgBox : CCWin.CCSkinMain
    {
        public idImgBox(string path)
        {
            Text = "证件图片";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            PictureBox picImg = new PictureBox() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            picImg.Image = Image.FromFile(path);
            Controls.Add(picImg);
            FormClosed += (s, e) => picImg.Image.Dispose();
        }
    }
}
