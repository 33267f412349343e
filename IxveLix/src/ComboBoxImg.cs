using System.Drawing;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// An owner-drawn combo box that shows each ComboBoxImgItem with its image from ImageList.
    /// </summary>
    public class ComboBoxImg : ComboBox
    {
        public ImageList ImageList { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                object item = Items[e.Index];
                ComboBoxImgItem imgItem = item as ComboBoxImgItem;
                int x = e.Bounds.Left;
                if (imgItem != null && ImageList != null && imgItem.ImageIndex >= 0 && imgItem.ImageIndex < ImageList.Images.Count)
                {
                    ImageList.Draw(e.Graphics, x, e.Bounds.Top, imgItem.ImageIndex);
                    x += ImageList.ImageSize.Width + 2;
                }
                TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Point(x, e.Bounds.Top), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A combo item: its text (what ToString and the combo's Text give) and an image index.
    /// </summary>
    public class ComboBoxImgItem
    {
        public ComboBoxImgItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public string Text { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
