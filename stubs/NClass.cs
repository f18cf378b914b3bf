// Stand-in for the NClass class-diagram editor. No registry serves NClass, so this file holds a
// small editor of its own with only the members that TelnoRio calls: a workspace of projects
// saved as a small XML file, a class diagram of named shapes and connections that can be selected,
// edited and printed, a canvas that paints it, and the dialogs and settings around them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace NClass.Core
{
    using NClass.DiagramEditor.ClassDiagram;

    public class Language
    {
        public static readonly Language CSharp = new Language { Name = "C#" };

        public string Name { get; private set; }
    }

    public interface IProjectItem
    {
        string Name { get; }
        Project Project { get; set; }
    }

    public class Project
    {
        readonly List<IProjectItem> items = new List<IProjectItem>();

        public string Name { get; set; }
        public string FilePath { get; set; }
        public IEnumerable<IProjectItem> Items { get { return items; } }

        public void Add(IProjectItem item)
        {
            item.Project = this;
            items.Add(item);
        }

        internal void Save(string path)
        {
            new XElement("Project", new XAttribute("name", Name),
                items.OfType<Diagram>().Select(d => d.ToXml())).Save(path);
            FilePath = path;
        }

        internal static Project Load(string path)
        {
            XElement root = XElement.Load(path);
            if (root.Name != "Project")
                throw new InvalidDataException("Not a project file: " + path);
            Project project = new Project { Name = (string)root.Attribute("name"), FilePath = path };
            foreach (XElement element in root.Elements("Diagram"))
                project.Add(Diagram.FromXml(element));
            return project;
        }
    }

    public class Workspace
    {
        public static readonly Workspace Default = new Workspace();

        readonly List<Project> projects = new List<Project>();

        public Project ActiveProject { get; set; }

        public Project AddEmptyProject()
        {
            Project project = new Project { Name = "Untitled" };
            AddProject(project);
            return project;
        }

        public void AddProject(Project project)
        {
            if (!projects.Contains(project))
                projects.Add(project);
        }

        public Project OpenProject(string path)
        {
            Project project = Project.Load(path);
            AddProject(project);
            return project;
        }

        public void SaveActiveProject()
        {
            if (ActiveProject == null)
                throw new InvalidOperationException("No project is open.");
            if (string.IsNullOrEmpty(ActiveProject.FilePath))
                SaveActiveProjectAs();
            else
                ActiveProject.Save(ActiveProject.FilePath);
        }

        public void SaveActiveProjectAs()
        {
            if (ActiveProject == null)
                throw new InvalidOperationException("No project is open.");
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "All files (*.*)|*.*", FileName = ActiveProject.Name }) {
                if (dialog.ShowDialog() == DialogResult.OK)
                    ActiveProject.Save(dialog.FileName);
            }
        }

        public void RemoveActiveProject()
        {
            projects.Remove(ActiveProject);
            ActiveProject = projects.LastOrDefault();
        }
    }
}

namespace NClass.DiagramEditor
{
    using NClass.Core;
    using NClass.DiagramEditor.ClassDiagram;

    public interface IDocument : IPrintable
    {
        Project Project { get; }
        DynamicMenu GetDynamicMenu();
        void Redraw();
    }

    public interface IEditable
    {
        void Cut();
        void Copy();
        void Paste();
        void DeleteSelectedElements();
        void SelectAll();
    }

    public interface IPrintable
    {
        void ShowPrintDialog();
    }

    /// <summary>The look of the canvas; the options dialog picks one.</summary>
    public class Style
    {
        public static readonly Style[] All = {
            new Style { Name = "Classic", BackColor = Color.White, ShapeColor = Color.LightYellow, LineColor = Color.Black },
            new Style { Name = "Blueprint", BackColor = Color.MidnightBlue, ShapeColor = Color.SteelBlue, LineColor = Color.White },
            new Style { Name = "Paper", BackColor = Color.Linen, ShapeColor = Color.White, LineColor = Color.SaddleBrown },
        };

        public static Style Current = All.FirstOrDefault(s => s.Name == Settings.Default.Load()) ?? All[0];

