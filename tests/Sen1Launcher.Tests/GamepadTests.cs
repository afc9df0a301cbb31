/*
 * Drives the launcher with a gamepad by appending joystick event records to a file in a temporary
 * folder that JOYSTICK_DIR names, then pumping messages until the window reacts. The static
 * constructor makes that file once for the whole class, so events from every test pile up in the
 * same file. Each test opens a launcher with OpenWithPad and then presses buttons through Send.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Sen1Launcher.Tests
{
    /// <summary>
    /// Pad 1 is a file of joystick events that the tests append to; the XInput stand-in reads it
    /// from the folder that JOYSTICK_DIR names, for the rest of the run.
    /// </summary>
    public class GamepadTests : LauncherTestBase
    {
        /// <summary>
        /// Numbers go in the record's last byte; Start and DpadY are both 7 but differ by event
        /// type, button 1 versus axis 2.
        /// </summary>
        const byte A = 0, B = 1, LB = 4, Start = 7, DpadX = 6, DpadY = 7;
        static readonly string pad = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "js0");

        static GamepadTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(pad));
            File.WriteAllBytes(pad, new byte[0]);
            Environment.SetEnvironmentVariable("JOYSTICK_DIR", Path.GetDirectoryName(pad));
        }

        /// <summary>
        /// A press and release of a button (type 1), or a push and return of a D-pad axis (type 2).
        /// </summary>
        static void Send(byte type, byte number, short value)
        {
            // Bytes 0 to 3 stay zero, bytes 4 and 5 take the value in the machine's byte order,
            // then come the type and the number.
            var record = new byte[8];
            BitConverter.GetBytes(value).CopyTo(record, 4);
            record[6] = type;
            record[7] = number;
            using (var stream = new FileStream(pad, FileMode.Append))
            {
                stream.Write(record, 0, 8);
                // The second record repeats the first with value 0, the release or return to
                // centre, so each call gives one whole press.
                record[4] = record[5] = 0;
                stream.Write(record, 0, 8);
            }
        }

        /// <summary>
        /// The launcher ignores the first event it gets.
        /// </summary>
        Launcher OpenWithPad()
        {
            var launcher = Open();
            // B is spent as the ignored first event, so the test's first real press is not lost.
            Send(1, B, 1);
            return launcher;
        }

        [Fact]
        public void PadMovesTheSelectionChangesAListAndStartLaunches()
        {
            var launcher = OpenWithPad();
            var framerate = Find<ComboBox>(launcher, "comboBoxFramerate");

            // Two D-pad pushes move the selection on to the framerate list, and A then steps that
            // list to 30 FPS.
            Send(2, DpadY, 32767);
            Send(2, DpadY, 32767);
            Send(1, A, 1);
            Assert.True(PumpUntil(() => framerate.Text == "30 FPS"));
            Assert.Same(framerate, Field(launcher, "selectedControl"));

            Send(1, Start, 1);
            Assert.True(PumpUntil(() => File.Exists(SettingsFile)));
            Assert.Contains("<FPS30>True</FPS30>", File.ReadAllText(SettingsFile));
        }

        [Fact]
        public void ListsSliderAndNumbersWrapAround()
        {
            var launcher = OpenWithPad();
            var shadows = Find<ComboBox>(launcher, "comboBoxShadows");
            var fov = Find<TrackBar>(launcher, "trackBarFOV");
            var battle = Find<NumericUpDown>(launcher, "numericUpDownTurboBattle");
            var skip = Find<CheckBox>(launcher, "checkBoxSkipIntro");

            // Each block selects a control through GamepadSelectControl and puts it at one end; A
            // must wrap it to the other end and LB back, 70 to 40 for the slider and 6 to 2 for
            // the number.
            Call(launcher, "GamepadSelectControl", shadows);
            shadows.SelectedIndex = shadows.Items.Count - 1;
            Send(1, A, 1);
            Assert.True(PumpUntil(() => shadows.SelectedIndex == 0));
            Send(1, LB, 1);
            Assert.True(PumpUntil(() => shadows.SelectedIndex == shadows.Items.Count - 1));

            Call(launcher, "GamepadSelectControl", fov);
            fov.Value = 70;
            Send(1, A, 1);
            Assert.True(PumpUntil(() => fov.Value == 40));
            Send(1, LB, 1);
            Assert.True(PumpUntil(() => fov.Value == 70));

            Call(launcher, "GamepadSelectControl", battle);
            battle.Value = 6;
            Send(1, A, 1);
            Assert.True(PumpUntil(() => battle.Value == 2));
            Send(1, LB, 1);
            Assert.True(PumpUntil(() => battle.Value == 6));

            Call(launcher, "GamepadSelectControl", skip);
            Send(1, A, 1);
            Assert.True(PumpUntil(() => skip.Checked));
        }
    }
}
