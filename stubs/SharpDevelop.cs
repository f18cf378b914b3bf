// Stand-in for the SharpDevelop workbench host (ICSharpCode.Core, ICSharpCode.SharpDevelop and
// ICSharpCode.SharpDevelop.Gui). No registry serves the host, so this file holds only the members
// that TelnoRio and its example call: a plain Form workbench with a menu, a toolbar panel, a
// status bar, one view and its pads.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

[assembly: CLSCompliant(true)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TelnoRio.Tests")]

namespace ICSharpCode.Core
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class AddinAttribute : Attribute
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }

    public abstract class AbstractMenuCommand
    {
        public abstract void Run();
    }

    public class Properties
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public T Get<T>(string key, T defaultValue)
        {
            object value;
            if (!values.TryGetValue(key, out value))
                return defaultValue;
            return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public void Set<T>(string key, T value)
        {
            values[key] = value;
        }
    }

    /// <summary>The host's property sets, kept for the run of the program.</summary>
    public static class PropertyService
    {
        static readonly Properties properties = new Properties();

        public static T Get<T>(string key, T defaultValue)
        {
            return properties.Get(key, defaultValue);
        }

        public static void Set<T>(string key, T value)
        {
            properties.Set(key, value);
        }
    }

    public static class LoggingService
    {
        /// <summary>
        /// Writes to the console with an "INFO: " prefix; SharpDevelop's LoggingService hands
        /// messages to log4net instead.
        /// </summary>
        public static void Info(object message)
        {
            Console.WriteLine("INFO: " + message);
        }
    }

    public static class MessageService
    {
        /// <summary>Every message goes through here; only a test's own call replaces it.</summary>
        public static Action<string, MessageBoxIcon> Show = (message, icon) =>
            MessageBox.Show(message, icon.ToString(), MessageBoxButtons.OK, icon);

        public static void ShowMessage(string message) { Show(message, MessageBoxIcon.Information); }
        public static void ShowWarning(string message) { Show(message, MessageBoxIcon.Warning); }
        public static void ShowError(string message) { Show(message, MessageBoxIcon.Error); }
    }
}

namespace ICSharpCode.SharpDevelop
{
    using ICSharpCode.SharpDevelop.Gui;

    public class OpenedFile
    {
        public OpenedFile(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; set; }
        public bool IsDirty { get; set; }

        public void ForceInitializeView(AbstractViewContent view)
        {
            using (Stream stream = File.Exists(FileName) ? File.OpenRead(FileName) : Stream.Null)
                view.Load(this, stream);
        }
    }

    public class RecentOpen
    {
        public readonly List<string> RecentFiles = new List<string>();

        /// <summary>
        /// The list grows without limit here, whereas SharpDevelop's RecentOpen trims it to a fixed
        /// maximum length.
        /// </summary>
        public void AddLastFile(string path)
        {
            RecentFiles.Remove(path);
            RecentFiles.Insert(0, path);
        }
    }

    public static class FileService
    {
        public static readonly RecentOpen RecentOpen = new RecentOpen();
    }
}

namespace ICSharpCode.SharpDevelop.Gui
{
    using ICSharpCode.SharpDevelop;

    public interface IPrintable
    {
        PrintDocument PrintDocument { get; }
    }

    public abstract class AbstractViewContent : IDisposable
    {
        string titleName;

        public readonly List<OpenedFile> Files = new List<OpenedFile>();
        public event EventHandler TitleNameChanged;

        public abstract Control Control { get; }
        public abstract void Load(OpenedFile file, Stream stream);
        public abstract void Save(OpenedFile file, Stream stream);
        public virtual bool IsReadOnly { get { return false; } }
        public virtual void RedrawContent() { }
        public virtual void Dispose() { }

        public OpenedFile PrimaryFile { get { return Files[0]; } }

        public string TitleName {
            get { return titleName; }
            set {
                titleName = value;
                if (TitleNameChanged != null)
                    TitleNameChanged(this, EventArgs.Empty);
            }
        }