        public string Name { get; private set; }
        public Color BackColor { get; private set; }
        public Color ShapeColor { get; private set; }
        public Color LineColor { get; private set; }

        public override string ToString() { return Name; }
    }

    /// <summary>The diagram settings: the chosen style's name, in a file of the user's.</summary>
    public sealed class Settings
    {
        public static readonly Settings Default = new Settings();

        readonly string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NClass", "style.txt");

        internal string Load()
        {
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, Style.Current.Name);
        }
    }

    /// <summary>The diagram's own menu items and toolbar, acting on the document it refers to.</summary>
    public class DynamicMenu : IEnumerable<ToolStripMenuItem>
    {
        readonly ToolStripMenuItem[] items;
        readonly ToolStrip toolStrip = new ToolStrip();
        Diagram reference;

        public DynamicMenu()
        {
            items = new[] {
                new ToolStripMenuItem("New class", null, delegate { if (reference != null) reference.AddShape(); }),
                new ToolStripMenuItem("New connection", null, delegate { if (reference != null) reference.ConnectSelectedShapes(); }),
            };
            foreach (ToolStripMenuItem item in items)
                toolStrip.Items.Add(item.Text, null, delegate { item.PerformClick(); });
        }

        public int PreferredIndex { get { return -1; } }

        public ToolStrip GetToolStrip() { return toolStrip; }

        public void SetReference(IDocument document)
        {
            reference = document as Diagram;
        }

        public IEnumerator<ToolStripMenuItem> GetEnumerator() { return ((IEnumerable<ToolStripMenuItem>)items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Paints a diagram at its zoom; a click selects what is under it.</summary>
    public class Canvas : Control
    {
        IDocument document;

        public Canvas()
        {
            DoubleBuffered = true;
            Zoom = 1;
        }

        public float Zoom { get; private set; }

        public IDocument Document {
            get { return document; }
            set {
                if (document is Diagram)
                    ((Diagram)document).Modified -= Diagram_Modified;
                document = value;
                if (document is Diagram)
                    ((Diagram)document).Modified += Diagram_Modified;
                Invalidate();
            }
        }

        void Diagram_Modified(object sender, EventArgs e) { Invalidate(); }

        public void ZoomIn() { SetZoom(Zoom * 1.25f); }
        public void ZoomOut() { SetZoom(Zoom / 1.25f); }

        /// <summary>The zoom at which every shape fits in the canvas.</summary>
        public void AutoZoom()
        {
            Diagram diagram = document as Diagram;
            if (diagram == null || !diagram.Shapes.Any())
                return;
            RectangleF bounds = diagram.GetBounds();
            SetZoom(Math.Min(ClientSize.Width / bounds.Right, ClientSize.Height / bounds.Bottom));
        }

        void SetZoom(float zoom)
        {
            Zoom = Math.Max(0.1f, Math.Min(10f, zoom));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Style.Current.BackColor);
            Diagram diagram = document as Diagram;
            if (diagram != null) {
                e.Graphics.ScaleTransform(Zoom, Zoom);
                diagram.Draw(e.Graphics, Font);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Diagram diagram = document as Diagram;
            if (diagram != null)
                diagram.SelectAt(new PointF(e.X / Zoom, e.Y / Zoom));
            base.OnMouseDown(e);
        }
    }
}

namespace NClass.DiagramEditor.ClassDiagram
{
    using NClass.Core;
    using NClass.DiagramEditor.ClassDiagram.Connections;
    using NClass.DiagramEditor.ClassDiagram.Shapes;

    public abstract class Element
    {
        internal bool Selected;
    }

    public class Diagram : IDocument, IProjectItem, IEditable, NClass.DiagramEditor.IPrintable
    {
        static List<Element> clipboard = new List<Element>();

        readonly Language language;
        DynamicMenu menu;

        internal readonly List<Shape> Shapes = new List<Shape>();
        internal readonly List<Connection> Connections = new List<Connection>();

        public Diagram(Language language)
        {
            this.language = language;
            Name = "Class diagram";
        }

        public event EventHandler SelectionChanged;
        internal event EventHandler Modified;

        public string Name { get; set; }
        public string LanguageName { get { return language.Name; } }
        [System.ComponentModel.Browsable(false)]
        public Project Project { get; set; }

        IEnumerable<Element> Elements { get { return Shapes.Cast<Element>().Concat(Connections); } }

        public int SelectedShapeCount { get { return GetSelectedShapes().Count(); } }
        public int SelectedConnectionCount { get { return GetSelectedConnections().Count(); } }
        public int SelectedElementCount { get { return GetSelectedElements().Count(); } }
        public IEnumerable<Shape> GetSelectedShapes() { return Shapes.Where(s => s.Selected).ToList(); }
        public IEnumerable<Connection> GetSelectedConnections() { return Connections.Where(c => c.Selected).ToList(); }
        public IEnumerable<Element> GetSelectedElements() { return Elements.Where(e => e.Selected).ToList(); }

        internal void OnModified()
        {
            if (Modified != null)
                Modified(this, EventArgs.Empty);
        }

        void Select(IEnumerable<Element> elements)
        {
            List<Element> selected = elements.ToList();
            foreach (Element element in Elements)
                element.Selected = selected.Contains(element);
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
            OnModified();
        }

        internal Shape AddShape()
        {
            Shape shape = new Shape(this) { Name = "Class" + (Shapes.Count + 1), X = 20 + 150 * (Shapes.Count % 4), Y = 20 + 80 * (Shapes.Count / 4) };
            Shapes.Add(shape);
            Select(new[] { shape });
            return shape;
        }

        internal void ConnectSelectedShapes()
        {
            List<Shape> ends = GetSelectedShapes().ToList();
            if (ends.Count != 2)
                return;
            Connection connection = new Connection { First = ends[0], Second = ends[1] };
            Connections.Add(connection);
            Select(new[] { connection });
        }

        internal void SelectAt(PointF point)
        {
            Element hit = Shapes.LastOrDefault(s => s.Bounds.Contains(point));
            if (hit == null)
                hit = Connections.FirstOrDefault(c => c.IsNear(point));
            Select(hit == null ? new Element[0] : new[] { hit });
        }

        internal RectangleF GetBounds()
        {
            return Shapes.Select(s => s.Bounds).Aggregate(RectangleF.Union);
        }

        internal void Draw(Graphics g, Font font)
        {
            Style style = Style.Current;
            foreach (Connection connection in Connections) {
                using (Pen pen = new Pen(style.LineColor, connection.Selected ? 3 : 1))
                    g.DrawLine(pen, connection.First.Center, connection.Second.Center);
            }
            foreach (Shape shape in Shapes) {
                using (Brush fill = new SolidBrush(style.ShapeColor))
                    g.FillRectangle(fill, shape.Bounds);
                using (Pen pen = new Pen(style.LineColor, shape.Selected ? 3 : 1))
                using (Brush text = new SolidBrush(style.LineColor)) {
                    g.DrawRectangle(pen, shape.X, shape.Y, Shape.Width, Shape.Height);
                    g.DrawString(shape.Name, font, text, shape.X + 6, shape.Y + 6);
                }
            }
        }

        public DynamicMenu GetDynamicMenu()
        {
            if (menu == null)
                menu = new DynamicMenu();
            menu.SetReference(this);
            return menu;
        }

        public void Redraw() { OnModified(); }

        public void SelectAll() { Select(Elements); }

        public void Copy()
        {
            List<Shape> shapes = GetSelectedShapes().ToList();
            clipboard = shapes.Cast<Element>().Concat(Connections.Where(c => shapes.Contains(c.First) && shapes.Contains(c.Second))).ToList();
        }

        /// <summary>Adds copies of what was copied, moved a little, and selects them.</summary>
        public void Paste()
        {
            Dictionary<Shape, Shape> copies = clipboard.OfType<Shape>().ToDictionary(
                s => s, s => new Shape(this) { Name = s.Name, X = s.X + 20, Y = s.Y + 20 });
            List<Connection> connections = clipboard.OfType<Connection>().Select(
                c => new Connection { First = copies[c.First], Second = copies[c.Second] }).ToList();
            Shapes.AddRange(copies.Values);
            Connections.AddRange(connections);
            Select(copies.Values.Cast<Element>().Concat(connections));
        }

        public void DeleteSelectedElements()
        {
            Shapes.RemoveAll(s => s.Selected);
            Connections.RemoveAll(c => c.Selected || !Shapes.Contains(c.First) || !Shapes.Contains(c.Second));
            Select(new Element[0]);
        }

        public void Cut()
        {
            Copy();
            DeleteSelectedElements();
        }

        public void ShowPrintDialog()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document }) {
                document.PrintPage += (sender, e) => Draw(e.Graphics, SystemFonts.DefaultFont);
                dialog.ShowDialog();
            }
        }

        internal XElement ToXml()
        {
            return new XElement("Diagram", new XAttribute("name", Name),
                Shapes.Select(s => new XElement("Shape", new XAttribute("name", s.Name), new XAttribute("x", s.X), new XAttribute("y", s.Y))),
                Connections.Select(c => new XElement("Connection", new XAttribute("first", Shapes.IndexOf(c.First)), new XAttribute("second", Shapes.IndexOf(c.Second)))));
        }

        internal static Diagram FromXml(XElement element)
        {
            Diagram diagram = new Diagram(Language.CSharp) { Name = (string)element.Attribute("name") };
            foreach (XElement shape in element.Elements("Shape"))
                diagram.Shapes.Add(new Shape(diagram) { Name = (string)shape.Attribute("name"), X = (int)shape.Attribute("x"), Y = (int)shape.Attribute("y") });
            foreach (XElement connection in element.Elements("Connection"))
                diagram.Connections.Add(new Connection { First = diagram.Shapes[(int)connection.Attribute("first")], Second = diagram.Shapes[(int)connection.Attribute("second")] });
            return diagram;
        }
    }
}

