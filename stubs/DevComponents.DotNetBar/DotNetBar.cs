// Stand-in for the members of DevComponents DotNetBar, a commercial control suite that no package
// registry serves, that the norralia message dialog (frm_message) uses. The bubble bar draws the
// selected tab's visible buttons, raises a button's Click on a left click and shows its tooltip;
// properties that only set looks are kept as plain values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : Form
    {
        public int TopLeftCornerSize { get; set; }
        public int TopRightCornerSize { get; set; }
        public int BottomLeftCornerSize { get; set; }
        public int BottomRightCornerSize { get; set; }
    }
}

namespace DevComponents.DotNetBar
{
    public enum eBubbleButtonAlignment { Top, Bottom }
    public enum eCornerType { Square }
    public enum eStyleBorderType { Solid }
    public enum eTabItemColor { Blue }

    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    public class ClickEventArgs : EventArgs
    {
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
    }

    public class BubbleBarColors
    {
        public Color BorderColor { get; set; }
    }

    public class BubbleButton
    {
        public Image Image { get; set; }
        public Image ImageLarge { get; set; }
        public string Name { get; set; }
        public string TooltipText { get; set; }
        public bool Visible { get; set; } = true;
        public event ClickEventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, new ClickEventArgs());
        }
    }

    public class BubbleBarTab : Component
    {
        public BubbleBarTab(IContainer container)
        {
            container.Add(this);
        }

        public List<BubbleButton> Buttons { get; } = new List<BubbleButton>();
        public string Name { get; set; }
        public string Text { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color DarkBorderColor { get; set; }
        public Color LightBorderColor { get; set; }
        public Color TextColor { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
    }

    public class BubbleBar : Control, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip();
        private BubbleButton hovered;

        public BubbleBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public List<BubbleBarTab> Tabs { get; } = new List<BubbleBarTab>();
        public BubbleBarTab SelectedTab { get; set; }
        public eBubbleButtonAlignment Alignment { get; set; }
        public Size ImageSizeNormal { get; set; }
        public Size ImageSizeLarge { get; set; }
        public bool AntiAlias { get; set; }
        public bool ButtonBackgroundStretch { get; set; }
        public bool TabsVisible { get; set; }
        public Color TooltipOutlineColor { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle ButtonBackAreaStyle { get; } = new ElementStyle();
        public BubbleBarColors MouseOverTabColors { get; } = new BubbleBarColors();
        public BubbleBarColors SelectedTabColors { get; } = new BubbleBarColors();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// Places of the selected tab's visible buttons: side by side, centred, at the edge that
        /// Alignment names.
        /// </summary>
        private List<KeyValuePair<BubbleButton, Rectangle>> ButtonPlaces()
        {
            var places = new List<KeyValuePair<BubbleButton, Rectangle>>();
            if (SelectedTab == null)
                return places;
            List<BubbleButton> shown = SelectedTab.Buttons.FindAll(b => b.Visible);
            int x = (Width - shown.Count * ImageSizeNormal.Width) / 2;
            int y = Alignment == eBubbleButtonAlignment.Bottom ? Height - ImageSizeNormal.Height : 0;
            foreach (BubbleButton button in shown)
            {
                places.Add(new KeyValuePair<BubbleButton, Rectangle>(button, new Rectangle(new Point(x, y), ImageSizeNormal)));
                x += ImageSizeNormal.Width;
            }
            return places;
        }

        private BubbleButton ButtonAt(Point point)
        {
            foreach (var place in ButtonPlaces())
                if (place.Value.Contains(point))
                    return place.Key;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var place in ButtonPlaces())
                if (place.Key.Image != null)
                    e.Graphics.DrawImage(place.Key.Image, place.Value);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            BubbleButton button = ButtonAt(e.Location);
            if (e.Button == MouseButtons.Left && button != null)
                button.RaiseClick();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BubbleButton button = ButtonAt(e.Location);
            if (button != hovered)
            {
                hovered = button;
                if (button == null)
                    toolTip.Hide(this);
                else
                    toolTip.Show(button.TooltipText, this, e.X, e.Y + 20);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovered = null;
            toolTip.Hide(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
