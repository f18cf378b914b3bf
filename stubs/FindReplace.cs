// Stand-in for the FindReplace library's dialog: a plain tool window, and the one static call
// TelnoRio makes, which closes it if it is open.
using System.Linq;
using System.Windows.Forms;

namespace FindReplace
{
    public class FindReplaceDialog : Form
    {
        public FindReplaceDialog()
        {
            Text = "Find and Replace";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
        }

        public static void CloseDialog()
        {
            foreach (FindReplaceDialog dialog in Application.OpenForms.OfType<FindReplaceDialog>().ToList())
                dialog.Close();
        }
    }
}