namespace NClass.DiagramEditor.ClassDiagram.Shapes
{
    public class Shape : Element
    {
        public const int Width = 120, Height = 50;

        readonly Diagram diagram;
        string name;
        int x, y;

        internal Shape(Diagram diagram) { this.diagram = diagram; }

        public string Name { get { return name; } set { name = value; diagram.OnModified(); } }
        public int X { get { return x; } set { x = value; diagram.OnModified(); } }
        public int Y { get { return y; } set { y = value; diagram.OnModified(); } }

        internal RectangleF Bounds { get { return new RectangleF(X, Y, Width, Height); } }
        internal PointF Center { get { return new PointF(X + Width / 2f, Y + Height / 2f); } }

        public override string ToString() { return Name; }
    }
}

namespace NClass.DiagramEditor.ClassDiagram.Connections
{
    using NClass.DiagramEditor.ClassDiagram.Shapes;

    public class Connection : Element
    {
        public Shape First { get; internal set; }
        public Shape Second { get; internal set; }

        /// <summary>True when the point lies within a few pixels of the line between the centres.</summary>
        internal bool IsNear(PointF point)
        {
            PointF a = First.Center, b = Second.Center;
            float dx = b.X - a.X, dy = b.Y - a.Y;
            float t = Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / (dx * dx + dy * dy)));
            float px = a.X + t * dx - point.X, py = a.Y + t * dy - point.Y;
            return px * px + py * py <= 16;
        }
    }
}

