using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// Shared ownership for application button styling. Visual surfaces call into this
    /// type rather than creating their own event handlers or colors.
    /// </summary>
    internal static class UiStyle
    {
        private static readonly Color ActionBackColor = Color.White;
        private static readonly Color ActionHoverColor = Color.FromArgb(240, 253, 244);
        private static readonly Color ActionPressedColor = Color.FromArgb(220, 252, 231);
        private static readonly Color ActionBorderColor = Color.FromArgb(203, 213, 225);
        private static readonly Color ActionTextColor = Color.FromArgb(51, 65, 85);
        private static readonly Color ActionDisabledBackColor = Color.FromArgb(248, 250, 252);
        private static readonly Color ActionDisabledBorderColor = Color.FromArgb(226, 232, 240);
        private static readonly Color ActionDisabledTextColor = Color.FromArgb(148, 163, 184);

        /// <summary>
        /// Applies compact white buttons to the lower-right tool action area.
        /// </summary>
        /// <param name="button">Launch or execution action button.</param>
        public static void ApplyPrimaryActionButton(Button button)
        {
            if (button == null) throw new ArgumentNullException(nameof(button));

            // The gap to the right edge is measured before resizing, so the button grows to the
            // left and keeps its right-hand position.
            var distanceFromRight = button.Parent == null ? 0 : Math.Max(0, button.Parent.ClientSize.Width - button.Right);
            var scale = GetCompactDpiScale(button);
            var buttonSize = GetPreferredActionButtonSize(button);

            button.SuspendLayout();
            try
            {
                button.MinimumSize = Size.Empty;
                button.Size = buttonSize;
                if (button.Parent != null)
                {
                    button.Left = Math.Max(0, button.Parent.ClientSize.Width - distanceFromRight - button.Width);

                    // Keep the action close to the bottom edge without pushing it
                    // past the bottom of its parent.
                    var bottomMargin = Math.Max(4, (int)Math.Round(8f * scale));
                    // Math.Min only ever moves the button up, and only when it would fall within 8
                    // scaled pixels of the parent's bottom edge; a button higher up keeps its Top.
                    button.Top = Math.Min(button.Top, Math.Max(0, button.Parent.ClientSize.Height - bottomMargin - button.Height));
                }
                button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                // Any caption that begins with this prefix is shortened to just the prefix, so a
                // fixed-width button fits it.
                if (button.Text.StartsWith("启动", StringComparison.Ordinal))
                    button.Text = "启动";

                button.BackColor = button.Enabled ? ActionBackColor : ActionDisabledBackColor;
                button.Cursor = Cursors.Hand;
                button.FlatAppearance.BorderColor = button.Enabled ? ActionBorderColor : ActionDisabledBorderColor;
                button.FlatAppearance.BorderSize = 0;
                button.FlatAppearance.MouseDownBackColor = ActionPressedColor;
                button.FlatAppearance.MouseOverBackColor = ActionHoverColor;
                button.FlatStyle = FlatStyle.Flat;
                button.Font = new Font("Microsoft YaHei UI", 9.5f, FontStyle.Regular);
                button.ForeColor = button.Enabled ? ActionTextColor : ActionDisabledTextColor;
                button.Image = null;
                button.Padding = new Padding(8, 0, 8, 0);
                button.TextAlign = ContentAlignment.MiddleCenter;
                // Keep a fixed dimension, but apply no rounded GDI+ region. This avoids
                // theme-specific clipping of the button caption in WinForms.
                button.UseVisualStyleBackColor = false;
                // The old region is disposed only after Region is set to null, so the control
                // never holds a disposed region.
                var oldRegion = button.Region;
                button.Region = null;
                if (oldRegion != null) oldRegion.Dispose();

                // Detach then attach handlers, making idempotent reapplication safe.
                button.Resize -= PrimaryButton_Resize;
                button.Resize += PrimaryButton_Resize;
                button.EnabledChanged -= PrimaryButton_EnabledChanged;
                button.EnabledChanged += PrimaryButton_EnabledChanged;
                button.Paint -= ActionButton_Paint;
                button.Paint += ActionButton_Paint;
                button.MouseEnter -= ActionButton_VisualStateChanged;
                button.MouseEnter += ActionButton_VisualStateChanged;
                button.MouseLeave -= ActionButton_VisualStateChanged;
                button.MouseLeave += ActionButton_VisualStateChanged;
                button.MouseDown -= ActionButton_VisualStateChanged;
                button.MouseDown += ActionButton_VisualStateChanged;
                button.MouseUp -= ActionButton_VisualStateChanged;
                button.MouseUp += ActionButton_VisualStateChanged;
            }
            finally
            {
                button.ResumeLayout();
            }
        }

        private static void PrimaryButton_Resize(object sender, EventArgs e)
        {
            if (!(sender is Button button)) return;
            var preferredSize = GetPreferredActionButtonSize(button);
            // Setting Size raises Resize again, but the second call sees the preferred size
            // already applied and does not resize again, so there is no loop.
            if (button.Size != preferredSize)
            {
                var distanceFromRight = button.Parent == null
                    ? 0
                    : Math.Max(0, button.Parent.ClientSize.Width - button.Right);
                button.MinimumSize = Size.Empty;
                button.Size = preferredSize;
                if (button.Parent != null)
                    button.Left = Math.Max(0, button.Parent.ClientSize.Width - distanceFromRight - button.Width);
            }
            button.Invalidate();
        }

        private static void PrimaryButton_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender is Button button)) return;
            button.BackColor = button.Enabled ? ActionBackColor : ActionDisabledBackColor;
            button.FlatAppearance.BorderColor = button.Enabled ? ActionBorderColor : ActionDisabledBorderColor;
            button.ForeColor = button.Enabled ? ActionTextColor : ActionDisabledTextColor;
            button.Cursor = button.Enabled ? Cursors.Hand : Cursors.Default;
            button.Invalidate();
        }

        private static void ActionButton_VisualStateChanged(object sender, EventArgs e)
        {
            if (sender is Button button) button.Invalidate();
        }

        /// <summary>
        /// Draws the button as an anti-aliased rounded rectangle with its image and text
        /// centered together.
        /// </summary>
        private static void ActionButton_Paint(object sender, PaintEventArgs e)
        {
            if (!(sender is Button button) || button.Width <= 1 || button.Height <= 1)
                return;

            // Hover and pressed state are read from the live mouse position, because the Flat
            // style's own hover colors are hidden once this handler paints over the whole button.
            var mouseInside = button.Enabled && button.ClientRectangle.Contains(
                button.PointToClient(Control.MousePosition));
            var pressed = mouseInside && button.Capture && (Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left;
            var fillColor = !button.Enabled
                ? ActionDisabledBackColor
                : pressed
                    ? ActionPressedColor
                    : mouseInside ? ActionHoverColor : ActionBackColor;
            var borderColor = button.Enabled ? ActionBorderColor : ActionDisabledBorderColor;
            var textColor = button.Enabled ? ActionTextColor : ActionDisabledTextColor;

            var graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The corners outside the rounded path are filled with the first opaque ancestor's
            // color, so they blend with what is behind the button.
            graphics.Clear(GetParentBackColor(button));

            var scale = GetCompactDpiScale(button);
            var radius = Math.Max(4f, 6f * scale);
            // The half-pixel inset with 1 pixel less width and height keeps the 1-pixel
            // anti-aliased border inside the client area.
            var bounds = new RectangleF(0.5f, 0.5f, button.ClientSize.Width - 1f, button.ClientSize.Height - 1f);
            using (var path = CreateRoundedRectangle(bounds, radius))
            using (var fillBrush = new SolidBrush(fillColor))
            using (var borderPen = new Pen(borderColor, 1f))
            {
                graphics.FillPath(fillBrush, path);
                graphics.DrawPath(borderPen, path);
            }

            DrawCenteredActionContent(button, graphics, textColor, fillColor, scale);

            if (button.Focused)
            {
                var focusRectangle = button.ClientRectangle;
                focusRectangle.Inflate(-5, -5);
                ControlPaint.DrawFocusRectangle(graphics, focusRectangle, textColor, fillColor);
            }
        }

        private static void DrawCenteredActionContent(Button button, Graphics graphics, Color textColor, Color backColor, float scale)
        {
            var image = Properties.Resources.start_16px;
            var desiredImageSize = (int)Math.Round(16f * scale);
            var availableHeight = Math.Max(1, button.ClientSize.Height - (int)Math.Round(12f * scale));
            // The icon is at least 16 pixels, but never taller than the button height minus 12
            // scaled pixels, which takes priority over the 16-pixel minimum on a very short
            // button.
            var imageSize = Math.Min(Math.Max(16, desiredImageSize), availableHeight);
            var gap = Math.Max(4, (int)Math.Round(6f * scale));
            var flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding;
            var textSize = TextRenderer.MeasureText(button.Text, button.Font, new Size(int.MaxValue, button.ClientSize.Height), flags);
            var contentWidth = imageSize + gap + textSize.Width;
            var left = Math.Max(0, (button.ClientSize.Width - contentWidth) / 2);
            var imageTop = Math.Max(0, (button.ClientSize.Height - imageSize) / 2);
            var imageRectangle = new Rectangle(left, imageTop, imageSize, imageSize);

            if (button.Enabled)
            {
                graphics.DrawImage(image, imageRectangle);
            }
            else
            {
                using (var attributes = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Matrix33 scales the alpha channel, so a disabled button draws its icon at 35
                    // percent opacity.
                    var matrix = new System.Drawing.Imaging.ColorMatrix { Matrix33 = 0.35f };
                    attributes.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                    graphics.DrawImage(image, imageRectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }

            var textLeft = left + imageSize + gap;
            var textRectangle = new Rectangle(textLeft, 0, textSize.Width, button.ClientSize.Height);
            TextRenderer.DrawText(graphics, button.Text, button.Font, textRectangle, textColor, backColor, flags);
            // Each read of the resource gives a new bitmap.
            image.Dispose();
        }

        private static GraphicsPath CreateRoundedRectangle(RectangleF bounds, float radius)
        {
            // The diameter is capped at the smaller side, so the arcs cannot overlap on a tiny
            // button.
            var diameter = Math.Min(radius * 2f, Math.Min(bounds.Width, bounds.Height));
            var path = new GraphicsPath();
            path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180f, 90f);
            path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270f, 90f);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0f, 90f);
            path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90f, 90f);
            path.CloseFigure();
            return path;
        }

        private static Color GetParentBackColor(Control control)
        {
            var parent = control.Parent;
            while (parent != null && parent.BackColor.A < 255)
                parent = parent.Parent;
            return parent == null ? SystemColors.Control : parent.BackColor;
        }

        private static float GetDpiScale(Control control)
        {
#if MONO
            return 96 / 96f;
#else
            return control.DeviceDpi > 0 ? control.DeviceDpi / 96f : 1f;
#endif
        }

        private static float GetCompactDpiScale(Control control)
        {
            var dpiScale = GetDpiScale(control);
            // Only a quarter of the DPI growth above 100 percent is applied, capped at 1.5; for
            // example 150 percent DPI gives 1.125 and 300 percent gives 1.5.
            var compactScale = 1f + Math.Max(0f, dpiScale - 1f) * 0.25f;
            return Math.Min(1.5f, compactScale);
        }

        private static Size GetPreferredActionButtonSize(Control control)
        {
            var scale = GetCompactDpiScale(control);
            return new Size(
                Math.Max(112, (int)Math.Round(112f * scale)),
                Math.Max(40, (int)Math.Round(40f * scale)));
        }
    }
}
