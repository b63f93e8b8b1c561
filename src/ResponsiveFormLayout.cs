using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>Adaptive layout installer for the CrvJsc batch operation tool.</summary>
    internal static class ResponsiveFormLayout
    {
        private static readonly Dictionary<Form, BatchLayoutState> LayoutStates = new Dictionary<Form, BatchLayoutState>();

        // This is an idempotent installer. It can safely run during InitializeComponent,
        // again after initialization, and repeatedly after DPI changes.
        public static void ConfigureBatchTool(
            Form form,
            GroupBox workspaceGroup,
            GroupBox leftSettingsGroup,
            GroupBox rightSettingsGroup,
            ProgressBar progressBar,
            float leftSettingsPercent)
        {
            ValidateControls(form, workspaceGroup, leftSettingsGroup, rightSettingsGroup, progressBar);
            // The settings column share is clamped to 35..80 percent, so the right group always
            // keeps at least 20 percent of the width; for example 90 becomes 80 and 20 becomes 35.
            leftSettingsPercent = Math.Max(35f, Math.Min(80f, leftSettingsPercent));

            // Anchors are assigned before the groups are docked into the table, because the
            // left-edge test in ConfigureChildAnchors compares each child against the group's
            // current client width.
            ConfigureChildAnchors(leftSettingsGroup);
            ConfigureChildAnchors(rightSettingsGroup);

            form.SuspendLayout();
            try
            {
                ConfigureForm(form);

                workspaceGroup.Dock = DockStyle.Fill;
                workspaceGroup.Margin = new Padding(4, 4, 4, 2);
                leftSettingsGroup.Dock = DockStyle.Fill;
                leftSettingsGroup.Margin = new Padding(4);
                rightSettingsGroup.Dock = DockStyle.Fill;
                rightSettingsGroup.Margin = new Padding(4);
                progressBar.Dock = DockStyle.Fill;
                progressBar.Margin = new Padding(4, 2, 4, 4);

                // A new table is built on every call, so when this runs again the groups move out
                // of the earlier table and into the new one, and the earlier table is disposed.
                var settingsLayout = new TableLayoutPanel
                {
                    Name = "responsiveSettingsLayout",
                    ColumnCount = 2,
                    RowCount = 1,
                    Dock = DockStyle.Fill,
                    Margin = Padding.Empty
                };
                settingsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, leftSettingsPercent));
                settingsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f - leftSettingsPercent));
                settingsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
                settingsLayout.Controls.Add(leftSettingsGroup, 0, 0);
                settingsLayout.Controls.Add(rightSettingsGroup, 1, 0);

                var rootLayout = new TableLayoutPanel
                {
                    Name = "responsiveRootLayout",
                    ColumnCount = 1,
                    RowCount = 3,
                    Dock = DockStyle.Fill,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty
                };
                rootLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
                rootLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
                // Rows 1 and 2 start at 1 pixel as placeholders; RefreshBatchTool later sets their
                // real heights from the content.
                rootLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 1f));
                rootLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 1f));
                rootLayout.Controls.Add(workspaceGroup, 0, 0);
                rootLayout.Controls.Add(settingsLayout, 0, 1);
                rootLayout.Controls.Add(progressBar, 0, 2);

                form.Controls["responsiveRootLayout"]?.Dispose();
                form.Controls.Add(rootLayout);
                // The menu and the layout order must be set after the layout is added, because
                // SetChildIndex needs the control to be in the collection already.
                PlaceLayoutBelowMenu(form, rootLayout);
                RegisterLayout(form, rootLayout, leftSettingsGroup, rightSettingsGroup, progressBar);
            }
            finally
            {
                form.ResumeLayout(true);
            }

            // The refresh runs after ResumeLayout so that the child bounds and PreferredSize
            // values it measures are final.
            RefreshBatchTool(form);
        }

        /// <summary>Attach adaptive height and DPI refresh behavior to the Designer table layout.</summary>
        public static void ConfigureTableBatchTool(
            Form form,
            TableLayoutPanel rootLayout,
            GroupBox leftSettingsGroup,
            GroupBox rightSettingsGroup,
            ProgressBar progressBar)
        {
            ValidateControls(form, rootLayout, leftSettingsGroup, rightSettingsGroup, progressBar);
            // RefreshBatchTool writes to RowStyles[1] and RowStyles[2], so a table with fewer than
            // three rows or row styles is rejected here.
            if (rootLayout.RowCount < 3 || rootLayout.RowStyles.Count < 3)
                throw new ArgumentException("The root layout must contain three rows.", nameof(rootLayout));

            ConfigureForm(form);
            ConfigureChildAnchors(leftSettingsGroup);
            ConfigureChildAnchors(rightSettingsGroup);
            RegisterLayout(form, rootLayout, leftSettingsGroup, rightSettingsGroup, progressBar);
            RefreshBatchTool(form);
        }

        public static void RefreshBatchTool(Form form)
        {
            // Forms that were never registered, and forms already closed and removed from the map,
            // are ignored. This makes it harmless to call from late events.
            if (form == null || !LayoutStates.TryGetValue(form, out var state) || state.RootLayout.IsDisposed)
                return;

            // The settings row is as tall as the taller of the two groups, so neither group clips
            // its lowest control.
            var requiredSettingsHeight = Math.Max(
                GetRequiredGroupHeight(state.LeftSettingsGroup, form),
                GetRequiredGroupHeight(state.RightSettingsGroup, form));
            // The progress row is at least 28 logical pixels; at 144 DPI that is 42 device pixels,
            // unless the bar's preferred height plus 6 logical pixels needs more.
            var requiredProgressHeight = Math.Max(
                ScaleLogicalPixels(form, 28),
                state.ProgressBar.PreferredSize.Height + ScaleLogicalPixels(form, 6));

            state.RootLayout.SuspendLayout();
            try
            {
                state.RootLayout.RowStyles[1].SizeType = SizeType.Absolute;
                state.RootLayout.RowStyles[1].Height = requiredSettingsHeight;
                state.RootLayout.RowStyles[2].SizeType = SizeType.Absolute;
                state.RootLayout.RowStyles[2].Height = requiredProgressHeight;
                // Content determines height; the document remains horizontally adjustable.
                state.Form.MinimumSize = new System.Drawing.Size(
                    ScaleLogicalPixels(form, 900),
                    ScaleLogicalPixels(form, 520));
            }
            finally
            {
                state.RootLayout.ResumeLayout(true);
            }
        }

        private static void RegisterLayout(
            Form form,
            TableLayoutPanel rootLayout,
            GroupBox leftSettingsGroup,
            GroupBox rightSettingsGroup,
            ProgressBar progressBar)
        {
            // A new registration for the same form replaces the earlier state, so only the latest
            // controls are measured.
            LayoutStates[form] = new BatchLayoutState
            {
                Form = form,
                RootLayout = rootLayout,
                LeftSettingsGroup = leftSettingsGroup,
                RightSettingsGroup = rightSettingsGroup,
                ProgressBar = progressBar
            };

            // Remove the previous handler before adding a new one so repeated
            // installation never refreshes the same form more than once for an event.
#if !MONO
            form.DpiChanged -= BatchTool_DpiChanged;
            form.DpiChanged += BatchTool_DpiChanged;
#endif
            form.Shown -= BatchTool_Shown;
            form.Shown += BatchTool_Shown;
            form.FormClosed -= BatchTool_FormClosed;
            form.FormClosed += BatchTool_FormClosed;
        }

        /// <summary>
        /// Refresh is posted rather than run inline so that it measures after WinForms has finished
        /// rescaling the controls for the new DPI.
        /// </summary>