namespace NClass.Translations
{
    public static class Strings
    {
        public static CultureInfo Culture { get; set; }
        /// <summary>
        /// Untitled gives the fixed English word whatever Culture holds, unlike NClass, whose
        /// Strings class looks it up in its translated resources for that culture.
        /// </summary>
        public static string Untitled { get { return "Untitled"; } }
    }
}

namespace NClass.GUI
{
    using NClass.Core;
    using NClass.DiagramEditor;

    public sealed class Settings
    {
        public static readonly Settings Default = new Settings();

        readonly string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NClass", "settings.xml");

        /// <summary>The settings last saved, or the first start's.</summary>
        public Settings()
        {
            UILanguage = "default";
            CallUpgrade = true;
            if (File.Exists(path)) {
                XElement saved = XElement.Load(path);
                CallUpgrade = (bool)saved.Attribute("CallUpgrade");
                OpenedProjects = LoadCollection(saved.Element("OpenedProjects"));
                RecentFiles = LoadCollection(saved.Element("RecentFiles"));
            }
        }

        public string UILanguage { get; set; }
        public bool CallUpgrade { get; set; }
        public StringCollection OpenedProjects { get; set; }
        public StringCollection RecentFiles { get; set; }

        /// <summary>Takes over an earlier version's settings; the stand-in has no earlier version.</summary>
        public void Upgrade() { }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new XElement("Settings", new XAttribute("CallUpgrade", CallUpgrade),
                SaveCollection("OpenedProjects", OpenedProjects), SaveCollection("RecentFiles", RecentFiles)).Save(path);
        }

