// Stand-in for the DevComponents DotNetBar desktop alert (DevComponents.DotNetBar.Controls.DesktopAlert). Written from
// the program's own calls: a small borderless window in a corner of the screen that shows the text, closes itself
// after the given seconds, and calls the given method with the alert id when it is clicked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eSymbolSet { Awesome }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum eDesktopAlertColor { Default, Orange, DarkCoral }
    public enum eAlertPosition { TopLeft, BottomLeft, BottomRight }

    public static class DesktopAlert
    {
        private static readonly List<Form> open = new List<Form>();

        /// <summary>Shows the alert. The symbol is a glyph of an icon font, which this stand-in does not draw.</summary>
        public static void Show(string text, string symbol, eSymbolSet symbolSet, Color symbolColor, eDesktopAlertColor color,
            eAlertPosition position, int autoCloseTimeOutSeconds, long alertId, Action<long> alertClicked)
        {
            var back = color == eDesktopAlertColor.Orange ? Color.FromArgb(242, 140, 40)
                     : color == eDesktopAlertColor.DarkCoral ? Color.FromArgb(205, 91, 69)
                     : Color.FromArgb(45, 62, 80);
            var form = new AlertForm
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = back,
                Size = new Size(320, 110),
            };
            var label = new Label { Text = text, Dock = DockStyle.Fill, ForeColor = Color.White, Padding = new Padding(10), Cursor = Cursors.Hand };
            form.Controls.Add(label);

            var area = Screen.PrimaryScreen.WorkingArea;
            int offset = 0;
            foreach (var other in open) offset += other.Height + 4;
            bool left = position == eAlertPosition.TopLeft || position == eAlertPosition.BottomLeft;
            bool top = position == eAlertPosition.TopLeft;
            form.Location = new Point(left ? area.Left + 8 : area.Right - form.Width - 8,
                                      top ? area.Top + 8 + offset : area.Bottom - form.Height - 8 - offset);

            var timer = new Timer { Interval = Math.Max(1, autoCloseTimeOutSeconds) * 1000 };
            timer.Tick += (s, e) => form.Close();
            EventHandler click = (s, e) =>
            {
                form.Close();
                alertClicked?.Invoke(alertId);
            };
            label.Click += click;
            form.Click += click;
            form.FormClosed += (s, e) => { timer.Dispose(); open.Remove(form); };
            open.Add(form);
            form.Show();
            if (autoCloseTimeOutSeconds > 0) timer.Start();
        }

        private sealed class AlertForm : Form
        {
            protected override bool ShowWithoutActivation => true;
        }
    }
}
