/*
 * Hosts an NClass class-diagram editor inside a SharpDevelop view, using a WinForms panel as the
 * view's control. Opening a file or starting a new one loads or creates a Workspace project, feeds
 * its diagram documents to a shared DocumentManager, and places a TabbedWindow in the panel on
 * first use. The edit, print and zoom commands act on the manager's active document or on the
 * tabbed window's canvas, and do nothing until one of those set-up paths has run. Selection and
 * mouse events push the chosen object into the TelnoRio property pad. Most commands catch their
 * exceptions and report them through MsgBox rather than letting them reach the workbench.
 */
namespace TelnoRio
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ICSharpCode.SharpDevelop;
    using ICSharpCode.SharpDevelop.Gui;
    using NClass.DiagramEditor;
    using NClass.DiagramEditor.ClassDiagram;
    using NClass.DiagramEditor.ClassDiagram.Connections;
    using NClass.DiagramEditor.ClassDiagram.Shapes;
    using NClass.Core;
    using NClass.GUI;
    using NClass.GUI.Dialogs;
    using NClass.GUI.ModelExplorer;
    using System.Drawing.Printing;
    using NClass.Translations;
    using System.Windows;
    using System.Windows.Media;
    using ICSharpCode.AvalonEdit;
    using System.Windows.Input;
    using FindReplace;
    using ICSharpCode.TextEditor;
    using System.Linq;

    public class TelnoRioView : AbstractViewContent, ICSharpCode.SharpDevelop.Gui.IPrintable
    {
        /// <summary>
        /// Root WinForms control returned by Control; the tabbed diagram window is added to it once
        /// and it is disposed in Dispose.
        /// </summary>
        private Panel _panel = new Panel();

        private IContainer _components;
        /// <summary>
        /// Created lazily by initUml or openUml and reused afterwards; it stays null until one of
        /// them runs, which is why the zoom commands test for null.
        /// </summary>
        private TabbedWindow tabbedWindow;
        /// <summary>
        /// Menu currently merged into the workbench top menu and toolbar panel; UpdateDynamicMenus
        /// compares against it to avoid re-adding the same menu.
        /// </summary>
        private DynamicMenu dynamicMenu;

        /// <summary>
        /// WPF AvalonEdit editor exposed through Editor; its text also drives IsReadOnly and
        /// PrintDocument.
        /// </summary>
        private TextEditor textEditor = new TextEditor();
        private ModelView modelExplorer;

        private Project project;
        private Diagram diagram;
        /// <summary>
        /// Shared by both set-up paths and by every edit, print and style command, which all test
        /// HasDocument before using ActiveDocument.
        /// </summary>
        private DocumentManager docManager = new DocumentManager ();
        private List<Plugin> plugins = new List<Plugin> ();

        /// <summary>
        /// Full path of the current file; NewFile sets it to an untitled name under Dir, and the
        /// save methods replace it with the project's file path.
        /// </summary>
        public string Filename = string.Empty;
        /// <summary>
        /// Folder used to build the untitled path in NewFile; it starts as the user's Personal
        /// (Documents) folder.
        /// </summary>
        public string Dir = Environment.GetFolderPath (Environment.SpecialFolder.Personal);

        public override System.Windows.Forms.Control Control {
            get { return _panel; }
        }

        public ICSharpCode.AvalonEdit.TextEditor Editor
        {
            get { return textEditor; }
        }

        public override void Load (ICSharpCode.SharpDevelop.OpenedFile file, System.IO.Stream stream)
        {
        }

        public override void Save (OpenedFile file, System.IO.Stream stream)
        {
        }

        public override bool IsReadOnly {
            get { return textEditor.IsReadOnly; }
		}

		public override void RedrawContent ()
        {
        }

        public override void Dispose ()
        {
            // Diagram and application settings are persisted before the components and panel are
            // disposed.
            NClass.DiagramEditor.Settings.Default.Save ();
            NClass.GUI.Settings.Default.Save ();

            if (_components != null) {
                _components.Dispose ();
            }

            if (_panel != null) {
                _panel.Dispose ();
            }

            base.Dispose ();
        }

        /// <summary>
        /// Every other constructor chains here, so the status bar shows the initialising message
        /// before any set-up work.
        /// </summary>
        public TelnoRioView ()
        {
            MsgBox.Show (IR.Get ("Initialize"), Msg.Status);
        }

        /// <summary>
        /// Sets up the global error handler and settings before the file is registered, then has
        /// the file initialise this view. The file is marked clean first so registering it does not
        /// show it as modified.
        /// </summary>
        public TelnoRioView (OpenedFile file) : this()
        {
            CrashHandler.CreateGlobalErrorHandler ();
            UpdateSettings ();

            file.IsDirty = false;
            this.Files.Add (file);

            OnFileNameChanged (file);
            file.ForceInitializeView (this);
        }

		#region initUml

        /// <summary>
        /// Builds a fresh, empty project with one new diagram and shows it. Any exception is
        /// reported to the user instead of being thrown.
        /// </summary>
        private void initUml ()
        {
            try {
                string lang = NClass.GUI.Settings.Default.UILanguage;
                // The stored UILanguage is read but replaced here, so strings use the zh-CN
                // culture whenever CreateUILanguage returns one.
                lang = "zh-CN";
                UILanguage uiLang = UILanguage.CreateUILanguage (lang);
                if (uiLang != null)
                    Strings.Culture = uiLang.Culture;

                if (tabbedWindow == null) {
                    tabbedWindow = new TabbedWindow ();
                    tabbedWindow.Dock = System.Windows.Forms.DockStyle.Fill;
                    tabbedWindow.DocumentManager = null;
                    tabbedWindow.DocumentManager = docManager;
                }

                project = Workspace.Default.AddEmptyProject ();
                Workspace.Default.ActiveProject = project;

                diagram = new Diagram (NClass.GUI.Settings.Default.GetDefaultLanguage ());
                diagram.Project = project;
                diagram.SelectionChanged += new EventHandler (diagram_SelectionChanged);

                // If the manager already holds a document, the active project switches to that
                // document's project before the diagram is added. In that case the new diagram is
                // added to that project rather than to the empty one.
                if (docManager.HasDocument)
                    Workspace.Default.ActiveProject = docManager.ActiveDocument.Project;

                Workspace.Default.ActiveProject.Add (diagram);

                modelExplorer = new ModelView ();
                modelExplorer.Workspace = Workspace.Default;
                modelExplorer.Workspace.AddProject (project);

                // Only project items that are NClass documents are given to the document manager;
                // other item kinds are skipped.
                foreach (IProjectItem item in project.Items) {
                    NClass.DiagramEditor.IDocument document = item as NClass.DiagramEditor.IDocument;
                    if (document != null)
                        docManager.AddOrActivate (document);
                }

                // This guard keeps the tabbed window and its Load handler from being added twice
                // when set-up runs again on the same view.
                if (!_panel.Controls.Contains(tabbedWindow)) {

                    _panel.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    UpdateDynamicMenus ();

                    _panel.Controls.Add (tabbedWindow);
                    tabbedWindow.Load += new System.EventHandler (tabbedWindow_Load);
                    _panel.Cursor = System.Windows.Forms.Cursors.Default;
                }


            } catch (Exception e) {
                MsgBox.Show (e.Message, Msg.Error);
            }
        }

        /// <summary>
        /// Loads the project at filename and shows its diagram documents. Unlike initUml it does
        /// not catch exceptions, so OpenFile reports them and skips the recent-file entry. It also
        /// wires Canvas_MouseDown on the first load.
        /// </summary>
        private void openUml (string filename)
        {
            string lang = NClass.GUI.Settings.Default.UILanguage;
            lang = "zh-CN";
            UILanguage uiLang = UILanguage.CreateUILanguage (lang);
            if (uiLang != null)
                Strings.Culture = uiLang.Culture;

            if (tabbedWindow == null) {
                tabbedWindow = new TabbedWindow ();
                tabbedWindow.Dock = System.Windows.Forms.DockStyle.Fill;
                tabbedWindow.DocumentManager = null;
                tabbedWindow.DocumentManager = docManager;
            }

            project = Workspace.Default.OpenProject (filename);
            Workspace.Default.ActiveProject = project;

            // The model explorer is created only on the first open, so later opens do not add
            // their project to it again.
            if (modelExplorer == null) {
                modelExplorer = new ModelView ();
                modelExplorer.Workspace = Workspace.Default;
                modelExplorer.Workspace.AddProject (project);
            }

            foreach (IProjectItem item in project.Items) {
                NClass.DiagramEditor.IDocument document = item as NClass.DiagramEditor.IDocument;
                if (document != null)
                    docManager.AddOrActivate (document);
            }

            if (docManager.HasDocument)
                Workspace.Default.ActiveProject = docManager.ActiveDocument.Project;


            if (!_panel.Controls.Contains(tabbedWindow)) {

                _panel.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                UpdateDynamicMenus ();

                _panel.Controls.Add (tabbedWindow);
                tabbedWindow.Load += new System.EventHandler (tabbedWindow_Load);
                tabbedWindow.Canvas.MouseDown += new System.Windows.Forms.MouseEventHandler (Canvas_MouseDown);
                _panel.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Clicking the canvas shows the canvas's whole document in the property pad. Nothing
        /// happens if the pad is not registered or the sender is not a Canvas.
        /// </summary>
        void Canvas_MouseDown (object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TelnoRioPropertyPad grid = GetTelnoRioPropertyPad ();
            if (grid == null)
                return;

            Canvas canvas = sender as Canvas;
            if (canvas != null) {
                grid.PropertyGrid.SelectedObject = canvas.Document;
            }
        }

        /// <summary>
        /// Chooses what the property pad shows, in priority order: the first selected shape, then
        /// the first selected connection, then the first selected element, and otherwise the
        /// diagram itself. For example, with one shape and two connections selected, the shape is
        /// shown.
        /// </summary>
        void diagram_SelectionChanged (object sender, EventArgs e)
        {
            TelnoRioPropertyPad grid = GetTelnoRioPropertyPad ();
            if (grid == null)
                return;

            if (diagram == null)
                return;

            if (diagram.SelectedShapeCount > 0) {
                grid.PropertyGrid.SelectedObject = diagram.GetSelectedShapes ().First ();
            } else if (diagram.SelectedConnectionCount > 0) {
                grid.PropertyGrid.SelectedObject = diagram.GetSelectedConnections ().First ();
            } else if (diagram.SelectedElementCount > 0) {
                grid.PropertyGrid.SelectedObject = diagram.GetSelectedElements ().First ();
            } else {
                grid.PropertyGrid.SelectedObject = diagram;
            }
        }

        private void tabbedWindow_Load (object sender, EventArgs e)
        {
            ReorderToolbar ();
        }

        /// <summary>
        /// Swaps the order of the workbench toolbar strips, but only when exactly two are present.
        /// With any other count the panel is left alone.
        /// </summary>
        private void ReorderToolbar ()
        {
            SdiWorkbenchLayout wbLayout = ((DefaultWorkbench)WorkbenchSingleton.Workbench).WorkbenchLayout
                as SdiWorkbenchLayout;
            if (wbLayout != null && wbLayout.ToolStripPanel.Controls.Count == 2) {
                Control c0 = wbLayout.ToolStripPanel.Controls[0];
                Control c1 = wbLayout.ToolStripPanel.Controls[1];
                wbLayout.ToolStripPanel.Controls.Clear();
                wbLayout.ToolStripPanel.Controls.Add(c1);
                wbLayout.ToolStripPanel.Controls.Add(c0);
            }
        }

        /// <summary>
        /// Replaces the menus and toolbar of the last active document with those of the current
        /// one. Nothing changes when the active document's menu is the same object as before.
        /// </summary>
        private void UpdateDynamicMenus ()
        {
            DynamicMenu activeMenu = null;
            if (docManager.HasDocument)
                activeMenu = docManager.ActiveDocument.GetDynamicMenu ();

            if (activeMenu != dynamicMenu) {
                if (dynamicMenu != null) {
                    // Removal errors for each item are swallowed so one failure does not stop the
                    // rest of the old menu being removed.
                    foreach (ToolStripMenuItem item in dynamicMenu) {
                        try {
                            ((DefaultWorkbench)WorkbenchSingleton.Workbench).TopMenu.Items.Remove(item);
                        } catch {}
                    }

                    ToolStrip toolStrip = dynamicMenu.GetToolStrip ();
                    if (toolStrip != null) {
                        SdiWorkbenchLayout wbLayout = ((DefaultWorkbench)WorkbenchSingleton.Workbench).WorkbenchLayout
                            as SdiWorkbenchLayout;
                        if (wbLayout != null)
                            wbLayout.ToolStripPanel.Controls.Remove(toolStrip);
                    }

                    // Clears the old menu's reference once its items and toolbar have been
                    // detached.
                    dynamicMenu.SetReference (null);
                }

                if (activeMenu != null) {
                    // A negative preferred index falls back to position 2. For example, three
                    // items with PreferredIndex -1 are inserted at 2, 3 and 4 of the top menu.
                    int i = activeMenu.PreferredIndex;
                    if (i < 0)
                        i = 2;
                    foreach (ToolStripMenuItem item in activeMenu) {
                        try {
                            ((DefaultWorkbench)WorkbenchSingleton.Workbench).TopMenu.Items.Insert(i++, item);
                        } catch {}
                    }

                    ToolStrip toolStrip = activeMenu.GetToolStrip ();
                    if (toolStrip != null) {
                        SdiWorkbenchLayout wbLayout = ((DefaultWorkbench)WorkbenchSingleton.Workbench).WorkbenchLayout
                            as SdiWorkbenchLayout;
                        if (wbLayout != null) {
                            toolStrip.Dock = DockStyle.Bottom;
                            // The first existing strip is removed and added back after the new
                            // toolbar, so the new toolbar comes first in the panel's control
                            // order.
                            Control c = null;
                            if (wbLayout.ToolStripPanel.Controls.Count > 0) {
                                c = wbLayout.ToolStripPanel.Controls[0];
                                wbLayout.ToolStripPanel.Controls.RemoveAt (0);
                            }
                            wbLayout.ToolStripPanel.Controls.Add(toolStrip);
                            if (c != null)
                                wbLayout.ToolStripPanel.Controls.Add(c);
                            wbLayout.ToolStripPanel.Refresh();
                        }
                    }
                }
                // Recorded even when null, so the next call knows no menu is merged.
                dynamicMenu = activeMenu;
            }

        }

        /// <summary>
        /// Runs the settings upgrade at most once, clearing CallUpgrade after it. It also makes
        /// sure both string collections exist so later code can add to them without a null check.
        /// </summary>
        private static void UpdateSettings ()
        {
            if (NClass.GUI.Settings.Default.CallUpgrade) {
                NClass.GUI.Settings.Default.Upgrade ();
                NClass.GUI.Settings.Default.CallUpgrade = false;
            }

            if (NClass.GUI.Settings.Default.OpenedProjects == null) {
                NClass.GUI.Settings.Default.OpenedProjects = new StringCollection ();
            }

            if (NClass.GUI.Settings.Default.RecentFiles == null) {
                NClass.GUI.Settings.Default.RecentFiles = new StringCollection ();
            }
        }

		/// <summary>
		/// The style-change handler redraws while the dialog is open, and the active document is
		/// redrawn again after it closes.
		/// </summary>
		public void SetNclassOption ()
		{
            using (OptionsDialog dialog = new OptionsDialog ()) {
                dialog.StyleModified += new EventHandler (dialog_StyleChanged);
                dialog.ShowDialog ();
                if (docManager.HasDocument) {
                    docManager.ActiveDocument.Redraw ();
                }
            }
		}

        private void dialog_StyleChanged (object sender, EventArgs e)
        {
            if (docManager.HasDocument) {
                docManager.ActiveDocument.Redraw ();
            }
        }

        /// <summary>
        /// Returns null when the text editor is empty. Otherwise it copies the text into a new
        /// TextEditorControl and returns that control's print document.
        /// </summary>
        public PrintDocument PrintDocument {
            get {
                if (!string.IsNullOrEmpty (textEditor.Text)) {
                    TextEditorControl editorControl = new TextEditorControl ();
                    editorControl.Document.TextContent = textEditor.Text;
                    return editorControl.PrintDocument;
                }
                return null;
            }

        }

        /// <summary>
        /// Sets font and line numbers and makes both mouse-up and key-up call UpdateInfo. Errors
        /// are shown to the user rather than thrown.
        /// </summary>
        void initEditor ()
        {
            try {
                //add common properties
                textEditor.ShowLineNumbers = true;
                textEditor.FontSize = 16;
                textEditor.FontFamily = new System.Windows.Media.FontFamily ("Consolas");
                
                textEditor.MouseUp += (sender, e)=> {
                    UpdateInfo ();
                };
                textEditor.KeyUp += (sender, e) => {
                    UpdateInfo ();
                };
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        public void UpdateInfo ()
        {
        }

        /// <summary>
        /// Marks the primary file as modified so the workbench treats the view as unsaved.
        /// </summary>
        private void textEditor_TextChanged (object sender, EventArgs e)
        {
            PrimaryFile.IsDirty = true;
        }
        
		#endregion

		#region File

        /// <summary>
        /// Starts an empty diagram and names the view after an untitled file in Dir. The file is
        /// then marked clean again, and the cursor is restored in finally even if set-up fails.
        /// </summary>
        public void NewFile ()
        {
            try {

                Control.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                MsgBox.Show (IR.Get ("Running..."), Msg.Status);
                initUml ();

                // The extension is lower-cased before use, so the untitled name always ends in a
                // lower-case extension.
                string ext = CodeSettingPrefix.TxtMpfCustom.ToLower ();
                Filename = System.IO.Path.Combine (Dir, Strings.Untitled + "." + ext);
                this.TitleName = System.IO.Path.GetFileName (Filename);
                PrimaryFile.IsDirty = false;

                MsgBox.Show (IR.Get ("Ready"), Msg.Status);
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            } finally {
                Control.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The path is added to the recent-files list only when openUml completes. The progress bar
        /// and the Ready status run whether or not it succeeds.
        /// </summary>
        public void OpenFile (string filename)
        {
            try {
                openUml (filename);

                ICSharpCode.SharpDevelop.FileService.RecentOpen.AddLastFile (filename);
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            } finally {
                TelnoRioService.FlashProgressBar ();
                MsgBox.Show (IR.Get ("Ready"), Msg.Status);
            }
        }

        /// <summary>
        /// Has no catch, so a failure while removing the project, closing the find dialog or
        /// clearing the pad propagates to the caller. The method returns true only when all of them
        /// succeed.
        /// </summary>
        public bool CloseFile ()
        {
            try {
                Workspace.Default.RemoveActiveProject ();

                Control.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                FindReplaceDialog.CloseDialog ();
                TelnoRioService.GetKsPropertyPad ().Clear ();

                return true;
            } finally {
                Control.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the active project in place. Filename and the recent list are updated only when
        /// the project has a file path afterwards.
        /// </summary>
        public void SaveFile ()
        {
            try {
                Workspace.Default.SaveActiveProject ();

                if (!string.IsNullOrEmpty (Workspace.Default.ActiveProject.FilePath)) {
                    this.Filename = Workspace.Default.ActiveProject.FilePath;
					
                    ICSharpCode.SharpDevelop.FileService.RecentOpen.AddLastFile (this.Filename);
                }
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            } finally {
                TelnoRioService.FlashProgressBar ();
                MsgBox.Show (IR.Get ("Ready"), Msg.Status);
            }
        }

        /// <summary>
        /// Returns false only when saving throws. A cancelled or path-less save still returns true,
        /// but leaves Filename unchanged.
        /// </summary>
        public bool SaveFileAs ()
        {
            try {
                Workspace.Default.SaveActiveProjectAs ();

                if (!string.IsNullOrEmpty (Workspace.Default.ActiveProject.FilePath)) {
                    this.Filename = Workspace.Default.ActiveProject.FilePath;
					
                    ICSharpCode.SharpDevelop.FileService.RecentOpen.AddLastFile (this.Filename);
                }
                return true;
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
                return false;
            }
        }



#endregion

        #region Print
        /// <summary>
        /// Printing goes through the NClass printable interface of the active document, which shows
        /// its own print dialog. Without a document it does nothing.
        /// </summary>
        public void PrintFile ()
        {
            try {
                if (docManager.HasDocument) {
                    NClass.DiagramEditor.IPrintable printable = docManager.ActiveDocument;
                    printable.ShowPrintDialog ();
                }
            } catch(Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }
        #endregion print

        #region Edit

        /// <summary>
        /// The active document is cast to IEditable. If it does not implement it, the
        /// InvalidCastException is caught and shown like any other error.
        /// </summary>
        public void Cut ()
        {
			try {
				if (docManager.HasDocument) {
					((IEditable)docManager.ActiveDocument).Cut ();
                }
            } catch(Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        public void Copy ()
        {
            try {
                if (docManager.HasDocument) {
                    ((IEditable)docManager.ActiveDocument).Copy ();
                }
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        /// <summary>
        /// Same pattern as Cut: nothing happens without a document, and any failure, including a
        /// failed cast, is shown as an error.
        /// </summary>
        public void Paste ()
        {
			try {
				if (docManager.HasDocument) {
					((IEditable)docManager.ActiveDocument).Paste ();
					return;
                }
            } catch(Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        /// <summary>
        /// Deletes the current selection of the active document, using the same cast and error
        /// handling as the other edit commands.
        /// </summary>
        public void Delete ()
        {
			try {
				if (docManager.HasDocument) {
				    ((IEditable)docManager.ActiveDocument).DeleteSelectedElements ();
					return;
				}
            } catch(Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        /// <summary>
        /// Selects every element of the active document, using the same cast and error handling as
        /// the other edit commands.
        /// </summary>
        public void SelectAll ()
        {
			try {
				if (docManager.HasDocument) {
                    ((IEditable)docManager.ActiveDocument).SelectAll ();
                }
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        #endregion

        #region View

        /// <summary>
        /// Zoom commands act on the tabbed window's canvas and are ignored until a diagram window
        /// has been created.
        /// </summary>
        public void ZoomIn ()
        {
            try {
                if (tabbedWindow != null) {
                    tabbedWindow.Canvas.ZoomIn();
                }
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        public void ZoomOut ()
        {
            try {
                if (tabbedWindow != null) {
                    tabbedWindow.Canvas.ZoomOut ();
                }
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        /// <summary>
        /// Lets the canvas pick the zoom level itself through AutoZoom.
        /// </summary>
        public void ZoomFullExtent ()
        {
			try {
				if (tabbedWindow != null) {
				    tabbedWindow.Canvas.AutoZoom();
                }
            } catch (Exception ex) {
                MsgBox.Show (ex.Message, Msg.Error);
            }
        }

        #endregion

        /// <summary>
        /// Looks up the pad by type in the workbench. It returns null when no such pad is
        /// registered, and callers check for that.
        /// </summary>
        public TelnoRioPropertyPad GetTelnoRioPropertyPad ()
        {
            PadDescriptor gridPad = WorkbenchSingleton.Workbench.GetPad (typeof (TelnoRioPropertyPad));
            if (gridPad != null)
                return (TelnoRioPropertyPad)gridPad.PadContent;
            else
                return null;
        }

		#region Logger

		/// <summary>
		/// 输出日志
		/// </summary>
		public void Log (string s)
		{
            // The message is translated through IR, then sent to the log and the status bar. Every
            // exception is swallowed so logging never fails the caller.
            try {
                s = IR.Get (s);
                
                MsgBox.Show (s, Msg.Log);
                MsgBox.Show (s, Msg.Status);
            } catch {
            }
		}

		#endregion Logger
    }
}
