/*
 * Drives the example's Tools and Help commands through Host.Run, which starts the example, shows
 * its workbench and runs each body on the one UI thread. A modal form blocks the click that opens
 * it, so every body registers a Host.WhenShown watcher first and makes its checks and closes the
 * form from inside that watcher. After the click returns, the body asserts on what the command
 * left behind: Style.Current, the static NcFunction dictionaries or the property grid's font.
 * Static state that other tests also read, such as the CyraFen property set and the NcFunction
 * dictionaries, is seeded or put back by the test that uses it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;
using NClass.DiagramEditor;
using NClass.GUI.Dialogs;
using TelnoRio;
using Xunit;

namespace TelnoRio.Tests
{
    /// <summary>The About and Options commands and the NC function dialog, run from the example's menus.</summary>
    public class CommandTests
    {
        [Fact]
        public void AboutShowsTitleVersionAndCopyrightUntilClicked()
        {
            Host.Run(view => {
                string text = null;
                // Registered before the click, because the About form is modal and Host.Click does
                // not return until it closes.
                Host.WhenShown<TelnoRioSplashScreenForm>(form => {
                    text = form.Controls[0].Text;
                    // The click on the form's first control is what closes the splash form, and
                    // that lets Host.Click below return.
                    Host.Raise(form.Controls[0], "OnClick", EventArgs.Empty);
                });
                Host.Click("Help", "About");
                Assert.Equal("TelnoRio\n1.0.0.0\nCopyright 2015", text);
            });
        }

        [Fact]
        public void OptionsStyleChangeRedrawsTheDiagramInTheNewStyle()
        {
            Host.Run(view => {
                Canvas canvas = Host.Canvas(view);
                Style before = Style.Current;
                int redraws = 0;
                // The Modified handler is attached only once the dialog is up, so redraws from
                // start-up are not counted and exactly one redraw is expected from the style
                // change.
                Host.WhenShown<OptionsDialog>(dialog => {
                    ((NClass.DiagramEditor.ClassDiagram.Diagram)canvas.Document).Modified += delegate { redraws++; };
                    ComboBox styles = dialog.Controls.OfType<ComboBox>().Single();
                    // Moves to the next style and wraps to the first after the last: with 3
                    // styles, index 2 becomes 0, so the selection always changes.
                    styles.SelectedIndex = (styles.SelectedIndex + 1) % styles.Items.Count;
                    Assert.Equal(1, redraws);
                    dialog.Close();
                });
                Host.Click("Tools", "Options...");

                // Style.Current is replaced by a new object, not edited in place.
                Assert.NotSame(before, Style.Current);
                // Draws the canvas off screen to check that it really painted in the new style.
                using (Bitmap bitmap = new Bitmap(canvas.Width, canvas.Height)) {
                    canvas.DrawToBitmap(bitmap, canvas.ClientRectangle);
                    // Reads a pixel two in from the bottom-right corner, which must carry the new
                    // style's background color after the redraw.
                    Assert.Equal(Style.Current.BackColor.ToArgb(), bitmap.GetPixel(canvas.Width - 2, canvas.Height - 2).ToArgb());
                }
            });
        }

        [Fact]
        public void OptionsDoesNothingWithoutATelnoRioView()
        {
            Host.OnUiThread(() => {
                // A bare workbench that has shown no view, so there is no active TelnoRio view for
                // the command to act on; OnUiThread disposes it afterwards.
                WorkbenchSingleton.Workbench = new DefaultWorkbench();
                bool opened = false;
                Host.WhenShown<OptionsDialog>(dialog => {
                    opened = true;
                    dialog.Close();
                });
                // Runs the command directly, because this workbench has no menus from the example.
                new OptionsCommand().Run();
                Assert.False(opened);
            });
        }

        [Fact]
        public void ThePropertyPadFontComesFromTheCyraFenProperties()
        {
            Host.Run(view => {
                PropertyGrid grid = TelnoRioService.GetKsPropertyPad().PropertyGrid;
                // Before any CyraFen font entries are set, the pad's grid is at size 11.
                Assert.Equal(11f, grid.Font.Size);

                Properties cyraFen = new Properties();
                cyraFen.Set("CyraFen.TreeViewFontName", "Courier New");
                // The size is stored as the string "14"; if the command reads it as another type,
                // the stub's Properties.Get converts it with the invariant culture.
                cyraFen.Set("CyraFen.TreeViewFontSize", "14");
                PropertyService.Set("CyraFen", cyraFen);
                try {
                    OptionsCommand.SetPropertyPadGridFont();
                } finally {
                    // Always put back, even if the call throws, so later tests find an empty
                    // CyraFen set.
                    PropertyService.Set("CyraFen", new Properties());
                }
                Assert.Equal(14f, grid.Font.Size);
                Assert.Equal("Courier New", grid.Font.OriginalFontName);
            });
        }

        [Fact]
        public void NcFunctionResetsStoresOnOkAndDiscardsOnCancel()
        {
            // CodeDict and SyncDict are static and shared, so they are cleared and seeded with M31
            // to M38 and two sync entries before the form is opened.
            NcFunction.CodeDict.Clear();
            for (int i = 1; i <= 8; i++)
                NcFunction.CodeDict.Add("NcFunction_M" + (30 + i), "code " + i);
            NcFunction.SyncDict.Clear();
            NcFunction.SyncDict.Add("OpenHD", "on");
            NcFunction.SyncDict.Add("StopHD", "off");

            Host.Run(view => {
                Host.WhenShown<NcFunctionForm>(form => {
                    Func<string, TextBox> box = name => Host.Find<TextBox>(form, name);
                    // Each box holds a seeded code without its NcFunction_ prefix, next to its
                    // text, and m8 is expected to be blank; the sync boxes hold the two SyncDict
                    // values.
                    Assert.Equal(new[] { "M31", "code 1", "M37", "code 7", "", "on", "off" },
                        new[] { "m1", "d1", "m7", "d7", "m8", "txtOpenHD", "txtStopHD" }.Select(n => box(n).Text));

                    Host.Find<Button>(form, "btnReset").PerformClick();
                    // Reset swaps in the form's default codes and texts, including TRAILON(Y,X)
                    // and TRAILOFF(Y,X) for the two sync boxes.
                    Assert.Equal(new[] { "M20", "卸料启", "M23", "固定", "M35", "TRAILON(Y,X)", "TRAILOFF(Y,X)" },
                        new[] { "m1", "d1", "m4", "d4", "m5", "txtOpenHD", "txtStopHD" }.Select(n => box(n).Text));

                    // m2 repeats m1's M20 once trimmed, d5 is left blank, m6 and d6 add M40
                    // "lift", and the OpenHD text keeps its spaces.
                    box("m2").Text = " M20 ";
                    box("d5").Text = "  ";
                    box("m6").Text = " M40 ";
                    box("d6").Text = " lift ";
                    box("txtOpenHD").Text = " ON ";
                    Host.Find<Button>(form, "btnOK").PerformClick();
                });
                Host.Click("Tools", "NC Function...");

                // After OK, codes and texts are trimmed and keyed with NcFunction_, M20 is kept
                // once with m1's text, M35 is dropped because its text was left blank, and M37
                // keeps its seeded text.
                Dictionary<string, string> stored = new Dictionary<string, string> {
                    { "NcFunction_M20", "卸料启" }, { "NcFunction_M22", "浮动" }, { "NcFunction_M23", "固定" },
                    { "NcFunction_M40", "lift" }, { "NcFunction_M37", "code 7" } };
                Assert.Equal(stored, NcFunction.CodeDict);
                // Unlike the codes, the sync text is stored as typed, with its spaces.
                Assert.Equal(" ON ", NcFunction.SyncDict["OpenHD"]);

                // The second opening shows what OK stored, and its edits are then thrown away by
                // Cancel.
                Host.WhenShown<NcFunctionForm>(form => {
                    Assert.Equal("M20", Host.Find<TextBox>(form, "m1").Text);
                    Host.Find<TextBox>(form, "m1").Text = "M99";
                    Host.Find<TextBox>(form, "txtStopHD").Text = "";
                    Host.Find<Button>(form, "btnCancel").PerformClick();
                });
                Host.Click("Tools", "NC Function...");
                // After Cancel, both the codes and StopHD still hold what the first OK stored.
                Assert.Equal(stored, NcFunction.CodeDict);
                Assert.Equal("TRAILOFF(Y,X)", NcFunction.SyncDict["StopHD"]);
            });
        }
    }
}