        protected virtual void OnFileNameChanged(OpenedFile file)
        {
            TitleName = Path.GetFileName(file.FileName);
        }
    }

    public abstract class AbstractPadContent
    {
        public abstract Control Control { get; }
    }

    public class PropertyPad : AbstractPadContent
    {
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

        public PropertyPad()
        {
            Grid = grid;
        }

        /// <summary>The grid of the pad made last: the workbench has one property pad.</summary>
        public static PropertyGrid Grid { get; private set; }

        public override Control Control { get { return grid; } }
    }

    public class PadDescriptor
    {
        AbstractPadContent content;

        public PadDescriptor(Type padType)
        {
            PadType = padType;
        }

        public Type PadType { get; private set; }

        public AbstractPadContent PadContent {
            get { return content ?? (content = (AbstractPadContent)Activator.CreateInstance(PadType)); }
        }
    }

    public class SdiWorkbenchLayout
    {
        public readonly ToolStripPanel ToolStripPanel = new ToolStripPanel { Dock = DockStyle.Top };

        public SdiWorkbenchLayout()
        {
            // The strips stand side by side in the order of the panel's controls.
            ToolStripPanel.ControlAdded += delegate {
                int x = 0;
                foreach (Control strip in ToolStripPanel.Controls) {
                    strip.Location = new System.Drawing.Point(x, 0);
                    x += strip.PreferredSize.Width;
                }
            };
        }
    }

    public class DefaultWorkbench : Form
    {
        readonly List<PadDescriptor> pads = new List<PadDescriptor>();
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        public readonly ToolStripStatusLabel StatusLabel = new ToolStripStatusLabel { Spring = true };
        public readonly ToolStripProgressBar ProgressBar = new ToolStripProgressBar { Visible = false };

        public readonly MenuStrip TopMenu = new MenuStrip();
        public readonly ToolStrip ToolBar = new ToolStrip();
        public readonly SdiWorkbenchLayout WorkbenchLayout = new SdiWorkbenchLayout();

        public DefaultWorkbench()
        {
            Text = "Workbench";
            Size = new System.Drawing.Size(1000, 700);
            split.SplitterDistance = 700;
            StatusStrip statusStrip = new StatusStrip();
            statusStrip.Items.AddRange(new ToolStripItem[] { StatusLabel, ProgressBar });
            WorkbenchLayout.ToolStripPanel.Controls.Add(ToolBar);
            Controls.Add(split);
            Controls.Add(WorkbenchLayout.ToolStripPanel);
            Controls.Add(TopMenu);
            Controls.Add(statusStrip);
            MainMenuStrip = TopMenu;
        }

        public AbstractViewContent ActiveViewContent { get; private set; }

        public void ShowView(AbstractViewContent view)
        {
            split.Panel1.Controls.Clear();
            view.Control.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(view.Control);
            view.TitleNameChanged += delegate { Text = view.TitleName + " - Workbench"; };
            ActiveViewContent = view;
        }

        public void ShowPad(PadDescriptor pad)
        {
            pads.Add(pad);
            split.Panel2.Controls.Add(pad.PadContent.Control);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ActiveViewContent != null)
                ActiveViewContent.Dispose();
            base.Dispose(disposing);
        }

        public PadDescriptor GetPad(Type padType)
        {
            return pads.FirstOrDefault(p => p.PadType == padType);
        }
    }

    public static class WorkbenchSingleton
    {
        public static DefaultWorkbench Workbench { get; set; }
    }

    public static class StatusBarService
    {
        public static void SetMessage(string message)
        {
            WorkbenchSingleton.Workbench.StatusLabel.Text = message;
        }

        public static void ShowProgress()
        {
            WorkbenchSingleton.Workbench.ProgressBar.Visible = true;
            WorkbenchSingleton.Workbench.ProgressBar.Owner.Refresh();
        }

        public static void HideProgress()
        {
            WorkbenchSingleton.Workbench.ProgressBar.Visible = false;
        }
    }
}
