/*
 * Builds a fixed-size dialog of entries laid out left to right, each a zoomed picture with a
 * button centred under it and a caption below. The picture and the button both run the entry's
 * action. The entry count sets each new column's position and grows the client width as needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// A page of entries laid out as frmGPSConvertNaviPage lays out its tools: a picture, a button
    /// that does what the picture does, and a caption under them.
    /// </summary>
    public class NaviPageForm : Form
    {
        private int entries;

        protected NaviPageForm(string title)
        {
            AutoScaleDimensions = new SizeF(8F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(536, 398);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
        }

        /// <summary>Adds "pictureBox&lt;name&gt;" and "button&lt;name&gt;", both running open.</summary>
        protected void AddEntry(string name, Image picture, string buttonText, string caption, Action open)
        {
            // Each entry gets a 254-pixel column after a 26-pixel margin, so the third entry
            // (entries = 2) starts at x = 534.
            int left = 26 + 254 * entries;
            PictureBox pictureBox = new PictureBox
            {
                Name = "pictureBox" + name,
                Image = picture,
                Location = new Point(left, 53),
                Size = new Size(220, 208),
                SizeMode = PictureBoxSizeMode.Zoom,
                Cursor = Cursors.Hand
            };
            // This centres the 116-pixel button under the 220-pixel picture: 52 + 116 + 52 = 220.
            Button button = new Button { Name = "button" + name, Location = new Point(left + 52, 284), Size = new Size(116, 40), Text = buttonText, UseVisualStyleBackColor = true };
            Label label = new Label { Location = new Point(left, 334), Size = new Size(220, 20), Text = caption, TextAlign = ContentAlignment.MiddleCenter };
            pictureBox.Click += (sender, e) => open();
            button.Click += (sender, e) => open();
            Controls.AddRange(new Control[] { pictureBox, button, label });
            entries++;
            // The width never shrinks. After three entries it becomes max(536, 26 + 762) = 788.
            ClientSize = new Size(Math.Max(ClientSize.Width, 26 + 254 * entries), ClientSize.Height);
        }
    }
}
