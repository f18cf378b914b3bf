using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TelnoRio
{
    /// <summary>
    /// 关于窗口：标题、版本和版权，点击关闭
    /// </summary>
    public class TelnoRioSplashScreenForm : Form
    {
        public TelnoRioSplashScreenForm()
        {
            Assembly assembly = typeof(TelnoRioSplashScreenForm).Assembly;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font("Arial", 12);
            label.Text = ((AssemblyTitleAttribute)assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute))).Title
                + "\n" + assembly.GetName().Version
                + "\n" + ((AssemblyCopyrightAttribute)assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute))).Copyright;
            // The docked label covers the whole client area, so in practice its handler is the one
            // that closes the form.
            label.Click += delegate { Close(); };
            Controls.Add(label);
            Click += delegate { Close(); };
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 180);
        }

        public static void ShowSplashScreen()
        {
            using (TelnoRioSplashScreenForm form = new TelnoRioSplashScreenForm())
            {
                form.ShowDialog();
            }
        }
    }
}
