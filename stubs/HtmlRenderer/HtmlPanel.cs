// Stand-in for the HtmlPanel of the HtmlRenderer library, which no registry here serves. It renders
// no HTML: it keeps the page in Text and paints the page's text with the tags left out, so that a
// user sees which help page is up. The style sheet and the other settings are only kept.
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
    public class HtmlPanel : Panel
    {
        public bool AvoidImagesLateLoading { get; set; }
        public string BaseStylesheet { get; set; }
        public bool IsContextMenuEnabled { get; set; }
        public bool IsSelectionEnabled { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = WebUtility.HtmlDecode(Regex.Replace(Text, "<[^>]*>", "")).Trim();
            TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(5, 20, Width - 10, Height - 25), ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