        static StringCollection LoadCollection(XElement element)
        {
            if (element == null)
                return null;
            StringCollection collection = new StringCollection();
            collection.AddRange(element.Elements("Item").Select(item => item.Value).ToArray());
            return collection;
        }

        static XElement SaveCollection(string name, StringCollection collection)
        {
            return collection == null ? null : new XElement(name, collection.Cast<string>().Select(item => new XElement("Item", item)));
        }

        public Language GetDefaultLanguage() { return Language.CSharp; }
    }

    public class UILanguage
    {
        public CultureInfo Culture { get; private set; }

        public static UILanguage CreateUILanguage(string name)
        {
            try {
                return new UILanguage { Culture = CultureInfo.GetCultureInfo(name) };
            } catch (CultureNotFoundException) {
                return null;
            }
        }
    }

    public static class CrashHandler
    {
        static bool installed;

        public static void CreateGlobalErrorHandler()
        {
            if (installed)
                return;
            installed = true;
            Application.ThreadException += (sender, e) => Report(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => Report(e.ExceptionObject);
        }

        static void Report(object error)
        {
            Console.Error.WriteLine("Unhandled error: " + error);
        }
    }

    public abstract class Plugin
    {
    }

    public class DocumentManager
    {
        public event EventHandler ActiveDocumentChanged;

        public IDocument ActiveDocument { get; private set; }
        public bool HasDocument { get { return ActiveDocument != null; } }

        public void AddOrActivate(IDocument document)
        {
            ActiveDocument = document;
            if (ActiveDocumentChanged != null)
                ActiveDocumentChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Shows the active document of its manager on a canvas.</summary>
    public class TabbedWindow : UserControl
    {
        DocumentManager manager;

        public readonly Canvas Canvas = new Canvas { Dock = DockStyle.Fill };

        public TabbedWindow()
        {
            Controls.Add(Canvas);
        }

        public DocumentManager DocumentManager {
            get { return manager; }
            set {
                if (manager != null)
                    manager.ActiveDocumentChanged -= Manager_ActiveDocumentChanged;
                manager = value;
                if (manager != null)
                    manager.ActiveDocumentChanged += Manager_ActiveDocumentChanged;
                Canvas.Document = manager == null ? null : manager.ActiveDocument;
            }
        }

        void Manager_ActiveDocumentChanged(object sender, EventArgs e)
        {
            Canvas.Document = manager.ActiveDocument;
        }
    }
}

namespace NClass.GUI.ModelExplorer
{
    using NClass.Core;

    public class ModelView : TreeView
    {
        public Workspace Workspace { get; set; }
    }
}

namespace NClass.GUI.Dialogs
{
    using NClass.DiagramEditor;

    /// <summary>Picks the diagram style; each change raises StyleModified.</summary>
    public class OptionsDialog : Form
    {
        public OptionsDialog()
        {
            Text = "Options";
            ClientSize = new Size(260, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ComboBox styles = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 236 };
            styles.Items.AddRange(Style.All);
            styles.SelectedItem = Style.Current;
            styles.SelectedIndexChanged += delegate {
                Style.Current = (Style)styles.SelectedItem;
                if (StyleModified != null)
                    StyleModified(this, EventArgs.Empty);
            };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(173, 52) };
            Controls.AddRange(new Control[] { styles, ok });
            AcceptButton = ok;
        }

        public event EventHandler StyleModified;
    }
}
