/*
 * Checks the switch between English and Japanese: the window, the bindings dialog with its grid,
 * and the help page must all follow the language list. Texts snapshots every visible string, so a
 * return to English can be compared with the start.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;
using Xunit;

namespace Sen1Launcher.Tests
{
    public class LanguageTests : LauncherTestBase
    {
        /// <summary>
        /// The text of every control of the window and of the bindings dialog, each list with its
        /// selection, and the dialog's column headings and action names.
        /// </summary>
        static List<string> Texts(Launcher launcher)
        {
            var texts = new List<string>();
            var dialog = (FormMKB)Field(launcher, "bindings");
            foreach (var form in new Form[] { launcher, dialog })
            {
                // The selected index is added for each list, so a list whose selection is lost
                // while its items are retranslated changes the snapshot.
                form.ForAllControls(c => texts.Add(c.Name + ": " + c.Text + (c is ComboBox ? " @" + ((ComboBox)c).SelectedIndex : "")));
            }
            var grid = Find<DataGridView>(dialog, "dataGridViewBindings");
            foreach (DataGridViewColumn column in grid.Columns)
            {
                texts.Add(column.HeaderText);
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Only the first cell of each row, the action name, is taken.
                texts.Add((string)row.Cells[0].Value);
            }
            return texts;
        }

        [Fact]
        public void JapaneseAndBackBringsEveryEnglishTextBack()
        {
            var launcher = Open();
            var dialog = (FormMKB)Field(launcher, "bindings");
            var distance = Find<ComboBox>(launcher, "comboBoxShadowDistance");
            var language = Find<ComboBox>(launcher, "comboBoxLanguage");
            // A selection other than the first is set before the snapshot, so both the Japanese
            // text check and the round trip cover a non-default index.
            distance.SelectedIndex = 1;
            var english = Texts(launcher);

            language.SelectedIndex = 1;
            Assert.Equal("閃の軌跡 各種設定メニュー", launcher.Text);
            Assert.Equal("影の品質", Find<GroupBox>(launcher, "groupBoxLighting").Text);
            Assert.Equal("高", distance.Text);
            Assert.Equal("起動時にこのウィンドウを表示", Find<CheckBox>(launcher, "checkBoxThis").Text);
            Assert.Equal("オートセーブ設定", Find<Label>(launcher, "labelAutosave").Text);
            Assert.Equal("保存して起動", Find<Button>(launcher, "buttonSaveLaunch").Text);
            Assert.Equal("デフォルトに戻す", Find<Button>(dialog, "buttonDefaults").Text);
            Assert.Equal("動作", Find<DataGridView>(dialog, "dataGridViewBindings").Columns[0].HeaderText);

            language.SelectedIndex = 0;
            Assert.Equal(english, Texts(launcher));
        }

        [Fact]
        public void JapanesePageIsShownWhereOneExists()
        {
            // UseOwnPages made the test's own copy of the pages the current folder, so the .jp
            // page is written there.
            UseOwnPages();
            File.WriteAllText("LauncherHTML/fov.html.jp", "<h3>視野角</h3>");
            var launcher = Open();
            Find<ComboBox>(launcher, "comboBoxLanguage").SelectedIndex = 1;

            // Selecting the slider shows its help page; with Japanese chosen the .jp file is
            // expected instead of fov.html.
            Find<TrackBar>(launcher, "trackBarFOV").Select();

            Assert.Equal("<h3>視野角</h3>", Find<HtmlPanel>(launcher, "htmlPanel").Text);
        }
    }
}
