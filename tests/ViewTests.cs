/*
 * Drives the diagram view from the example's menus and toolbar items through Host.Run. Each run
 * starts the example, optionally on a given file, and checks the diagram, canvas, property pad,
 * status bar, recent files and messages that result. Modal file and print dialogs are answered by
 * Host.WhenShown watchers registered before the click. Several runs on one temp path show that
 * saved diagrams are read back. Printing is checked by calling a PrintDocument's handlers directly
 * and counting the pages they ask for.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FindReplace;
using ICSharpCode.SharpDevelop;
using NClass.Core;
using NClass.DiagramEditor;
using NClass.DiagramEditor.ClassDiagram;
using NClass.DiagramEditor.ClassDiagram.Shapes;
using TelnoRio;
using Xunit;

namespace TelnoRio.Tests
{
    /// <summary>The diagram view's features, run from the example's menus.</summary>
    public class ViewTests
    {
        static string TempPath()
        {
            // A new .mpf path under the temp folder for each call, so runs never share a file; no
            // file exists there unless the test writes one.
            return Path.Combine(Path.GetTempPath(), "telnorio-" + Guid.NewGuid() + ".mpf");
        }

        [Fact]
        public void NewGivesACleanUntitledDiagram()
        {
            // Started on a file that is not there, so this New is the view's first.
            Host.Run(view => {
                // Marked dirty first, so the check below shows that New clears the flag.
                view.PrimaryFile.IsDirty = true;
                Host.Click("File", "New");

                Assert.Equal("Untitled.mpf", view.TitleName);
                Assert.False(view.PrimaryFile.IsDirty);
                Assert.Single(Workspace.Default.ActiveProject.Items.OfType<Diagram>());
                Assert.Same(Host.ActiveDiagram(), Host.Canvas(view).Document);
                // The status bar ends on the looked-up "Ready" wording.
                Assert.Equal(IR.Get("Ready"), Host.Workbench.StatusLabel.Text);
            }, TempPath());
        }

        [Fact]
        public void SaveAsThenOpenThenSaveKeepsTheDiagram()
        {
            string path = TempPath();
            Host.Run(view => {
                // Save on a project with no path asks for one; cancelled, nothing changes.
                string untitled = view.Filename;
                // Host.FolderListed delays the Cancel until the dialog's folder list has arrived,
                // so the listing does not outlive the dialog.
                Host.WhenShown<Form>(dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick(), Host.FolderListed);
                Host.Click("File", "Save");
                Assert.Equal(untitled, view.Filename);
                Assert.DoesNotContain(path, FileService.RecentOpen.RecentFiles);
                // A cancelled save reports nothing through the message service.
                Assert.Empty(Host.Messages);

                Host.Click("New class");
                Host.WhenShown<Form>(dialog => {
                    // The file-name box is the combo box that still reads "Untitled"; the full
                    // path typed there names the target.
                    dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "Untitled").Text = path;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                }, Host.FolderListed);
                Host.Click("File", "Save As...");

                Assert.Equal(path, view.Filename);
                Assert.Equal(path, FileService.RecentOpen.RecentFiles[0]);
            });
            // Cleared between runs, so the next assert shows that opening the file records its
            // path again.
            FileService.RecentOpen.RecentFiles.Clear();
            Host.Run(view => {
                Assert.Equal(path, FileService.RecentOpen.RecentFiles[0]);
                Assert.Same(Host.ActiveDiagram(), Host.Canvas(view).Document);
                // The one class added before Save As was written and read back.
                Assert.Single(Host.ActiveDiagram().Shapes);
                Host.Click("New class");
                Host.Click("File", "Save");
            }, path);
            // A third run on the same path sees both classes, so the last plain Save wrote back to
            // the opened file.
            Host.Run(view => Assert.Equal(2, Host.ActiveDiagram().Shapes.Count), path);
        }

        [Fact]
        public void AMissingFileIsReportedAndEditAndZoomThenDoNothing()
        {
            string path = TempPath();
            Host.Run(view => {
                // Started on a path with no file: the view has no file name and exactly one error
                // message names the path.
                Assert.Equal(string.Empty, view.Filename);
                Assert.Contains(path, Host.Messages.Single());
                Assert.StartsWith("Error", Host.Messages.Single());

                // None of these commands may add a message when nothing is loaded, so the count is
                // still one afterwards.
                foreach (string item in new[] { "Select All", "Copy", "Paste", "Delete", "Cut" })
                    Host.Click("Edit", item);
                foreach (string item in new[] { "Zoom In", "Zoom Out", "Zoom to Fit" })
                    Host.Click("View", item);
                Host.Click("File", "Print...");
                Assert.Single(Host.Messages);
            }, path);
        }

        [Fact]
        public void CloseRemovesTheProjectClosesFindAndClearsThePad()
        {
            Host.Run(view => {
                Project project = Workspace.Default.ActiveProject;
                // A modeless find dialog, which Close is expected to shut.
                new FindReplaceDialog().Show();
                Host.Click("New class");
                PropertyGrid grid = TelnoRioService.GetKsPropertyPad().PropertyGrid;
                // Adding a class shows something in the pad, so the null below proves that Close
                // cleared it.
                Assert.NotNull(grid.SelectedObject);

                Host.Click("File", "Close");

                // Close swaps the workspace's active project for another one.
                Assert.NotSame(project, Workspace.Default.ActiveProject);
                Assert.Empty(Application.OpenForms.OfType<FindReplaceDialog>());
                Assert.Null(grid.SelectedObject);
            });
        }

        [Fact]
        public void ClosingTheViewSavesTheApplicationSettings()
        {
            string marker = TempPath();
            // The marker goes into the in-memory settings; Host disposes the workbench when the
            // run ends, and closing the view saves them.
            Host.Run(view => NClass.GUI.Settings.Default.RecentFiles.Add(marker));

            // A fresh Settings object reads what was saved, not the in-memory default.
            NClass.GUI.Settings saved = new NClass.GUI.Settings();
            NClass.GUI.Settings.Default.RecentFiles.Remove(marker);
            Assert.False(saved.CallUpgrade);
            Assert.Contains(marker, saved.RecentFiles.Cast<string>());
        }

        [Fact]
        public void CopyPasteDeleteAndCutActOnTheSelection()
        {
            Host.Run(view => {
                Diagram diagram = Host.ActiveDiagram();
                // Two classes, both selected, so New connection joins them.
                Host.Click("New class");
                Host.Click("New class");
                Host.Click("Edit", "Select All");
                Host.Click("New connection");

                Host.Click("Edit", "Select All");
                Host.Click("Edit", "Copy");
                Host.Click("Edit", "Paste");
                // Copying both classes and their connection and pasting gives copies of all three:
                // 4 shapes and 2 connections.
                Assert.Equal(4, diagram.Shapes.Count);
                Assert.Equal(2, diagram.Connections.Count);

                // Delete takes away two shapes and one connection, leaving 2 and 1.
                Host.Click("Edit", "Delete");
                Assert.Equal(2, diagram.Shapes.Count);
                Assert.Single(diagram.Connections);

                Host.Click("Edit", "Select All");
                Host.Click("Edit", "Cut");
                Assert.Empty(diagram.Shapes);
                Host.Click("Edit", "Paste");
                // Cut keeps the shapes it removed, so Paste brings back both.
                Assert.Equal(2, diagram.Shapes.Count);
                Assert.Empty(Host.Messages);
            });
        }

        [Fact]
        public void ZoomInOutAndToFit()
        {
            Host.Run(view => {
                Canvas canvas = Host.Canvas(view);
                float start = canvas.Zoom;
                Host.Click("View", "Zoom In");
                Assert.True(canvas.Zoom > start);
                Host.Click("View", "Zoom Out");
                Host.Click("View", "Zoom Out");
                // One Zoom In followed by two Zoom Outs must end below the starting zoom.
                Assert.True(canvas.Zoom < start);

                Host.Click("New class");
                Host.Click("New class");
                // Moving the second class far to the right forces Zoom to Fit to shrink the view.
                Host.ActiveDiagram().Shapes[1].X = 3000;
                Host.Click("View", "Zoom to Fit");
                foreach (Shape shape in Host.ActiveDiagram().Shapes) {
                    // Each shape's far edge times the zoom must fit inside the client area; the
                    // 0.5 allows for rounding.
                    Assert.InRange((shape.X + Shape.Width) * canvas.Zoom, 0, canvas.ClientSize.Width + 0.5);
                    Assert.InRange((shape.Y + Shape.Height) * canvas.Zoom, 0, canvas.ClientSize.Height + 0.5);
                }

                // The start made the first diagram; a second New keeps the one window, which zoom acts on.
                Host.Click("File", "New");
                // Zoom In after the second New must grow past the fitted zoom, so it acts on the
                // same window.
                float fitted = canvas.Zoom;
                Host.Click("View", "Zoom In");
                Assert.True(Host.Canvas(view).Zoom > fitted);
            });
        }

        [Fact]
        public void ThePadShowsTheShapeThenTheConnectionThenTheDiagram()
        {
            Host.Run(view => {
                PropertyGrid grid = TelnoRioService.GetKsPropertyPad().PropertyGrid;
                Diagram diagram = Host.ActiveDiagram();
                Host.Click("New class");
                // A new class is shown in the pad at once.
                Assert.Same(diagram.Shapes[0], grid.SelectedObject);

                Host.Click("New class");
                Host.Click("Edit", "Select All");
                Host.Click("New connection");
                // The new connection replaces the shapes in the pad.
                Assert.Same(diagram.Connections[0], grid.SelectedObject);

                Host.Click("Edit", "Select All");
                // With everything selected, the pad shows the first shape.
                Assert.Same(diagram.Shapes[0], grid.SelectedObject);

                // A left press at 5,5, which this test expects to hit nothing, puts the diagram
                // itself in the pad.
                Host.Raise(Host.Canvas(view), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Same(diagram, grid.SelectedObject);
            });
        }

        [Fact]
        public void ACanvasClickOnAnOpenedProjectShowsItsDocument()
        {
            string path = TempPath();
            // A one-shape project written by hand, read as the view's file at start.
            File.WriteAllText(path, "<Project name='P'><Diagram name='D'><Shape name='A' x='10' y='10' /></Diagram></Project>");
            Host.Run(view => {
                Canvas canvas = Host.Canvas(view);
                Host.Raise(canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
                // The press at 20,20 shows the canvas's document in the pad, the diagram named D
                // in the file.
                Assert.Same(canvas.Document, TelnoRioService.GetKsPropertyPad().PropertyGrid.SelectedObject);
                Assert.Equal("D", ((Diagram)canvas.Document).Name);
            }, path);
        }

        [Fact]
        public void TheDiagramMenuAndToolbarMergeOnceIntoTheWorkbench()
        {
            Host.Run(view => {
                // The toolbar that the diagram's dynamic menu supplies.
                ToolStrip diagramStrip = Host.Canvas(view).Document.GetDynamicMenu().GetToolStrip();
                // Checked twice, with a New in between, so a second diagram must not add its items
                // or strip again.
                for (int i = 0; i < 2; i++) {
                    Assert.Equal(new[] { "File", "Edit", "New class", "New connection", "View", "Tools", "Help" },
                        Host.Workbench.TopMenu.Items.Cast<ToolStripItem>().Select(item => item.Text));
                    // The panel holds the workbench's own ToolBar and then the diagram's strip, in
                    // that order.
                    Assert.Equal(new Control[] { Host.Workbench.ToolBar, diagramStrip },
                        Host.Workbench.WorkbenchLayout.ToolStripPanel.Controls.Cast<Control>());
                    Host.Click("File", "New");
                }
            });
        }

        /// <summary>
        /// Prints the document onto a bitmap, page by page. Mono's print controllers need an
        /// installed printer, so the document's own handlers are called as a controller calls them.
        /// </summary>
        static int CountPages(PrintDocument document)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // BeginPrint first, as a controller does: it sets up the document's state before the
            // first page.
            typeof(PrintDocument).GetMethod("OnBeginPrint", flags).Invoke(document, new object[] { new PrintEventArgs() });
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page)) {
                int pages = 0;
                PrintPageEventArgs e;
                do {
                    // A new event object for each page, with a 650 by 900 margin area inset 100 on
                    // an 850 by 1100 page; the loop runs until a page reports no more pages.
                    e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    typeof(PrintDocument).GetMethod("OnPrintPage", flags).Invoke(document, new object[] { e });
                    pages++;
                } while (e.HasMorePages);
                return pages;
            }
        }

        [Fact]
        public void PrintPreviewsTheDiagramAndTheEditorTextPrints()
        {
            Host.Run(view => {
                bool previewed = false;
                // Mono's preview tells that no printer is installed, where it paints before closing.
                Host.WhenShown<Form>(box => box.Close(), form => form.GetType().Name == "MessageBoxForm");
                // The preview counts as shown only if it was given a document.
                Host.WhenShown<PrintPreviewDialog>(dialog => {
                    previewed = dialog.Document != null;
                    dialog.Close();
                });
                Host.Click("File", "Print...");
                Assert.True(previewed);

                // With the editor empty the view offers no print document; once it holds 200 lines
                // it offers one that runs past a page.
                Assert.Null(view.PrintDocument);
                view.Editor.Text = string.Join("\n", Enumerable.Range(1, 200).Select(i => "line " + i));
                Assert.True(CountPages(view.PrintDocument) > 1);
            });
        }

        [Fact]
        public void LogSendsTheLookedUpTextToTheLogAndTheStatusBar()
        {
            // The wording flag and the console are global, so both are saved and put back in the
            // finally block.
            bool chinese = IR.IsChinese;
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            try {
                IR.IsChinese = true;
                // The console is redirected so the line written by LoggingService.Info can be read
                // below.
                Console.SetOut(log);
                Host.Run(view => {
                    // "Cancel" is looked up in the Chinese wording table before it reaches the
                    // status bar and the log.
                    view.Log("Cancel");
                    Assert.Equal("取消", Host.Workbench.StatusLabel.Text);
                });
            } finally {
                IR.IsChinese = chinese;
                Console.SetOut(console);
            }
            // Checked after the console is restored, against what was captured during the run.
            Assert.Contains("INFO: 取消", log.ToString());
        }
    }
}