#if !MONO
        private static void BatchTool_DpiChanged(object sender, DpiChangedEventArgs e)
        {
            // BeginInvoke needs a window handle, so the handler does nothing until the handle
            // exists.
            if (!(sender is Form form) || !form.IsHandleCreated)
                return;
            form.BeginInvoke(new Action<Form>(RefreshBatchTool), form);
        }
#endif

        private static void BatchTool_Shown(object sender, EventArgs e)
        {
            RefreshBatchTool(sender as Form);
        }

        /// <summary>
        /// Removing the entry drops the static map's references to the form and its controls once
        /// the form closes.
        /// </summary>
        private static void BatchTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender is Form form)
                LayoutStates.Remove(form);
        }

        private static int GetRequiredGroupHeight(GroupBox group, Form form)
        {
            // GroupBox.Padding is already specified in scaled device pixels.
            // The additional logical pixels keep the fixed-height panel from
            // clipping its bottom row or scrollbar at fractional scale factors.
            var requiredHeight = group.Font.Height + group.Padding.Top;
            // Child Bottom values are in the group's client coordinates, so the lowest child plus
            // its bottom margin gives the content height.
            foreach (Control control in group.Controls)
                requiredHeight = Math.Max(requiredHeight, control.Bottom + control.Margin.Bottom);
            var bottomRuleMargin = ScaleLogicalPixels(form, 8);
            return requiredHeight + group.Padding.Bottom + bottomRuleMargin + group.Margin.Vertical;
        }


        private static void ConfigureForm(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.Sizable;
            form.MaximizeBox = true;
        }

        private static void PlaceLayoutBelowMenu(Form form, TableLayoutPanel rootLayout)
        {
            var menu = form.MainMenuStrip;
            if (menu == null)
            {
                foreach (Control control in form.Controls)
                {
                    if (control is MenuStrip stripInControls)
                    {
                        menu = stripInControls;
                        break;
                    }
                }
            }

            if (menu != null)
            {
                menu.Dock = DockStyle.Top;
                // Dock layout requires the menu at the top index and the adaptive
                // workspace immediately after it; otherwise the layout can fail.
                form.Controls.SetChildIndex(menu, 0);
                // Child index 1 places the layout right after the menu, so the menu docks first
                // and the fill layout takes the rest of the space.
                form.Controls.SetChildIndex(rootLayout, 1);
            }
            else
            {
                form.Controls.SetChildIndex(rootLayout, 0);
            }
        }

        /// <summary>Stretch wide inputs and keep dedicated action buttons on the right edge.</summary>
        private static void ConfigureChildAnchors(Control parent)
        {
            // The width is kept at least 1 so the ratio tests stay meaningful for a group that has
            // not been sized yet.
            var parentWidth = Math.Max(1, parent.ClientSize.Width);
            foreach (Control child in parent.Controls)
            {
                if (child.Dock != DockStyle.None)
                    continue;

                var isInput = child is TextBox || child is ComboBox;
                // Buttons and link labels that start in the right 55 percent of the group are
                // pinned to the right edge; those further left keep their default anchor.
                var isRightAction = (child is Button || child is LinkLabel)
                    && child.Left >= parentWidth * 0.45;
                // A label at least half the group's width is treated as a full-width description
                // and stretches along with the group.
                var isWideRuleLabel = child is Label && child.Width >= parentWidth * 0.50;

                if (isInput || isWideRuleLabel)
                    child.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                else if (isRightAction)
                    child.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
        }

        private static int ScaleLogicalPixels(Control control, int logicalPixels)
        {
#if MONO
            var scale = 96 / 96f;
#else
            var scale = control.DeviceDpi > 0 ? control.DeviceDpi / 96f : 1f;
#endif
            // The value is rounded up and kept at least 1; for example 6 logical pixels at 120 DPI
            // is 7.5, which becomes 8.
            return Math.Max(1, (int)Math.Ceiling(logicalPixels * scale));
        }

        private static void ValidateControls(Form form, Control workspaceOrRoot, GroupBox leftSettingsGroup, GroupBox rightSettingsGroup, ProgressBar progressBar)
        {
            if (form == null) throw new ArgumentNullException(nameof(form));
            if (workspaceOrRoot == null || leftSettingsGroup == null || rightSettingsGroup == null || progressBar == null)
                throw new ArgumentNullException("Batch tool layout controls cannot be null.");
        }

        private sealed class BatchLayoutState
        {
            public Form Form;
            public TableLayoutPanel RootLayout;
            public GroupBox LeftSettingsGroup;
            public GroupBox RightSettingsGroup;
            public ProgressBar ProgressBar;
        }
    }
}
