// The example program plays the host workbench's part and no more. It makes the stand-in workbench,
// registers the add-in's property pad, opens a TelnoRioView and builds the top menu and toolbar,
// each item calling the add-in's own code.
using System;
using System.Windows.Forms;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using TelnoRio;

namespace TelnoRio.Example
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Only the first argument is used, as a project path; with none, Start gets null and
            // sets up a new untitled file.
            Start(args.Length > 0 ? args[0] : null);
            // Start must run first, because it sets WorkbenchSingleton.Workbench, the form that
            // Application.Run shows; the message loop ends when that form closes.
            Application.Run(WorkbenchSingleton.Workbench);
        }

        /// <summary>Makes the workbench with the view; a path opens that project, else a new one.</summary>
        public static TelnoRioView Start(string path)
        {
            DefaultWorkbench workbench = new DefaultWorkbench();
            // Set before the pad, view and menus are made, since ShowNcFunction reaches the
            // workbench through this singleton rather than through a reference.
            WorkbenchSingleton.Workbench = workbench;
            workbench.ShowPad(new PadDescriptor(typeof(TelnoRioPropertyPad)));
            OptionsCommand.SetPropertyPadGridFont();

            // A null path names the opened file Untitled.mpf; otherwise the file carries the same
            // path that is opened below.
            TelnoRioView view = new TelnoRioView(new OpenedFile(path ?? "Untitled.mpf"));
            workbench.ShowView(view);
            // Each top menu is built by Menu from items made by Item; calls wrapped in an
            // anonymous delegate need not match Action's signature. new OptionsCommand() is made
            // once here, so every click of Options runs that one instance.
            workbench.TopMenu.Items.AddRange(new ToolStripItem[] {
                Menu("File",
                    Item("New", view.NewFile),
                    Item("Open...", delegate { OpenFile(view); }),
                    Item("Save", view.SaveFile),
                    Item("Save As...", delegate { view.SaveFileAs(); }),
                    Item("Close", delegate { view.CloseFile(); }),
                    Item("Print...", view.PrintFile)),
                Menu("Edit",
                    Item("Cut", view.Cut),
                    Item("Copy", view.Copy),
                    Item("Paste", view.Paste),
                    Item("Delete", view.Delete),
                    Item("Select All", view.SelectAll)),
                Menu("View",
                    Item("Zoom In", view.ZoomIn),
                    Item("Zoom Out", view.ZoomOut),
                    Item("Zoom to Fit", view.ZoomFullExtent)),
                Menu("Tools",
                    Item("Options...", new OptionsCommand().Run),
                    Item("NC Function...", ShowNcFunction)),
                Menu("Help",
                    Item("About", new AboutTelnoRio().Run)),
            });
            // Toolbar buttons take an EventHandler, so each view call is wrapped in a delegate;
            // the null image leaves the buttons with text only.
            workbench.ToolBar.Items.Add("New", null, delegate { view.NewFile(); });
            workbench.ToolBar.Items.Add("Open", null, delegate { OpenFile(view); });
            workbench.ToolBar.Items.Add("Save", null, delegate { view.SaveFile(); });

            // A null path starts a new file in the view; any other path is opened as a project,
            // and a failure there surfaces from OpenFile before Start returns.
            if (path == null)
                view.NewFile();
            else
                view.OpenFile(path);
            return view;
        }

        static void OpenFile(TelnoRioView view)
        {
            // The using block disposes the dialog on every path. Cancelling leaves the view's
            // current file as it was.
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                if (dialog.ShowDialog() == DialogResult.OK)
                    view.OpenFile(dialog.FileName);
            }
        }

        static void ShowNcFunction()
        {
            using (NcFunctionForm form = new NcFunctionForm()) {
                // Shown modally with the workbench as owner, so the form stays above it and this
                // call returns only once the form closes; the using block then disposes it.
                form.ShowDialog(WorkbenchSingleton.Workbench);
            }
        }

        /// <summary>
        /// Builds one top-level menu whose drop-down holds the given items in order; no items gives
        /// a menu with an empty drop-down.
        /// </summary>
        static ToolStripMenuItem Menu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        static ToolStripMenuItem Item(string text, Action action)
        {
            // Adapts an Action to the EventHandler a menu item needs, ignoring sender and event
            // arguments; the action runs again on each click.
            return new ToolStripMenuItem(text, null, delegate { action(); });
        }
    }
}
