/*
 * A button whose plain click opens its ContextMenuStrip beneath it. The image names are set by
 * the designer and kept as they are.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sellatixButton
{
    public class SplitButton : Button
    {
        public string NormalImage { get; set; }
        public string HoverImage { get; set; }
        public string ClickedImage { get; set; }
        public string FocusedImage { get; set; }
        public string DisabledImage { get; set; }

        //////////////////////////////////////////////////////////////////////////
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, new Point(0, Height));
            }
        }
    }
}
