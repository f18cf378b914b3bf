using System;
using System.Collections.Concurrent;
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
    /// <summary>Runs a test inside the example's workbench, on the tests' one UI thread.</summary>
    static class Host
    {
        /// <summary>What went to the message service while the test ran, for each icon.</summary>
        public static readonly List<string> Messages = new List<string>();

        public static DefaultWorkbench Workbench { get { return WorkbenchSingleton.Workbench; } }

        /// <summary>What failed in a dialog while the test ran.</summary>
        static Exception error;

        /// <summary>The test's dialog watchers, stopped when it ends.</summary>
        static readonly List<System.Windows.Forms.Timer> watchers = new List<System.Windows.Forms.Timer>();

        /// <summary>The example's start, shown, then the body.</summary>
        public static void Run(Action<TelnoRioView> body, string path = null)
        {
            OnUiThread(() => {
                TelnoRioView view = Program.Start(path);
                Workbench.Show();
                Application.DoEvents();
                body(view);
            });
        }

        /// <summary>Every test's windows live on this one thread, as in a running program.</summary>
        static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        static Host()
        {
            Thread thread = new Thread(() => {
                foreach (Action work in uiWork.GetConsumingEnumerable())
                    work();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void OnUiThread(Action body)
        {
            error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim()) {
                uiWork.Add(() => {
                    Messages.Clear();
                    MessageService.Show = (message, icon) => Messages.Add(icon + ": " + message);
                    try {
                        body();
                    } catch (Exception e) {
                        error = error ?? e;
                    } finally {
                        watchers.ForEach(watcher => watcher.Dispose());
                        watchers.Clear();
                        if (Workbench != null)
                            Workbench.Dispose();
                        WorkbenchSingleton.Workbench = null;
                        done.Set();
                    }
                });
                done.Wait();
            }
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
            return view.Control.Controls.OfType<TabbedWindow>().Single().Canvas;
        }

        /// <summary>Raises a control's event as a user's click would, say "OnMouseDown".</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Once a modal form of type T (and of the kind asked for) shows, hands it to the action,
        /// which closes it. A failure in the action, or a form still open a second later, closes it
        /// and fails the test.
        /// </summary>
        public static void WhenShown<T>(Action<T> action, Func<T, bool> which = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            watchers.Add(timer);
            T form = null;
            int ticks = 0;
            timer.Tick += delegate {
                if (form == null) {
                    form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && (which == null || which(f)));
                    if (form != null) {
                        try {
                            action(form);
                        } catch (Exception e) {
                            error = e;
                        }
                    }
                } else if (form.IsDisposed || !form.Visible) {
                    timer.Dispose();
                } else if (++ticks == 20) {
                    error = error ?? new InvalidOperationException(typeof(T).Name + " stayed open");
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// A file dialog once its folder is listed: Mono lists it on a worker thread, which ends
        /// the whole run if the dialog has closed before the list arrives.
        /// </summary>
        public static bool FolderListed(Form dialog)
        {
            return dialog.Controls.OfType<ListView>().Any(list => list.Items.Count > 0);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
