/*
 * Exercises the mouse and keyboard bindings dialog: saving and reloading, key and mouse capture,
 * Delete, Cancel and Restore Defaults. Most tests reach the dialog through the launcher's bindings
 * field and drive its private handlers by name, then check what the grid cells show. Grid column 0
 * holds the action name and columns 1 to 3 hold the three slots, so every pick uses column 1 or
 * higher.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sen1Launcher.Tests
{
    public class BindingsTests : LauncherTestBase
    {
        /// <summary>
        /// Opens the dialog from the main window and runs the action inside it, as a user would
        /// while it is up; the action ends by closing it.
        /// </summary>
        static void InDialog(Launcher launcher, Action<FormMKB> action)
        {
            var dialog = (FormMKB)Field(launcher, "bindings");
            // The action is queued before the click, so it runs from the message loop while the
            // dialog is shown, which the Visible check confirms.
            launcher.BeginInvoke(new Action(() => {
                Assert.True(dialog.Visible);
                action(dialog);
            }));
            Find<Button>(launcher, "buttonMKB").PerformClick();
        }

        static DataGridView Grid(FormMKB dialog)
        {
            return Find<DataGridView>(dialog, "dataGridViewBindings");
        }

        static string[] Cells(FormMKB dialog)
        {
            // Flattens row by row, action names included, so two results are equal only if every
            // name and all three slots match.
            return Grid(dialog).Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value)).ToArray();
        }

        static void Pick(FormMKB dialog, int column, int row)
        {
            Call(dialog, "dataGridViewBindings_CellDoubleClick", null, new DataGridViewCellEventArgs(column, row));
        }

        static void Press(FormMKB dialog, Keys key)
        {
            Call(dialog, "ProcessCmdKey", new Message(), key);
        }

        [Fact]
        public void BindingsSavedInTheDialogAreReadAtTheNextStart()
        {
            InDialog(Open(), dialog => {
                // Row 6 defaults to Q alone, so columns 2 and 3 start empty and take F and the
                // right button.
                Pick(dialog, 2, 6);
                Press(dialog, Keys.F);
                Pick(dialog, 3, 6);
                // Right is index 1 of FormMKB's mouseButtons, so it binds MouseAction 1 and the
                // cell reads Mouse Right.
                Call(dialog, "dataGridViewBindings_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("Key: F", Grid(dialog)[2, 6].Value);
                Assert.Equal("Mouse Right", Grid(dialog)[3, 6].Value);
                Find<Button>(dialog, "buttonSave").PerformClick();
            });

            // A second Open builds a fresh dialog whose constructor reads the saved file.
            var next = (FormMKB)Field(Open(), "bindings");

            Assert.Equal("Key: F", Grid(next)[2, 6].Value);
            Assert.Equal("Mouse Right", Grid(next)[3, 6].Value);
        }

        [Fact]
        public void KeyOutsideTheTableIsIgnoredAndDeleteClears()
        {
            var dialog = new FormMKB();

            Pick(dialog, 3, 0);
            // RMenu has no entry in the key table, so the key is swallowed and the cell keeps
            // waiting; PageUp then binds and ends the capture.
            Press(dialog, Keys.RMenu);
            Assert.Equal("...", Grid(dialog)[3, 0].Value);
            Press(dialog, Keys.PageUp);
            Assert.Equal("Key: PgUp", Grid(dialog)[3, 0].Value);

            // Delete acts on the current cell rather than on a waiting one, so the test selects it
            // first.
            Grid(dialog).CurrentCell = Grid(dialog)[3, 0];
            Press(dialog, Keys.Delete);
            Assert.Equal("-", Grid(dialog)[3, 0].Value);
        }

        [Fact]
        public void CancelKeepsTheBindingsAndTheCheckBoxAsTheyWere()
        {
            var launcher = Open();
            var before = Cells((FormMKB)Field(launcher, "bindings"));

            InDialog(launcher, dialog => {
                Pick(dialog, 1, 0);
                // A delta of -120 is negative, so it binds WheelDown; any positive delta would
                // give WheelUp.
                Call(dialog, "dataGridViewBindings_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                Assert.Equal("Mouse WheelDown", Grid(dialog)[1, 0].Value);
                dialog.checkBoxDisableCamAutoCenter.Checked = true;
                Find<Button>(dialog, "buttonCancel").PerformClick();
            });

            var closed = (FormMKB)Field(launcher, "bindings");
            Assert.Equal(before, Cells(closed));
            Assert.False(closed.checkBoxDisableCamAutoCenter.Checked);
            // No file means Save's write never ran, and the grid matches because closing without
            // OK restores the copy taken when the dialog became visible.
            Assert.False(File.Exists(Path.Combine(SettingsFolder, "bindings.xml")));
        }

        [Fact]
        public void DefaultsComeFromRestoreDefaultsAndFromAMissingOrDamagedFile()
        {
            var launcher = Open();
            var defaults = Cells((FormMKB)Field(launcher, "bindings"));
            Assert.All(Grid((FormMKB)Field(launcher, "bindings")).Rows.Cast<DataGridViewRow>(), row => Assert.NotEqual("-", row.Cells[1].Value));

            InDialog(launcher, dialog => {
                Pick(dialog, 1, 0);
                Press(dialog, Keys.F);
                // Restore Defaults replaces the whole array, so the F just bound is gone before
                // Cancel.
                Find<Button>(dialog, "buttonDefaults").PerformClick();
                Assert.Equal(defaults, Cells(dialog));
                Find<Button>(dialog, "buttonCancel").PerformClick();
            });

            Directory.CreateDirectory(SettingsFolder);
            File.WriteAllText(Path.Combine(SettingsFolder, "bindings.xml"), "<Bindings><Binding Action=\"0\" Slot=\"0\" Type=\"2\" Value=\"999\" /></Bindings>");
            Assert.Equal(defaults, Cells(new FormMKB()));
            // Cut off mid-tag, this file makes XmlDocument.Load throw, so LoadBindings returns
            // false and the constructor falls back to the defaults.
            File.WriteAllText(Path.Combine(SettingsFolder, "bindings.xml"), "<Bindings><Binding Action=");
            Assert.Equal(defaults, Cells(new FormMKB()));
        }
    }
}
