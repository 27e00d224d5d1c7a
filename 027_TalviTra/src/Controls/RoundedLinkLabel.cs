/*
 * Draws a LinkLabel as a rounded box with an offset drop shadow, filled with a linear gradient
 * that switches to a second palette while the mouse is over the control. CreateGradientBrush
 * caches the brush in m_GradientBrush and rebuilds it on size changes, hover changes and gradient
 * property changes. OnPaint fills the background, draws the shadow and box through
 * PaintRectRounded and GetPath, then draws the image and the text. Setting AutoSize to true turns
 * all of this off and leaves painting to LinkLabel. Under Mono, OnPaint draws the text itself and
 * OnMouseUp turns clicks on it into LinkClicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using System.Drawing.Drawing2D;

namespace TalviTra.Controls
{
    public class RoundedLinkLabel : LinkLabel
    {
        /// <summary>
        /// Built for the current size and hover state. It is disposed whenever it is replaced and
        /// in Dispose.
        /// </summary>
        private LinearGradientBrush m_GradientBrush;
        /// <summary>
        /// True while the mouse is over the control. It picks which palette, gradient mode and
        /// mirroring percentage are used.
        /// </summary>
        private bool m_selected;
        private Color m_GradientLowColor;
        private Color m_GradientHighColor;
        private LinearGradientMode m_GradientMode;
        /// <summary>
        /// A value from 0 to 100 that PaintRectRounded divides by 100 to get the blend focus.
        /// </summary>
        private int m_HorizontalMirroringPercentage;
        /// <summary>
        /// GetPath adds these to the left and top of the corner and inner rectangles and subtracts
        /// them at the right and bottom, insetting the box.
        /// </summary>
        private int m_TopPadding;
        private int m_LeftPadding;
        private int m_RightPadding;
        private int m_BottomPadding;
        /// <summary>
        /// The offset of the shadow copy of the box. GetPath also reserves this much room for it at
        /// the right and bottom.
        /// </summary>
        private Size m_ShadowSize;
        private Color m_ShadowColor;
        private Color m_SelectedGradientHighColor;
        private Color m_SelectedGradientLowColor;
        private LinearGradientMode m_SelectedGradientMode;
        private int m_SelectedHorizontalMirroringPercentage;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The defaults set here match the properties' DefaultValue attributes, so the designer
        /// serialises only values that differ from them.
        /// </summary>
        public RoundedLinkLabel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // InitializeComponent has already set the transparent BackColor. Once this style is
            // off, Control rejects any BackColor with alpha below 255, so the order of these two
            // calls matters.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
            // Set default properties
            m_HorizontalMirroringPercentage = 100;
            m_GradientLowColor = Color.FromArgb(193, 218, 250);
            m_GradientHighColor = Color.FromArgb(125, 166, 255);
            m_GradientMode = LinearGradientMode.ForwardDiagonal;
            m_ShadowSize = new Size(5, 5);
            m_ShadowColor = Color.LightSteelBlue;
            m_SelectedHorizontalMirroringPercentage = 100;
            m_SelectedGradientLowColor = Color.FromArgb(248, 196, 100);
            m_SelectedGradientHighColor = Color.FromArgb(255, 254, 218);
            m_SelectedGradientMode = LinearGradientMode.Vertical;
            this.Font = new Font("Tahoma", 8.25f);
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // AutoSize must stay false for the rounded drawing, because every override below falls
            // back to LinkLabel when it is true.
            this.AutoSize = false;
            this.LinkBehavior = LinkBehavior.NeverUnderline;
            // The brush is otherwise built only on a resize or an appearance change, so a label
            // painted at its default size and colours needs it built here.
            this.CreateGradientBrush();
        }
        #region Design

        [
        Category("Appearance"),
        Description("Horizontal Mirroring Percentage."),
        DefaultValue(100)
        ]
        public int HorizontalMirroringPercentage
        {
            get
            {
                return this.m_HorizontalMirroringPercentage;
            }
            set
            {
                // Values outside 0 to 100 are ignored and the old value is kept. Only a repaint is
                // needed, because the blend is applied to the brush at each paint.
                if ((value >= 0) && (value <= 100))
                {
                    this.m_HorizontalMirroringPercentage = value;
                    this.Invalidate();
                }
            }
        }

        [Category("Appearance")]
        [Description("Low color of the active gradient.")]
        [DefaultValue(typeof(Color), "193, 218, 250")]
        public Color GradientLowColor
        {
            get
            {
                return m_GradientLowColor;
            }
            set
            {
                // Color.Empty is replaced by the default colour, so the field never holds Empty.
                if (value == Color.Empty)
                {
                    value = Color.FromArgb(193, 218, 250);
                }
                this.m_GradientLowColor = value;
                // The brush fixes its colours when it is built, so it is rebuilt before the
                // repaint.
                this.CreateGradientBrush();
                this.Invalidate();
            }
        }
        [Category("Appearance")]
        [Description("High color of the active gradient.")]
        [DefaultValue(typeof(Color), "125, 166, 255")]
        public Color GradientHighColor
        {
            get
            {
                return m_GradientHighColor;
            }
            set
            {
                // Uses the same Empty fallback and brush rebuild as GradientLowColor.
                if (value == Color.Empty)
                {
                    value = Color.FromArgb(125, 166, 255);
                }
                this.m_GradientHighColor = value;
                this.CreateGradientBrush();
                this.Invalidate();
            }
        }
        [Category("Appearance")]
        [Description("Gradient mode of the active gradient.")]
        [DefaultValue(typeof(LinearGradientMode), "ForwardDiagonal")]
        public LinearGradientMode GradientMode
        {
            get
            {
                return m_GradientMode;
            }
            set
            {
                // The brush fixes its gradient mode at construction, so a change needs a new
                // brush.
                this.m_GradientMode = value;
                this.CreateGradientBrush();
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("Shadow color.")]
        [DefaultValue(typeof(Color), "LightSteelBlue")]
        public Color ShadowColor
        {
            get
            {
                return m_ShadowColor;
            }
            set
            {
                // PaintRectRounded creates the shadow brush at each paint, so only a repaint is
                // needed here.
                if (value == Color.Empty)
                {
                    value = Color.LightSteelBlue;
                }
                this.m_ShadowColor = value;
                this.Invalidate();
            }
        }
        [Category("Appearance")]
        [Description("Shadow size.")]
        [DefaultValue(typeof(Size), "5, 5")]
        public Size ShadowSize
        {
            get
            {
                return m_ShadowSize;
            }
            set
            {
                // Size.Empty is 0 by 0, so asking for no shadow gives the 5 by 5 default instead.
                if (value == Size.Empty)
                {
                    value = new Size(5, 5);
                }
                this.m_ShadowSize = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("Selected Horizontal Mirroring Percentage.")]
        [DefaultValue(100)]
        public int SelectedHorizontalMirroringPercentage
        {
            get
            {
                return this.m_SelectedHorizontalMirroringPercentage;
            }
            set
            {
                // Same 0 to 100 range as HorizontalMirroringPercentage. It is applied only while
                // the mouse is over the control.
                if ((value >= 0) && (value <= 100))
                {
                    this.m_SelectedHorizontalMirroringPercentage = value;
                    this.Invalidate();
                }
            }
        }

        [Category("Appearance")]
        [Description("Low color of the selected gradient.")]
        [DefaultValue(typeof(Color), "248, 196, 100")]
        public Color SelectedGradientLowColor
        {
            get
            {
                return m_SelectedGradientLowColor;
            }
            set
            {
                if (value == Color.Empty)
                {
                    value = Color.FromArgb(248, 196, 100);
                }
                // The brush is rebuilt even when the mouse is elsewhere. The new colour shows from
                // the next mouse enter.
                this.m_SelectedGradientLowColor = value;
                this.CreateGradientBrush();
                this.Invalidate();
            }
        }
        [Category("Appearance")]
        [Description("High color of the selected gradient.")]
        [DefaultValue(typeof(Color), "255, 254, 218")]
        public Color SelectedGradientHighColor
        {
            get
            {
                return m_SelectedGradientHighColor;
            }
            set
            {
                if (value == Color.Empty)
                {
                    value = Color.FromArgb(255, 254, 218);
                }
                this.m_SelectedGradientHighColor = value;
                this.CreateGradientBrush();
                this.Invalidate();
            }
        }
        [Category("Appearance")]
        [Description("Gradient mode of the selected gradient.")]
        [DefaultValue(typeof(LinearGradientMode), "Vertical")]
        public LinearGradientMode SelectedGradientMode
        {
            get
            {
                return m_SelectedGradientMode;
            }
            set
            {
                this.m_SelectedGradientMode = value;
                this.CreateGradientBrush();
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // With AutoSize the method returns before the base call, so both the hover palette and
            // LinkLabel's own enter handling are skipped.
            if (this.AutoSize)
            {
                return;
            }
            // The brush is rebuilt and the control repainted only when the hover state actually
            // changes.
            if (!this.m_selected)
            {
                this.m_selected = true;
                this.CreateGradientBrush();
                this.Invalidate();
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.AutoSize)
            {
                return;
            }
            // Switches the brush back to the normal palette.
            if (this.m_selected)
            {
                this.m_selected = false;
                this.CreateGradientBrush();
                this.Invalidate();
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The base handler runs first. The PointInLink null test stops a click that LinkLabel
            // already matched to a link from being raised a second time. The rectangle test is the
            // padded area where OnPaint draws the text under Mono.
            base.OnMouseUp(e);
            // Mono's LinkLabel places the link area outside the control, below the text that
            // OnPaint draws inside the padding: under Mono a click on that text opens the link.
            if (Type.GetType("Mono.Runtime") != null && e.Button == MouseButtons.Left && this.Links.Count > 0 && this.PointInLink(e.X, e.Y) == null
                && new Rectangle(this.Padding.Left, this.Padding.Top, this.Width - this.Padding.Horizontal, this.Height - this.Padding.Vertical).Contains(e.Location))
            {
                // The first link stands for the whole label.
                this.OnLinkClicked(new LinkLabelLinkClickedEventArgs(this.Links[0], e.Button));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.AutoSize)
            {
                base.OnPaint(e);
                return;
            }
            // Anti-aliasing smooths the corner arcs and the shadow edges.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle recBackground = this.DisplayRectangle;
            // Inflating adds one pixel on each side: a 100 by 30 display rectangle becomes 102 by
            // 32 at -1,-1.
            recBackground.Inflate(1, 1);
            this.PaintBackground(e.Graphics, recBackground);
            // Doubled to a 20 by 20 corner box. CreateGradientBrush computes the same size, so the
            // brush bounds match the painted box.
            int num3 = 10;
            int num4;
            if (num3 > 0)
            {
                num4 = num3 * 2;
            }
            else
            {
                num4 = 1;
            }
            Size CornerSize = new Size(num4, num4);
            int x = 0;
            int y = 0;
            int rw = recBackground.Width;
            int rh = recBackground.Height;
            // The box is placed at 0,0 rather than at the inflated rectangle's -1,-1. GetPath
            // keeps the shadow inside the width and height passed in.
            this.PaintRectRounded(e.Graphics, CornerSize, x, y, rw, rh, this.m_ShadowSize);

            Image image = this.Image;
            if (image != null)
            {
                Rectangle clientRectangle = this.ClientRectangle;
                // For middle-left and middle-right alignment, the layout rectangle moves 10 pixels
                // right (half the corner width) before the image bounds are computed.
                if ((this.ImageAlign == ContentAlignment.MiddleLeft) || (this.ImageAlign == ContentAlignment.MiddleRight))
                {
                    clientRectangle.X += CornerSize.Width / 2;
                }
                Rectangle rectangle = this.CalcImageRenderBounds(image, clientRectangle, this.RtlTranslateAlignment(this.ImageAlign));
                // The clip is limited to the image bounds only while the image is drawn.
                Region clip = e.Graphics.Clip;
                e.Graphics.IntersectClip(rectangle);
                this.DrawImage(e.Graphics, image, clientRectangle, this.RtlTranslateAlignment(this.ImageAlign));
                e.Graphics.Clip = clip;
            }
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono's LinkLabel shifts the measured link area by the padding and the alignment a
                // second time, so it draws the text outside the control; under Mono the text is
                // drawn here, inside the padding, as TextAlign says.
                string align = this.TextAlign.ToString();
                TextFormatFlags flags = TextFormatFlags.WordBreak;
                // For example, TopLeft adds no flag and keeps top-left placement, while
                // MiddleCenter adds VerticalCenter and HorizontalCenter.
                if (align.StartsWith("Middle")) flags |= TextFormatFlags.VerticalCenter;
                if (align.StartsWith("Bottom")) flags |= TextFormatFlags.Bottom;
                if (align.EndsWith("Center")) flags |= TextFormatFlags.HorizontalCenter;
                if (align.EndsWith("Right")) flags |= TextFormatFlags.Right;
                Rectangle textRectangle = new Rectangle(this.Padding.Left, this.Padding.Top, this.Width - this.Padding.Horizontal, this.Height - this.Padding.Vertical);
                // The whole text is drawn in LinkColor. The return skips base.OnPaint, so
                // LinkLabel draws nothing more under Mono.
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, textRectangle, this.LinkColor, flags);
                return;
            }
            // On other runtimes LinkLabel draws the text and link over the filled box.
            base.OnPaint(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Does nothing to avoid background flickering.
            // PaintBackground is called in OnPaint.
            if (this.AutoSize)
            {
                // With AutoSize, OnPaint draws no custom background, so the base must paint it.
                base.OnPaintBackground(e);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The brush bounds depend on the new size, so the brush is rebuilt after the base
            // handling.
            base.OnSizeChanged(e);
            if (this.AutoSize)
            {
                return;
            }
            CreateGradientBrush();
        }

        /// <summary>
        /// Rebuilds the brush for the current hover state. While the width or height is zero, the
        /// old brush is kept. High and low colours map to the start and end colours of the gradient.
        /// </summary>
        private void CreateGradientBrush()
        {
            if (this.DisplayRectangle.Width > 0)
            {
                if (this.DisplayRectangle.Height > 0)
                {
                    // The old brush is released before the field is overwritten.
                    if (m_GradientBrush != null)
                    {
                        this.m_GradientBrush.Dispose();
                    }
                    int num1 = 10;
                    int num2;
                    if (num1 > 0)
                    {
                        num2 = num1 * 2;
                    }
                    else
                    {
                        num2 = 1;
                    }
                    Size CornerSize = new Size(num2, num2);
                    Color clr;
                    Color color2;
                    LinearGradientMode linearGradientMode;
                    if (m_selected)
                    {
                        clr = m_SelectedGradientHighColor;
                        color2 = m_SelectedGradientLowColor;
                        linearGradientMode = m_SelectedGradientMode;
                    }
                    else
                    {
                        clr = m_GradientHighColor;
                        color2 = m_GradientLowColor;
                        linearGradientMode = m_GradientMode;
                    }
                    // Uses the same inflated rectangle and path as OnPaint, so the gradient spans
                    // exactly the box without its shadow. For a 100 by 30 label the bounds run
                    // from 0,0 to 94,24.
                    Rectangle recBackground = this.DisplayRectangle;
                    recBackground.Inflate(1, 1);
                    using (GraphicsPath path = this.GetPath(CornerSize, 0, 0, recBackground.Width, recBackground.Height, m_ShadowSize))
                    {
                        this.m_GradientBrush = new LinearGradientBrush(path.GetBounds(), clr, color2, linearGradientMode);
                    }
                }
            }
        }
        /// <summary>
        /// Adds four 90-degree arcs (top-left starting at 180, top-right at 270, bottom-left at 90,
        /// bottom-right at 360) and the middle rectangle, then closes every figure. The caller
        /// disposes the returned path.
        /// </summary>
        private GraphicsPath CreatePathRectRounded(float sweepAngle, Rectangle tl, Rectangle tr, Rectangle bl, Rectangle br, Rectangle innerRect)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(tl, 180.0f, sweepAngle);
            path.AddArc(tr, 270.0f, sweepAngle);
            path.AddRectangle(innerRect);
            path.AddArc(bl, 90.0f, sweepAngle);
            path.AddArc(br, 360.0f, sweepAngle);
            path.CloseAllFigures();
            return path;
        }

        /// <summary>
        /// Fills the shadow first, as a copy of the box path moved by shadowSize, then fills the
        /// gradient box over it. The shadow therefore shows only past the right and bottom edges.
        /// </summary>
        private void PaintRectRounded(Graphics graphics, Size CornerSize, int x, int y, int rw, int rh, Size shadowSize)
        {
            GraphicsPath path = this.GetPath(CornerSize, x, y, rw, rh, shadowSize);
            GraphicsPath path2 = (GraphicsPath)path.Clone();
            Matrix matrix = new Matrix();
            matrix.Translate((float)shadowSize.Width, (float)shadowSize.Height);
            path2.Transform(matrix);
            using (SolidBrush brush = new SolidBrush(this.m_ShadowColor))
            {
                graphics.FillPath(brush, path2);
            }
            // The focus is the percentage over 100. At 100 the focus is 1, giving a plain
            // start-to-end ramp. At 50 the end colour sits in the middle with the start colour at
            // both edges.
            if (m_selected)
            {
                this.m_GradientBrush.SetBlendTriangularShape((((float)m_SelectedHorizontalMirroringPercentage) / 100f), 1f);
            }
            else
            {
                this.m_GradientBrush.SetBlendTriangularShape((((float)m_HorizontalMirroringPercentage) / 100f), 1f);
            }
            graphics.FillPath(m_GradientBrush, path);
            path.Dispose();
        }
        /// <summary>
        /// Subtracts the shadow from the size and keeps 3 more pixels free at the right and bottom.
        /// Example: rw 102, rh 32, a 5 by 5 shadow and 20 by 20 corners give rw 97, rh 27, rwTemp
        /// 74 and rhTemp 4. The corners then sit at x 0 and 74 and y 0 and 4, the inner rectangle
        /// is at 0,10 with size 94 by 4, and the box spans 0 to 94 by 0 to 24.
        /// </summary>
        private GraphicsPath GetPath(Size CornerSize, int x, int y, int rw, int rh, Size shadowSize)
        {
            rw -= shadowSize.Width;
            rh -= shadowSize.Height;
            int rwTemp = Convert.ToInt32(rw - (x + CornerSize.Width + 3));
            int rhTemp = Convert.ToInt32(rh - (y + CornerSize.Height + 3));
            float sweepAngle = 90.0f;
            Rectangle tl = new Rectangle(x + m_LeftPadding, y + m_TopPadding, CornerSize.Width, CornerSize.Height);
            Rectangle tr = new Rectangle(rwTemp - m_RightPadding, y + m_TopPadding, CornerSize.Width, CornerSize.Height);
            Rectangle bl = new Rectangle(x + m_LeftPadding, rhTemp - m_BottomPadding, CornerSize.Width, CornerSize.Height);
            Rectangle br = new Rectangle(rwTemp - m_RightPadding, rhTemp - m_BottomPadding, CornerSize.Width, CornerSize.Height);
            Rectangle innerRect = new Rectangle(x + m_LeftPadding, CornerSize.Width / 2 + y + m_TopPadding, rw - (x * 2) - 3 - m_LeftPadding - m_RightPadding, (rhTemp - y) - m_TopPadding - m_BottomPadding);
            return this.CreatePathRectRounded(sweepAngle, tl, tr, bl, br, innerRect);
        }

        private void PaintBackground(Graphics graphics, Rectangle recBackground)
        {
            // Paint background
            // Background painting is suppressed, so a transparent BackColor (the default) is filled
            // with the parent's colour instead of leaving the old pixels around the box.
            using (SolidBrush brush = new SolidBrush(this.BackColor.A < 255 && this.Parent != null ? this.Parent.BackColor : this.BackColor))
            {
                // The fill covers the whole inflated rectangle, including the pixels around the
                // box and its shadow.
                graphics.FillRectangle(brush, recBackground);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Releases the cached gradient brush, which the container does not own.
            if (disposing && m_GradientBrush != null)
            {
                this.m_GradientBrush.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the transparent BackColor. This runs before the constructor turns
        /// SupportsTransparentBackColor off.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RoundedLinkLabel
            // 
            this.BackColor = Color.Transparent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
