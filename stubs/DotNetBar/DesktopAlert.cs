// Stand-in for DesktopAlert of the commercial DevComponents.DotNetBar library, which no package
// registry serves. Not the library's code: only what FrmMain.ShowMessage calls, written from
// that call. The symbol is not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eSymbolSet { Awesome }
    public enum eDesktopAlertColor { Default, DarkBlue, Orange, Yellow, Red }
    public enum eAlertPosition { BottomRight }

    /// <summary>
    /// Shows a text in a small top-most window at the bottom right of the screen, in the alert's
    /// colour, and closes it after the given seconds; a click calls the handler with the id and
    /// closes it. Open alerts stack upwards.
    /// </summary>
    public static class DesktopAlert
    {
        public static int AutoCloseTimeOut = 5;
        private static readonly List<Form> open = new List<Form>();

        public static void Show(string text, string symbol, eSymbolSet symbolSet, Color symbolColor, eDesktopAlertColor alertColor,
            eAlertPosition position, int autoCloseTimeOut, long alertId, Action<long> alertClicked)
        {
            AlertForm alert = new AlertForm();
            alert.BackColor = BackColorOf(alertColor);
            Label label = new Label { Text = text, Dock = DockStyle.Fill, ForeColor = Color.White, Padding = new Padding(8) };
            alert.Controls.Add(label);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            alert.Location = new Point(area.Right - alert.Width - 8, area.Bottom - (alert.Height + 8) * (open.Count + 1));
            Timer timer = new Timer { Interval = Math.Max(1, autoCloseTimeOut) * 1000 };
            timer.Tick += (s, e) => alert.Close();
            label.Click += (s, e) =>
            {
                alertClicked?.Invoke(alertId);
                alert.Close();
            };
            alert.FormClosed += (s, e) =>
            {
                timer.Dispose();
                open.Remove(alert);
            };
            open.Add(alert);
            alert.Show();
            timer.Start();
        }

        private static Color BackColorOf(eDesktopAlertColor color)
        {
            switch (color)
            {
                case eDesktopAlertColor.DarkBlue: return Color.DarkBlue;
                case eDesktopAlertColor.Orange: return Color.DarkOrange;
                case eDesktopAlertColor.Yellow: return Color.Goldenrod;
                case eDesktopAlertColor.Red: return Color.Firebrick;
                default: return Color.SteelBlue;
            }
        }

        private class AlertForm : Form
        {
            public AlertForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
                Size = new Size(300, 90);
            }
            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }
        }
    }
}
