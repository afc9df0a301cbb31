/*
 * Opens the launcher in each test and checks it through its controls: lists and defaults at start,
 * the presets, the help page shown when a control gets focus, saving, cancelling, launching, and
 * reading back edited settings. Values snapshots every editable value by control name, so a save
 * and a later Open can be compared. SavedDefaults writes the settings file from a fresh window;
 * the loading tests edit that XML text and open a second window to see what it accepted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;
using Xunit;

namespace Sen1Launcher.Tests
{
    public class LauncherTests : LauncherTestBase
    {
        static readonly string[] lists = { "comboBoxMode", "comboBoxFramerate", "comboBoxRes", "comboBoxMSAA", "comboBoxShadows", "comboBoxShadowDistance", "comboBoxShadowCasters", "comboBoxControl", "comboBoxLanguage", "comboBoxAutosave" };

        /// <summary>
        /// Every list, check box, slider and number of the window, by control name.
        /// </summary>
        static Dictionary<string, string> Values(Launcher launcher)
        {
            var values = new Dictionary<string, string>();
            // Keys are control names; the four type tests are separate, so a control of none of
            // these kinds adds nothing.
            launcher.ForAllControls(c => {
                if (c is ComboBox) values[c.Name] = ((ComboBox)c).SelectedIndex.ToString();
                if (c is CheckBox) values[c.Name] = ((CheckBox)c).Checked.ToString();
                if (c is TrackBar) values[c.Name] = ((TrackBar)c).Value.ToString();
                if (c is NumericUpDown) values[c.Name] = ((NumericUpDown)c).Value.ToString();
            });
            // The camera auto-centre box is on the bindings dialog, not the window, so it is read
            // through the private bindings field under its own key.
            values["DisableCamAutoCenter"] = ((FormMKB)Field(launcher, "bindings")).checkBoxDisableCamAutoCenter.Checked.ToString();
            return values;
        }

        [Fact]
        public void StartsWithEveryListFilledTheDefaultsAndTheStartPage()
        {
            var launcher = Open();

            Assert.All(lists, name => Assert.NotEmpty(Find<ComboBox>(launcher, name).Items));
            Assert.Equal("Medium", Find<ComboBox>(launcher, "comboBoxShadows").Text);
            Assert.Equal("6", Find<ComboBox>(launcher, "comboBoxAutosave").Text);
            Assert.Equal("60 FPS", Find<ComboBox>(launcher, "comboBoxFramerate").Text);
            Assert.Equal("Off", Find<ComboBox>(launcher, "comboBoxMSAA").Text);
            Assert.Equal(File.ReadAllText("LauncherHTML/start.html"), Find<HtmlPanel>(launcher, "htmlPanel").Text);
        }

        [Fact]
        public void LaunchArgumentExitsWithoutAWindow()
        {
            // UseShellExecute off starts the program file directly; with /launch it is expected to
            // end on its own within 30 seconds.
            using (var process = Process.Start(new ProcessStartInfo(Path.Combine(OutputFolder, "Sen1Launcher.exe"), "/launch") { UseShellExecute = false }))
            {
                bool exited = process.WaitForExit(30000);
                // A process still running after the wait is killed, so it does not outlive the
                // test, and the assertion then fails.
                if (!exited)
                {
                    process.Kill();
                }
                Assert.True(exited);
            }
        }

        /// <summary>
        /// The other end of the presets is clicked first, so that each value is seen to change.
        /// </summary>
        [Theory]
        [InlineData("buttonPortable", "60 FPS", 45, "Off", "Low", "Default", "None", "")]
        [InlineData("buttonConsole", "60 FPS", 45, "2x", "Medium", "Default", "Default", "")]
        [InlineData("buttonHigh", "30 FPS", 55, "4x", "High", "High", "Default", "checkBoxAF checkBoxDisableLOD checkBoxHighQualityDOF")]
        [InlineData("buttonMaximum", "30 FPS", 55, "8x", "Absurd", "High", "All", "checkBoxTSSAA checkBoxAF checkBoxSoftShadows checkBoxHBAO checkBoxDisableLOD checkBoxHighQualityDOF")]
        public void PresetSetsWhatItsCommentSays(string preset, string framerate, int fov, string msaa, string shadows, string distance, string casters, string checkedBoxes)
        {
            var launcher = Open();
            // Clicking the opposite preset first, Portable before Maximum and Maximum before the
            // rest, and clearing VSync make every asserted value differ from its start, so a
            // preset that leaves one alone fails.
            Find<Button>(launcher, preset == "buttonMaximum" ? "buttonPortable" : "buttonMaximum").PerformClick();
            Find<CheckBox>(launcher, "checkBoxVSync").Checked = false;

            Find<Button>(launcher, preset).PerformClick();

            Assert.True(Find<CheckBox>(launcher, "checkBoxVSync").Checked);
            Assert.Equal(framerate, Find<ComboBox>(launcher, "comboBoxFramerate").Text);
            Assert.Equal(fov, Find<TrackBar>(launcher, "trackBarFOV").Value);
            Assert.Equal(msaa, Find<ComboBox>(launcher, "comboBoxMSAA").Text);
            Assert.Equal(shadows, Find<ComboBox>(launcher, "comboBoxShadows").Text);
            Assert.Equal(distance, Find<ComboBox>(launcher, "comboBoxShadowDistance").Text);
            Assert.Equal(casters, Find<ComboBox>(launcher, "comboBoxShadowCasters").Text);
            foreach (var box in new[] { "checkBoxTSSAA", "checkBoxAF", "checkBoxSoftShadows", "checkBoxHBAO", "checkBoxDisableLOD", "checkBoxHighQualityDOF" })
            {
                // A box not named must be unchecked; an empty string splits to one empty name, so
                // for Portable and Console all six must be off.
                Assert.True(checkedBoxes.Split(' ').Contains(box) == Find<CheckBox>(launcher, box).Checked, box);
            }
        }

        [Fact]
        public void FieldOfViewLabelFollowsTheSlider()
        {
            var launcher = Open();

            var fov = Find<TrackBar>(launcher, "trackBarFOV");
            fov.Value = 62;

            Assert.Equal("62", Find<Label>(launcher, "labelFOVNum").Text);

            // A step that lands on Maximum stays there; one past it wraps to the bottom.
            fov.Value = 65;
            // From 65 a step of 5 reaches 70, the Maximum, and stays; the next step would pass it
            // and lands on 44.
            fov.shiftValue(1, 5);
            Assert.Equal(70, fov.Value);
            fov.shiftValue(1, 5);
            Assert.Equal(44, fov.Value);
        }

        [Fact]
        public void ButtonPromptsSwitchThePicture()
        {
            var launcher = Open();
            // The pictures are compared by size rather than by reference; prompt choices 1 and 2
            // both expect the DualShock picture.
            var resources = new ResourceManager("Sen1Launcher.Properties.Resources", typeof(Launcher).Assembly);
            var xbox = ((Bitmap)resources.GetObject("buttons")).Size;
            var dualShock = ((Bitmap)resources.GetObject("buttons_ps")).Size;
            var prompts = Find<ComboBox>(launcher, "comboBoxControl");
            var picture = Find<PictureBox>(launcher, "pictureBoxBtns");

            prompts.SelectedIndex = 1;
            Assert.Equal(dualShock, picture.Image.Size);
            prompts.SelectedIndex = 2;
            Assert.Equal(dualShock, picture.Image.Size);
            prompts.SelectedIndex = 0;
            Assert.Equal(xbox, picture.Image.Size);
        }

        [Fact]
        public void EnteringAControlShowsItsHelpPage()
        {
            var launcher = Open();
            // Pairs of control name and page name, read two at a time; of the preset buttons only
            // buttonHigh is checked.
            var pages = ("comboBoxMode screenmode checkBoxVSync vsync comboBoxFramerate framerate trackBarFOV fov comboBoxRes resolution " +
                "comboBoxMSAA msaa checkBoxTSSAA trssaa checkBoxAF af comboBoxShadows shadow_resolution comboBoxShadowDistance shadow_distance " +
                "comboBoxShadowCasters shadow_casters checkBoxSoftShadows shadow_filtering checkBoxHBAO hbao checkBoxDisableLOD lod " +
                "checkBoxHighQualityDOF dof comboBoxControl prompts buttonMKB mkbconfig comboBoxLanguage language checkBoxSkipIntro skip " +
                "checkBoxThis show_this comboBoxAutosave autosave checkBoxTurbo turbo buttonHigh presets").Split(' ');

            for (int i = 0; i < pages.Length; i += 2)
            {
                Find<Control>(launcher, pages[i]).Select();
                Assert.Equal(File.ReadAllText("LauncherHTML/" + pages[i + 1] + ".html"), Find<HtmlPanel>(launcher, "htmlPanel").Text);
            }
        }

        [Fact]
        public void PageWithAnAnimFileAlternatesOnTheTimer()
        {
            // The still text must show at once, then the panel must change to the .anim text and
            // back, each within PumpUntil's 15-second limit.
            UseOwnPages();
            File.WriteAllText("LauncherHTML/fov.html", "still");
            File.WriteAllText("LauncherHTML/fov.html.anim", "moving");
            var launcher = Open();
            var panel = Find<HtmlPanel>(launcher, "htmlPanel");

            Find<TrackBar>(launcher, "trackBarFOV").Select();
            Assert.Equal("still", panel.Text);
            Assert.True(PumpUntil(() => panel.Text == "moving"));
            Assert.True(PumpUntil(() => panel.Text == "still"));
        }

        /// <summary>
        /// Every value is moved off its default, the language included, before Save & Quit.
        /// </summary>
        [Fact]
        public void SaveAndQuitIsReadBackAtTheNextStart()
        {
            var launcher = Open();
            var defaults = Values(launcher);
            // Every list goes to its last item, every box flips and every slider and number goes
            // to its Maximum; the language list is among them, which is why the next window shows
            // the label in another language.
            launcher.ForAllControls(c => {
                if (c is ComboBox) ((ComboBox)c).SelectedIndex = ((ComboBox)c).Items.Count - 1;
                if (c is CheckBox) ((CheckBox)c).Checked = !((CheckBox)c).Checked;
                if (c is TrackBar) ((TrackBar)c).Value = ((TrackBar)c).Maximum;
                if (c is NumericUpDown) ((NumericUpDown)c).Value = ((NumericUpDown)c).Maximum;
            });
            ((FormMKB)Field(launcher, "bindings")).checkBoxDisableCamAutoCenter.Checked = true;
            var saved = Values(launcher);
            // No value may keep its default, so each one is truly written and read back rather
            // than matching by chance.
            Assert.All(defaults, pair => Assert.NotEqual(pair.Value, saved[pair.Key]));

            Find<Button>(launcher, "buttonSaveQuit").PerformClick();
            // Save & Quit must close the window; the next Open reads the file from this test's own
            // settings folder.
            Assert.True(launcher.IsDisposed);
            var next = Open();

            Assert.Equal(saved, Values(next));
            Assert.Equal("陰影距離", Find<Label>(next, "labelShadowDist").Text);
        }

        [Fact]
        public void CancelWritesNothing()
        {
            var launcher = Open();
            Find<Button>(launcher, "buttonMaximum").PerformClick();

            Find<Button>(launcher, "buttonCancel").PerformClick();

            Assert.True(launcher.IsDisposed);
            Assert.False(File.Exists(SettingsFile));
        }

        [Fact]
        public void SaveAndLaunchStartsTheGame()
        {
            string log = Path.Combine(OutputFolder, "ed8.log");
            // The old log is deleted so only one written by this launch can end the wait; its text
            // must hold the -fromlauncher argument.
            File.Delete(log);
            var launcher = Open();

            Find<Button>(launcher, "buttonSaveLaunch").PerformClick();

            // This is checked before any pumping, so the click must write the settings before it
            // returns.
            Assert.True(File.Exists(SettingsFile));
            Assert.True(PumpUntil(() => File.Exists(log) && File.ReadAllText(log).Contains("-fromlauncher")));
        }

        string SavedDefaults()
        {
            // Saving a fresh window gives default XML that the loading tests edit with Replace.
            Find<Button>(Open(), "buttonSaveQuit").PerformClick();
            return File.ReadAllText(SettingsFile);
        }

        [Fact]
        public void LoadingSkipsValuesItCannotUseAndGoesOn()
        {
            // Each Replace matches an exact default element; Sizable, yes, 90 and 9 must leave the
            // defaults, while TSSAA True and field factor 5 must still be taken, so one bad value
            // does not stop the rest.
            File.WriteAllText(SettingsFile, SavedDefaults()
                .Replace("<Border>None</Border>", "<Border>Sizable</Border>")
                .Replace("<VSync>True</VSync>", "<VSync>yes</VSync>")
                .Replace("<FOV>45</FOV>", "<FOV>90</FOV>")
                .Replace("<TSSAA>False</TSSAA>", "<TSSAA>True</TSSAA>")
                .Replace("<TurboFactorBattle>4</TurboFactorBattle>", "<TurboFactorBattle>9</TurboFactorBattle>")
                .Replace("<TurboFactorField>2</TurboFactorField>", "<TurboFactorField>5</TurboFactorField>"));

            var launcher = Open();

            Assert.Equal(0, Find<ComboBox>(launcher, "comboBoxMode").SelectedIndex);
            Assert.True(Find<CheckBox>(launcher, "checkBoxVSync").Checked);
            Assert.Equal(45, Find<TrackBar>(launcher, "trackBarFOV").Value);
            Assert.True(Find<CheckBox>(launcher, "checkBoxTSSAA").Checked);
            Assert.Equal(4, Find<NumericUpDown>(launcher, "numericUpDownTurboBattle").Value);
            Assert.Equal(5, Find<NumericUpDown>(launcher, "numericUpDownTurboField").Value);
        }

        [Fact]
        public void DamagedCompoundElementStopsLoadingThere()
        {
            // The bad FPS30 value is expected to end loading at the element that holds it; the
            // VSync change must be kept and the FOV change dropped, leaving 45.
            File.WriteAllText(SettingsFile, SavedDefaults()
                .Replace("<VSync>True</VSync>", "<VSync>False</VSync>")
                .Replace("<FPS30>False</FPS30>", "<FPS30>maybe</FPS30>")
                .Replace("<FOV>45</FOV>", "<FOV>62</FOV>"));

            var launcher = Open();

            Assert.False(Find<CheckBox>(launcher, "checkBoxVSync").Checked);
            Assert.Equal(45, Find<TrackBar>(launcher, "trackBarFOV").Value);
        }
    }
}
