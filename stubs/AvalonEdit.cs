// Stand-in for AvalonEdit's TextEditor. The real one is a WPF control, and WPF does not run here,
// so this is a plain class that keeps the editor's state; FontFamily is typed object so that no
// WPF type is named.
using System;

namespace ICSharpCode.AvalonEdit
{
    public class TextEditor
    {
        public string Text { get; set; }
        public bool IsReadOnly { get; set; }
        public bool ShowLineNumbers { get; set; }
        public double FontSize { get; set; }
        public object FontFamily { get; set; }

        public event EventHandler MouseUp;
        public event EventHandler KeyUp;
    }
}
