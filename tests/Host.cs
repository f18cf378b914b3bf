using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;
using NClass.Core;
using NClass.DiagramEditor;
using NClass.DiagramEditor.ClassDiagram;
using NClass.GUI;
using TelnoRio;
using TelnoRio.Example;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TelnoRio.Tests
{
    /// <summary>Runs a test inside the example's workbench, on a UI thread of its own.</summary>
    static class Host
    {
        /// <summary>What went to the message service while the test ran, for each icon.</summary>
        public static readonly List<string> Messages = new List<string>();

        public static DefaultWorkbench Workbench { get { return WorkbenchSingleton.Workbench; } }

        public static void Run(Action<TelnoRioView> body, string path = null)
        {
            Exception error = null;
            Thread thread = new Thread(() => {
                Messages.Clear();
                MessageService.Show = (message, icon) => Messages.Add(icon + ": " + message);
                try {
                    TelnoRioView view = Program.Start(path);
                    Workbench.Show();
                    Application.DoEvents();
                    body(view);
                } catch (Exception e) {
                    error = e;
                } finally {
                    if (Workbench != null)
                        Workbench.Dispose();
                    WorkbenchSingleton.Workbench = null;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Clicks the example's menu item, say "File", "New".</summary>
        public static void Click(string menu, string item)
        {
            ToolStripMenuItem top = Workbench.TopMenu.Items.OfType<ToolStripMenuItem>().First(m => m.Text == menu);
            top.DropDownItems.OfType<ToolStripMenuItem>().First(m => m.Text == item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks an item of the top menu itself, say the diagram's "New class".</summary>
        public static void Click(string item)
        {
            Workbench.TopMenu.Items.OfType<ToolStripMenuItem>().First(m => m.Text == item).PerformClick();
            Application.DoEvents();
        }

        public static Diagram ActiveDiagram()
        {
            return Workspace.Default.ActiveProject.Items.OfType<Diagram>().Single();
        }

        public static Canvas Canvas(TelnoRioView view)
        {
            return view.Control.Controls.OfType<TabbedWindow>().Last().Canvas;
        }

        /// <summary>Presses the mouse on the canvas as a user would.</summary>
        public static void MouseDown(Canvas canvas, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(canvas, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>Once a modal form of type T shows, hands it to the action, which closes it.</summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form != null) {
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
