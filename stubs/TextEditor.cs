// Stand-in for ICSharpCode.TextEditor's TextEditorControl: a document of text and a print
// document that prints it, line by line, over as many pages as it needs.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    public class TextDocument
    {
        public string TextContent { get; set; }
    }

    public class TextEditorControl : Control
    {
        public readonly TextDocument Document = new TextDocument();

        public PrintDocument PrintDocument {
            get {
                PrintDocument printDocument = new PrintDocument();
                string[] lines = null;
                int next = 0;
                printDocument.BeginPrint += delegate {
                    lines = (Document.TextContent ?? string.Empty).Replace("\r\n", "\n").Split('\n');
                    next = 0;
                };
                printDocument.PrintPage += (sender, e) => {
                    float y = e.MarginBounds.Top;
                    float lineHeight = Font.GetHeight(e.Graphics);
                    // Lines wider than the margins run past them uncut here, whereas the editor's
                    // own print document wraps them.
                    while (next < lines.Length && y + lineHeight <= e.MarginBounds.Bottom) {
                        e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += lineHeight;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                return printDocument;
            }
        }
    }
}
