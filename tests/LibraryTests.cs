/*
 * Checks the library's helpers outside any workbench. These are the IR and IRMenu wording tables,
 * switched by their static IsChinese flags, the string encryption and MD5 of EncryptionHelper, and
 * the two option settings classes shown in a PropertyGrid. The wording flags are saved and
 * restored around the checks, because other tests read them.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelnoRio;
using Xunit;

namespace TelnoRio.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void WordingTablesTranslateIgnoringCaseAndPassUnknownTextThrough()
        {
            // Both flags are static, so they are saved here and put back in the finally block
            // whatever the asserts do.
            bool irChinese = IR.IsChinese, menuChinese = IRMenu.IsChinese;
            try {
                IR.IsChinese = IRMenu.IsChinese = true;
                Assert.Equal("确定", IR.Get("ok"));
                // The key is given in capitals and still found: lookup ignores case, and the same
                // holds below in English.
                Assert.Equal("会员管理", IRMenu.Get("CLIENT"));

                IR.IsChinese = IRMenu.IsChinese = false;
                Assert.Equal("OK", IR.Get("ok"));
                Assert.Equal("Client", IRMenu.Get("client"));

                // Text that is not in a table comes back unchanged, and null comes back as null
                // rather than throwing.
                Assert.Equal("No such wording", IR.Get("No such wording"));
                Assert.Equal("No such wording", IRMenu.Get("No such wording"));
                Assert.Null(IR.Get(null));
                Assert.Null(IRMenu.Get(null));
            } finally {
                IR.IsChinese = irChinese;
                IRMenu.IsChinese = menuChinese;
            }
        }

        [Fact]
        public void EncryptionRoundTripsPerKeyAndTheKeysDiffer()
        {
            EncryptionHelper keyA = new EncryptionHelper();
            EncryptionHelper keyB = new EncryptionHelper(EncryptionKeyEnum.KeyB);

            string byA = keyA.EncryptString("Trial licence 42");
            string byB = keyB.EncryptString("Trial licence 42");

            // Encrypted text is written as uppercase hexadecimal only.
            Assert.Matches("^[0-9A-F]+$", byA);
            // The same plain text gives a different result under each key.
            Assert.NotEqual(byA, byB);
            Assert.Equal("Trial licence 42", keyA.DecryptString(byA));
            Assert.Equal("Trial licence 42", keyB.DecryptString(byB));
            // Decrypting with the wrong key gives some other text rather than an exception.
            Assert.NotEqual("Trial licence 42", keyB.DecryptString(byA));
            // Input that is not hexadecimal decrypts to an empty string instead of throwing.
            Assert.Equal(string.Empty, keyA.DecryptString("not hex"));
        }

        [Fact]
        public void Md5StringHashesTheTextBetweenItsHeadAndTail()
        {
            // MD5 of "beginabcend" in UTF-16LE.
            Assert.Equal("3deb087816675b036765ee6d8e3d33e2", new EncryptionHelper().GetMD5String("abc"));
        }

        [Fact]
        public void OptionSetsStartFromInfoVistaConstAndEditInAPropertyGrid()
        {
            // Both language versions of the settings are held to the same checks.
            foreach (object settings in new object[] { new OptionsSettingsChinese(), new OptionsSettingsEnglish() }) {
                using (PropertyGrid grid = new PropertyGrid()) {
                    grid.SelectedObject = settings;
                    // Climbs from the selected item to the grid's root item.
                    GridItem root = grid.SelectedGridItem;
                    while (root.Parent != null)
                        root = root.Parent;
                    // The root's children are the category items, and their children are the
                    // properties, so this flattens every property of the object.
                    GridItem[] items = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).ToArray();

                    GridItem separator = items.Single(i => i.PropertyDescriptor.Name == "Separator");
                    Assert.Equal(InfoVistaConst.Separator, separator.Value);
                    Assert.EndsWith(InfoVistaConst.InfoVistaXmlFileName,
                        (string)items.Single(i => i.PropertyDescriptor.Name == "DefaultFileName").Value);
                    // AppVersion is shown but cannot be edited in the grid.
                    Assert.True(items.Single(i => i.PropertyDescriptor.Name == "AppVersion").PropertyDescriptor.IsReadOnly);

                    // Setting a value through the grid's descriptor writes straight through to the
                    // settings object's property.
                    separator.PropertyDescriptor.SetValue(settings, ";");
                    Assert.Equal(";", settings.GetType().GetProperty("Separator").GetValue(settings));
                }
            }

            // Reset in the grid turns a cleared AutoSave back on, the value it starts with.
            OptionsSettingsChinese chinese = new OptionsSettingsChinese { AutoSave = false };
            TypeDescriptor.GetProperties(chinese)["AutoSave"].ResetValue(chinese);
            Assert.True(chinese.AutoSave);
        }
    }
}
