/*
 * Command that asks the current TelnoRio view to apply its option settings. It also offers a
 * static helper that sets the property pad grid font from stored settings.
 */
using System;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;
using System.Windows.Forms;
using System.Drawing;



namespace TelnoRio
{
    public class OptionsCommand : TelnoRioAbstractCommand
    {

        public override void IvRun()
        {
            TelnoRioView view = TelnoRioService.GetTelnoRioView();
            // Does nothing when the service returns no view.
            if (view != null)
            {
                view.SetNclassOption();

            }
        }

        public static void SetPropertyPadGridFont()
        {
            try
            {
                // Reads the CyraFen group; a missing font name falls back to Arial and a missing
                // size to 11 points.
                Properties properties = PropertyService.Get("CyraFen", new Properties());

                System.Drawing.Font font
                    = new System.Drawing.Font(properties.Get("CyraFen.TreeViewFontName", "Arial"),
                        System.Convert.ToSingle(properties.Get("CyraFen.TreeViewFontSize", "11")),
                        System.Drawing.FontStyle.Regular);
                // The size text is converted with the current culture. Non-numeric text throws,
                // and the empty catch leaves the grid font unchanged.
                PropertyPad.Grid.Font = font;
            }
            catch

            {
            }
        }
    }
}
