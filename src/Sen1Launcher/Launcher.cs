/*
 * Runs the game's configuration window. The constructor fills each combo box from the setting
 * classes, applies any saved settings.xml, hooks up XInput gamepads and translates the UI. The
 * user edits values with mouse, keyboard or gamepad, and focus and hover handlers swap the help
 * page in htmlPanel, which a timer can animate. SaveSettings writes every value in the same
 * element order that LoadSettings reads them, so the two lists must change together. Gamepad
 * navigation keeps its own cursor in selectedControl and draws selectionHighlight around it, while
 * Translator.lang decides both the labels and which help file loads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using XInput.Wrapper;
using System.Reflection;
using System.Xml;

namespace Sen1Launcher {
    public partial class Launcher : Form {
        /// <summary>
        /// Help page now shown, relative to LauncherHTML; setHTML compares against it so that
        /// repeated hover events do not reload the same page.
        /// </summary>
        string htmlFile;
        /// <summary>
        /// Timer ticks since the current page was chosen; odd counts make updateHTML pick the .anim
        /// variant.
        /// </summary>
        int htmlAnimTicks;
        ComboBox comboBoxRes;
        Label labelRes;
        Button buttonSaveLaunch;
        Button buttonSaveQuit;
        Button buttonCancel;
        Label labelMSAA;
        ComboBox comboBoxMSAA;
        CheckBox checkBoxTSSAA;
        CheckBox checkBoxAF;
        Label labelMode;
        ComboBox comboBoxMode;
        CheckBox checkBoxVSync;
        GroupBox groupBoxDisplay;
        GroupBox groupBoxIQ;
        Label labelFramerate;
        ComboBox comboBoxFramerate;
        GroupBox groupBoxLighting;
        ComboBox comboBoxShadows;
        Label labelShadowRes;
        CheckBox checkBoxHBAO;
        GroupBox groupBoxInput;
        Label labelControl;
        ComboBox comboBoxControl;
        GroupBox groupBoxGeneral;
        CheckBox checkBoxSkipIntro;
        Label labelLanguage;
        ComboBox comboBoxLanguage;
        CheckBox checkBoxThis;
        Label labelVersion;
        ComboBox comboBoxShadowCasters;
        Label labelShadowCasters;
        CheckBox checkBoxSoftShadows;
        CheckBox checkBoxSkipLogos;
        TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanel;
        ComboBox comboBoxShadowDistance;
        Label labelShadowDist;
        GroupBox groupBoxGraphics;
        CheckBox checkBoxHighQualityDOF;
        CheckBox checkBoxDisableLOD;
        Timer timer;
        SelectionHighlight selectionHighlight;
        /// <summary>
        /// All four XInput pad slots share one StateChanged handler, so input from any pad moves
        /// the same cursor.
        /// </summary>
        X.Gamepad[] pads = new X.Gamepad[] { X.Gamepad_1, X.Gamepad_2, X.Gamepad_3, X.Gamepad_4 };
        PictureBox pictureBoxBtns;
        Label labelBtn0;
        Label labelBtn1;
        Label labelBtn2;
        Label labelBtn3;
        Label labelBtn4;
        Label labelFOV;
        Label labelFOVNum;
        TrackBar trackBarFOV;
        GroupBox groupBoxPresets;
        Button buttonPortable;
        Button buttonMaximum;
        Button buttonHigh;
        Button buttonConsole;
        Button buttonMKB;
        CheckBox checkBoxTurbo;
        CheckBox checkBoxSkipAll;
        GroupBox groupBoxTurbo;
        Label labelTurboBattle;
        Label labelTurboField;
        NumericUpDown numericUpDownTurboField;
        NumericUpDown numericUpDownTurboBattle;
        Label labelAutosave;
        ComboBox comboBoxAutosave;
        /// <summary>
        /// Mouse/keyboard bindings dialog, created once and reused; its camera auto-center checkbox
        /// is saved and loaded with this form's settings.
        /// </summary>
        FormMKB bindings;

        public Launcher() {
            InitializeComponent();

            // Must exist before LoadSettings, which writes into its checkbox, and before
            // ApplyLangSetting, which calls into it.
            bindings = new FormMKB();

            labelVersion.Text = Assembly.GetEntryAssembly().GetName().Version.ToString();

            // Every list is filled before LoadSettings runs, because SetItem can only select an
            // item that is already present; the item chosen here is what remains if the file lacks
            // or rejects that value.
            comboBoxMode.Items.AddRange(ScreenModes.getModes().ToArray());
            comboBoxMode.SelectedItem = comboBoxMode.Items[0];

            comboBoxFramerate.Items.AddRange(Framerates.getRates().ToArray());
            comboBoxFramerate.SelectedItem = comboBoxFramerate.Items[0];

            comboBoxRes.Items.AddRange(Resolutions.getResolutions().ToArray());
            comboBoxRes.SelectedItem = comboBoxRes.Items[0];
            // Resolution equality is by width and height, so a 1920 x 1080 primary screen matches
            // the list's own 1920 x 1080 item.
            var nativeScreenRes = new Resolution(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            if (comboBoxRes.Items.Contains(nativeScreenRes)) {
                comboBoxRes.SelectedItem = nativeScreenRes;
            }
            else {
                // A screen size not in the list, such as 1440 x 900, falls back to 1280 x 720,
                // which is also Items[0].
                var defaultRes = new Resolution(1280, 720);
                if (comboBoxRes.Items.Contains(defaultRes)) {
                    comboBoxRes.SelectedItem = defaultRes;
                }
            }

            comboBoxMSAA.Items.AddRange(MSAALevels.getLevels().ToArray());
            comboBoxMSAA.SelectedItem = comboBoxMSAA.Items[0];

            // Items[1] makes "Medium" the default shadow resolution.
            List<SimpleSetting> shadowRes = SimpleSettings.create("Shadows", new List<string> { "Low", "Medium", "High", "Ultra", "Absurd" });
            comboBoxShadows.Items.AddRange(shadowRes.ToArray());
            comboBoxShadows.SelectedItem = comboBoxShadows.Items[1];

            List<SimpleSetting> shadowDist = SimpleSettings.create("ShadowDistance", new List<string> { "Default", "High" });
            comboBoxShadowDistance.Items.AddRange(shadowDist.ToArray());
            comboBoxShadowDistance.SelectedItem = comboBoxShadowDistance.Items[0];

            List<SimpleSetting> shadowCasters = SimpleSettings.create("ShadowCasters", new List<string> { "None", "Default", "All" });
            comboBoxShadowCasters.Items.AddRange(shadowCasters.ToArray());
            // Items[1] is the "Default" caster setting.
            comboBoxShadowCasters.SelectedItem = comboBoxShadowCasters.Items[1];

            // comboBoxControl_SelectedIndexChanged compares the selected text against "Xbox" and
            // "DualShock" to swap the button picture.
            List<SimpleSetting> buttonControl = SimpleSettings.create("ButtonPrompts", new List<string> { "Xbox", "DualShock", "Mouse / KB" });
            comboBoxControl.Items.AddRange(buttonControl.ToArray());
            comboBoxControl.SelectedItem = comboBoxControl.Items[0];

            // Values stay in English for the file; the box shows their translation because
            // SimpleSetting.ToString calls Translator.translate.
            List<SimpleSetting> languageSelect = SimpleSettings.create("Language", new List<string> { "English", "Japanese" });
            comboBoxLanguage.Items.AddRange(languageSelect.ToArray());
            comboBoxLanguage.SelectedItem = comboBoxLanguage.Items[0];

            comboBoxAutosave.Items.AddRange(AutosaveSettings.getSettings().ToArray());
            // The autosave list is "0", "1", "6", "11" … "76", so Items[2] selects "6".
            comboBoxAutosave.SelectedItem = comboBoxAutosave.Items[2];

            // Runs after the lists and the bindings dialog exist, and before ApplyLangSetting, so
            // a saved Japanese choice is already selected when the language is applied.
            LoadSettings();

            // Gamepad handling starts only when XInput is available; the cursor then begins on the
            // screen-mode box, otherwise selectedControl stays null.
            if (X.IsAvailable) {
                foreach (var pad in pads) {
                    pad.StateChanged += GamepadStateChanged;
                    X.StartPolling(pad, null, null, null);
                }
                selectedControl = comboBoxMode;
            }

            // Last step, so that every text, loaded values included, is shown in the chosen
            // language.
            ApplyLangSetting();
        }

        /// <summary>
        /// Sets Translator.lang from the language box, then re-runs every control text and combo
        /// item through translate, then the form title and the bindings dialog.
        /// </summary>
        void ApplyLangSetting() {
            Translator.lang = Translator.Language.English;
            // The box displays translated items, so after a switch to Japanese the selected entry
            // reads as its Japanese word rather than "Japanese"; both forms are accepted.
            if (comboBoxLanguage.Text == "Japanese" || comboBoxLanguage.Text == "日本語")
            {
                Translator.lang = Translator.Language.Japanese;
            }
            var boxes = new List<ComboBox>();
            // ForAllControls visits the form itself first and then every nested control, so group
            // boxes, labels and buttons all get their Text replaced.
            this.ForAllControls(c => {
                c.Text = Translator.translate(c.Text);
                if (c is ComboBox) {
                    boxes.Add(c as ComboBox);
                }
            });
            // A combo box keeps the strings it already built for its items, so each box's items
            // are removed and re-added to make it call ToString, which translates, again; the
            // index is saved first because Clear drops the selection.
            foreach(var box in boxes) {
                var items = new object[box.Items.Count];
                int selected = box.SelectedIndex;
                box.Items.CopyTo(items, 0);
                box.Items.Clear();
                box.Items.AddRange(items);
                box.SelectedIndex = selected;
            }
            // The form was already translated inside ForAllControls; a second pass leaves it
            // unchanged, since a translated title is no key in the active direction.
            this.Text = Translator.translate(this.Text);
            bindings.ApplyLangSettings();
        }

        // input code is a bit weird
        bool gamepadUsed = false;
        /// <summary>
        /// Gamepad cursor; it stays set when mouse movement hides the highlight, so the next D-pad
        /// press continues from the last control.
        /// </summary>
        Control selectedControl = null;
        /// <summary>
        /// Acts on the pad's *_up flags; several can be handled in one event, except Start, which
        /// returns at once.
        /// </summary>
        void GamepadStateChanged(object sender, EventArgs e) {
            // The first state change after start is only recorded; no button acts on it.
            if (!gamepadUsed) {
                gamepadUsed = true;
                return;
            }
            X.Gamepad pad = sender as X.Gamepad;
            // Start clicks Save & Launch, which saves, starts the game and closes this form.
            if (pad.Start_up) {
                buttonSaveLaunch.PerformClick();
                return;
            }
            // D-pad moves search in 5-pixel steps along one axis; the last two arguments name the
            // other axis, along which the wider search fans out.
            if (pad.Dpad_Down_up) {
                GamepadSelectDir(0, 5, 1, 0);
            }
            if (pad.Dpad_Up_up) {
                GamepadSelectDir(0, -5, 1, 0);
            }
            if (pad.Dpad_Right_up) {
                GamepadSelectDir(5, 0, 0, 1);
            }
            if (pad.Dpad_Left_up) {
                GamepadSelectDir(-5, 0, 0, 1);
            }
            // A and RB step the selected value forward, LB steps it back; checkboxes and buttons
            // react the same way to all three.
            if (pad.A_up || pad.LBumper_up || pad.RBumper_up) {
                if (selectedControl != null) {
                    var box = selectedControl as ComboBox;
                    if (box != null) {
                        if (pad.A_up || pad.RBumper_up) {
                            // Both directions wrap: with 4 MSAA items, forward from index 3 goes
                            // to 0 and back from 0 goes to 3.
                            if(box.SelectedIndex == box.Items.Count - 1) {
                                box.SelectedIndex = 0;
                            }
                            else {
                                box.SelectedIndex += 1;
                            }
                        }
                        else {
                            if (box.SelectedIndex == 0) {
                                box.SelectedIndex = box.Items.Count - 1;
                            }
                            else {
                                box.SelectedIndex -= 1;
                            }
                        }
                    }
                    var track = selectedControl as TrackBar;
                    if (track != null) {
                        if (pad.A_up || pad.RBumper_up) {
                            // Wraps to the opposite end rather than clamping: FOV at 70 with
                            // LargeChange 5 gives 75 > 70, so it becomes 40.
                            int value = track.Value + track.LargeChange;
                            if (value > track.Maximum) {
                                value = track.Minimum;
                            }
                            track.Value = value;
                        }
                        else {
                            int value = track.Value - track.LargeChange;
                            if (value < track.Minimum) {
                                value = track.Maximum;
                            }
                            track.Value = value;
                        }
                    }
                    var num = selectedControl as NumericUpDown;
                    if (num != null) {
                        if (pad.A_up || pad.RBumper_up) {
                            // Turbo factors run from 2 to 6; forward from 6 with Increment 1 gives
                            // 7 > 6, so the value becomes 2.
                            decimal value = num.Value + num.Increment;
                            if (value > num.Maximum) {
                                value = num.Minimum;
                            }
                            num.Value = value;
                        }
                        else {
                            decimal value = num.Value - num.Increment;
                            if (value < num.Minimum) {
                                value = num.Maximum;
                            }
                            num.Value = value;
                        }
                    }
                    var check = selectedControl as CheckBox;
                    if (check != null) {
                        check.Checked = !check.Checked;
                    }
                    var button = selectedControl as Button;
                    if (button != null) {
                        button.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Blocks re-entry while ApplyLangSetting clears and refills the language box, which can
        /// raise this event again.
        /// </summary>
        bool applyingLanguage = false;
        void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e) {
            if (!applyingLanguage) {
                applyingLanguage = true;
                ApplyLangSetting();
                applyingLanguage = false;
            }
        }
        /// <summary>
        /// Returns the interactive control under a point in form client coordinates, or null. The
        /// search goes only one container level deep: the form's direct child, then inside a
        /// GroupBox or htmlPanel.
        /// </summary>
        Control SelectAtPoint(int x, int y) {
            var point = GetChildAtPoint(new Point(x, y));
            if (point is GroupBox || point == htmlPanel) {
                // The form point is turned into the container's own client coordinates through
                // screen coordinates before asking it again.
                point = point.GetChildAtPoint(point.PointToClient(PointToScreen(new Point(x, y))));
            }
            // The current control and the highlight drawn on top of it would always be hit first,
            // so they count as empty; buttonMKB is also never chosen.
            if (point == selectedControl || point == selectionHighlight || point == buttonMKB) {
                point = null;
            }
            // Labels, pictures and containers return null, so the search keeps walking past them.
            if (point is ComboBox || point is Button || point is CheckBox || point is TrackBar || point is NumericUpDown) {
                return point;
            }
            return null;
        }
        /// <summary>
        /// Finds the next control in a direction by up to three walks from the current control,
        /// each running only if the earlier ones found nothing, and each stopping once the point
        /// leaves the form's size. If all fail, the cursor stays where it is.
        /// </summary>
        void GamepadSelectDir(int xdir, int ydir, int xadd, int yadd) {
            Control result = null;

            // First walk: a straight ray from the control's centre.
            int xpos = SelectedControlPos().X + selectedControl.Width / 2;
            int ypos = SelectedControlPos().Y + selectedControl.Height / 2;
            while (result == null) {
                xpos += xdir;
                ypos += ydir;
                result = SelectAtPoint(xpos, ypos);
                if (xpos > this.Size.Width || xpos < 0) {
                    break;
                }
                if (ypos > this.Size.Height || ypos < 0) {
                    break;
                }
            }

            // Second walk: a cone. At step i it also tests points up to i - 1 pixels to each side,
            // so pressing down with the centre 15 pixels below tests offsets 0, 1 and 2 left and
            // right.
            xpos = SelectedControlPos().X + selectedControl.Width / 2;
            ypos = SelectedControlPos().Y + selectedControl.Height / 2;
            int i = 0;
            while (result == null) {
                xpos += xdir;
                ypos += ydir;
                i += 1;
                for (int j = 0; j < i && result == null; j += 1) {
                    result = SelectAtPoint(xpos + j * xadd, ypos + j * yadd);
                    if (result == null) {
                        result = SelectAtPoint(xpos - j * xadd, ypos - j * yadd);
                    }
                }
                if (xpos > this.Size.Width || xpos < 0) {
                    break;
                }
                if (ypos > this.Size.Height || ypos < 0) {
                    break;
                }
            }

            // Third walk: a straight ray starting five sixths of the way across the control
            // instead of from its centre.
            xpos = SelectedControlPos().X + selectedControl.Width * 5 / 6;
            ypos = SelectedControlPos().Y + selectedControl.Height / 2;
            while (result == null) {
                xpos += xdir;
                ypos += ydir;
                result = SelectAtPoint(xpos, ypos);
                if (xpos > this.Size.Width || xpos < 0) {
                    break;
                }
                if (ypos > this.Size.Height || ypos < 0) {
                    break;
                }
            }

            if (result != null) {
                GamepadSelectControl(result);
            }
        }
        Point SelectedControlPos() {
            // Location is relative to the control's parent, so it is mapped through screen
            // coordinates into form client coordinates; this is what makes controls inside group
            // boxes line up with the form-level highlight.
            return selectedControl.FindForm().PointToClient(selectedControl.Parent.PointToScreen(selectedControl.Location));
        }
        /// <summary>
        /// Null hides the highlight and keeps selectedControl; otherwise it moves focus and cursor
        /// to the target and frames it.
        /// </summary>
        void GamepadSelectControl(Control target) {
            if (target == null) {
                selectionHighlight.Visible = false;
                return;
            }
            selectionHighlight.Visible = true;
            // Brought to the front so it draws above the group boxes; SelectAtPoint skips it for
            // the same reason.
            selectionHighlight.BringToFront();
            // Moving focus fires the target's Enter handler, which swaps the help page as a mouse
            // hover would.
            target.Select();
            selectedControl = target;
            var pos = SelectedControlPos();
            // Frames the control 4 pixels out on each side: buttonSaveLaunch at (685, 519), 90 x
            // 23, gets a highlight at (681, 515), 98 x 31.
            selectionHighlight.Location = new Point(pos.X - 4, pos.Y - 4);
            selectionHighlight.Size = new Size(selectedControl.Size.Width + 8, selectedControl.Size.Height + 8);
        }

        /// <summary>
        /// Loads a page only when the name changes, and restarts its animation at the plain frame.
        /// </summary>
        void setHTML(string file) {
            if (file != htmlFile) {
                htmlFile = file;
                htmlAnimTicks = 0;
                updateHTML(true);
            }
        }
        /// <summary>
        /// Reloads the help page: forced when the page changes, and on timer ticks only when an
        /// .anim variant exists.
        /// </summary>
        void updateHTML(bool force) {
            string file = "LauncherHTML/" + htmlFile;
            string langFile = file + ".jp";
            // The Japanese page is "name.jp" and is used only when that file exists; otherwise the
            // English page is shown in Japanese mode too.
            if (Translator.lang == Translator.Language.Japanese && File.Exists(langFile)) {
                file = langFile;
            }
            // The animation file is built from the chosen path, so for Japanese it is
            // "name.jp.anim".
            string anim = file + ".anim";
            bool hasAnim = File.Exists(anim);
            // With the 3-second timer, tick 0 shows the plain page, tick 1 the .anim page, tick 2
            // the plain page again, and so on.
            if (hasAnim && htmlAnimTicks % 2 == 1) {
                file = anim;
            }
            if (hasAnim || force) {
                htmlPanel.Text = File.ReadAllText(file);
            }
        }

        /// <summary>
        /// Settings live under the user's local application data folder in "TrailsOfColdSteel1".
        /// </summary>
        internal static string SettingsFilePath {
            get {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TrailsOfColdSteel1");
            }
        }
        string SettingsFileName {
            get {
                return Path.Combine(SettingsFilePath, "settings.xml");
            }
        }
        void SaveSettings() {
            // Creates the folder if needed; if it already exists this does nothing.
            Directory.CreateDirectory(SettingsFilePath);

            var xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            xmlSettings.IndentChars = "\t";

            // XmlWriter.Create replaces any existing settings.xml.
            using (XmlWriter writer = XmlWriter.Create(SettingsFileName, xmlSettings)) {
                writer.WriteStartDocument();
                // The order of elements below is the order LoadSettings reads; any value added or
                // moved here needs the same change there.
                writer.WriteStartElement("Settings");

                (comboBoxMode.SelectedItem as ScreenMode).WriteTo(writer);
                writer.WriteElementString("VSync", checkBoxVSync.Checked.ToString());
                (comboBoxFramerate.SelectedItem as Framerate).WriteTo(writer);
                writer.WriteElementString("FOV", trackBarFOV.Value.ToString());

                (comboBoxRes.SelectedItem as Resolution).WriteTo(writer);
                (comboBoxMSAA.SelectedItem as MSAALevel).WriteTo(writer);
                writer.WriteElementString("TSSAA", checkBoxTSSAA.Checked.ToString());
                writer.WriteElementString("AF", checkBoxAF.Checked.ToString());

                (comboBoxShadows.SelectedItem as SimpleSetting).WriteTo(writer);
                (comboBoxShadowDistance.SelectedItem as SimpleSetting).WriteTo(writer);
                (comboBoxShadowCasters.SelectedItem as SimpleSetting).WriteTo(writer);
                writer.WriteElementString("SoftShadows", checkBoxSoftShadows.Checked.ToString());
                writer.WriteElementString("HBAOPlus", checkBoxHBAO.Checked.ToString());

                writer.WriteElementString("DisableLOD", checkBoxDisableLOD.Checked.ToString());
                writer.WriteElementString("HighQualityDOF", checkBoxHighQualityDOF.Checked.ToString());

                (comboBoxControl.SelectedItem as SimpleSetting).WriteTo(writer);
                // This value belongs to the bindings dialog, yet it is stored in this file between
                // the prompts and the language.
                writer.WriteElementString("DisableCamAutoCenter", bindings.checkBoxDisableCamAutoCenter.Checked.ToString());

                (comboBoxLanguage.SelectedItem as SimpleSetting).WriteTo(writer);
                writer.WriteElementString("SkipIntro", checkBoxSkipIntro.Checked.ToString());
                writer.WriteElementString("SkipLogos", checkBoxSkipLogos.Checked.ToString());
                writer.WriteElementString("SkipAll", checkBoxSkipAll.Checked.ToString());
                writer.WriteElementString("ShowLauncher", checkBoxThis.Checked.ToString());
                (comboBoxAutosave.SelectedItem as AutosaveSetting).WriteTo(writer);

                writer.WriteElementString("TurboMode", checkBoxTurbo.Checked.ToString());
                // A whole-number decimal prints without a fraction, e.g. "4", which SetNumeric
                // later parses with Int32.Parse.
                writer.WriteElementString("TurboFactorBattle", numericUpDownTurboBattle.Value.ToString());
                writer.WriteElementString("TurboFactorField", numericUpDownTurboField.Value.ToString());

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }
        /// <summary>
        /// Selects the list's own item that equals the value read from the file; Equals compares by
        /// value, so a new Resolution(1920, 1080) finds the existing one.
        /// </summary>
        public static void SetItem<T>(ComboBox box, T value) {
            try {
                // If no item matches, First throws and the catch leaves the current selection as
                // it was.
                var orig = box.Items.Cast<T>().First(x => x.Equals(value));
                box.SelectedItem = orig;
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Reads the element with the given name and parses "True" or "False"; a missing or
        /// unparsable element leaves the checkbox as it was.
        /// </summary>
        public static void SetBool(XmlReader reader, CheckBox check, string name) {
            try {
                var value = reader.ReadElementString(name);
                check.Checked = Boolean.Parse(value);
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Values outside the bar's range are ignored: a saved FOV of 80 keeps the current value,
        /// as the bar only allows 40 to 70.
        /// </summary>
        public static void SetTrack(XmlReader reader, TrackBar track, string name) {
            try {
                var value = Int32.Parse(reader.ReadElementString(name));
                if (value >= track.Minimum && value <= track.Maximum) {
                    track.Value = value;
                }
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Same rule for the turbo boxes: only 2 to 6 is accepted, so a saved 9 keeps the current
        /// value.
        /// </summary>
        public static void SetNumeric(XmlReader reader, NumericUpDown numeric, string name) {
            try {
                var value = Int32.Parse(reader.ReadElementString(name));
                if (value >= numeric.Minimum && value <= numeric.Maximum) {
                    numeric.Value = value;
                }
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Reads settings.xml element by element, in SaveSettings' order. A missing file or any
        /// exception not caught by a Set helper ends the read; values applied before that point
        /// stay, and the rest keep their constructor defaults.
        /// </summary>
        void LoadSettings() {
            try {
                using (XmlReader reader = XmlReader.Create(SettingsFileName, new XmlReaderSettings { IgnoreWhitespace = true })) {
                    reader.ReadStartElement("Settings");

                    // Each ReadFrom runs before SetItem's try block, so a mismatched or malformed
                    // element throws out to the outer catch and stops all later reads.
                    SetItem(comboBoxMode, ScreenMode.ReadFrom(reader));
                    SetBool(reader, checkBoxVSync, "VSync");
                    SetItem<Framerate>(comboBoxFramerate, Framerate.ReadFrom(reader));
                    SetTrack(reader, trackBarFOV, "FOV");

                    SetItem(comboBoxRes, Resolution.ReadFrom(reader));
                    SetItem(comboBoxMSAA, MSAALevel.ReadFrom(reader));
                    SetBool(reader, checkBoxTSSAA, "TSSAA");
                    SetBool(reader, checkBoxAF, "AF");

                    SetItem<SimpleSetting>(comboBoxShadows, SimpleSetting.ReadFrom("Shadows", reader));
                    SetItem<SimpleSetting>(comboBoxShadowDistance, SimpleSetting.ReadFrom("ShadowDistance", reader));
                    SetItem<SimpleSetting>(comboBoxShadowCasters, SimpleSetting.ReadFrom("ShadowCasters", reader));
                    SetBool(reader, checkBoxSoftShadows, "SoftShadows");
                    SetBool(reader, checkBoxHBAO, "HBAOPlus");

                    SetBool(reader, checkBoxDisableLOD, "DisableLOD");
                    SetBool(reader, checkBoxHighQualityDOF, "HighQualityDOF");

                    SetItem<SimpleSetting>(comboBoxControl, SimpleSetting.ReadFrom("ButtonPrompts", reader));
                    SetBool(reader, bindings.checkBoxDisableCamAutoCenter, "DisableCamAutoCenter");

                    SetItem<SimpleSetting>(comboBoxLanguage, SimpleSetting.ReadFrom("Language", reader));
                    SetBool(reader, checkBoxSkipIntro, "SkipIntro");
                    SetBool(reader, checkBoxSkipLogos, "SkipLogos");
                    SetBool(reader, checkBoxSkipAll, "SkipAll");
                    SetBool(reader, checkBoxThis, "ShowLauncher");
                    SetItem<AutosaveSetting>(comboBoxAutosave, AutosaveSetting.ReadFrom(reader));

                    SetBool(reader, checkBoxTurbo, "TurboMode");
                    SetNumeric(reader, numericUpDownTurboBattle, "TurboFactorBattle");
                    SetNumeric(reader, numericUpDownTurboField, "TurboFactorField");

                    reader.ReadEndElement();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// "ed8.exe" is resolved through the current directory, so the launcher must run from the
        /// game folder.
        /// </summary>
        void LaunchGame() {
            // runas would let it run as admin (necessary for regase fix), but for whatever reason that makes the process not attach to the window as well as it does otherwise
            Process.Start("ed8.exe", "-fromlauncher");
        }


        /// <summary>
        /// Closes without saving; FormClosed then stops gamepad polling.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The file is written before ed8.exe is started.
        /// </summary>
        void buttonSaveLaunch_Click(object sender, EventArgs e) {
            SaveSettings();
            LaunchGame();
            Close();
        }

        void buttonSaveQuit_Click(object sender, EventArgs e) {
            SaveSettings();
            Close();
        }

        /// <summary>
        /// Each help handler pair below, MouseMove and Enter, passes one fixed page name to
        /// setHTML, so mouse hover and keyboard or gamepad focus show the same page.
        /// </summary>
        void ShowMSAAInfo() {
            setHTML("msaa.html");
        }
        void comboBoxMSAA_MouseMove(object sender, MouseEventArgs e) {
            ShowMSAAInfo();
        }
        void comboBoxMSAA_Enter(object sender, EventArgs e) {
            ShowMSAAInfo();
        }

        void ShowResInfo() {
            setHTML("resolution.html");
        }
        void comboBoxRes_MouseMove(object sender, MouseEventArgs e) {
            ShowResInfo();
        }
        void comboBoxRes_Enter(object sender, EventArgs e) {
            ShowResInfo();
        }

        void ShowTSSAAInfo() {
            // The page file for transparency supersampling is named "trssaa.html".
            setHTML("trssaa.html");
        }
        void checkBoxTSSAA_MouseMove(object sender, MouseEventArgs e) {
            ShowTSSAAInfo();
        }
        void checkBoxTSSAA_Enter(object sender, EventArgs e) {
            ShowTSSAAInfo();
        }

        void ShowAFInfo() {
            setHTML("af.html");
        }
        void checkBoxAF_MouseMove(object sender, MouseEventArgs e) {
            ShowAFInfo();
        }
        void checkBoxAF_Enter(object sender, EventArgs e) {
            ShowAFInfo();
        }

        void ShowScreenModeInfo() {
            setHTML("screenmode.html");
        }
        void comboBoxMode_MouseMove(object sender, MouseEventArgs e) {
            ShowScreenModeInfo();
        }
        void comboBoxMode_Enter(object sender, EventArgs e) {
            ShowScreenModeInfo();
        }

        void ShowVSyncInfo() {
            setHTML("vsync.html");
        }
        void checkBoxVSync_MouseMove(object sender, MouseEventArgs e) {
            ShowVSyncInfo();
        }
        void checkBoxVSync_Enter(object sender, EventArgs e) {
            ShowVSyncInfo();
        }

        void ShowFPSInfo() {
            setHTML("framerate.html");
        }
        void comboBoxFramerate_MouseMove(object sender, MouseEventArgs e) {
            ShowFPSInfo();
        }
        void comboBoxFramerate_Enter(object sender, EventArgs e) {
            ShowFPSInfo();
        }

        void ShowFOVInfo()
        {
            setHTML("fov.html");
        }

        void trackBarFOV_Enter(object sender, EventArgs e)
        {
            ShowFOVInfo();
        }

        void trackBarFOV_MouseMove(object sender, MouseEventArgs e)
        {
            ShowFOVInfo();
        }

        void ShowShadowInfo() {
            setHTML("shadow_resolution.html");
        }
        void comboBoxShadows_MouseMove(object sender, MouseEventArgs e) {
            ShowShadowInfo();
        }
        void comboBoxShadows_Enter(object sender, EventArgs e) {
            ShowShadowInfo();
        }

        void ShowShadowDistanceInfo() {
            setHTML("shadow_distance.html");
        }
        void comboBoxShadowDistance_MouseMove(object sender, MouseEventArgs e) {
            ShowShadowDistanceInfo();
        }
        void comboBoxShadowDistance_Enter(object sender, EventArgs e) {
            ShowShadowDistanceInfo();
        }

        void ShowShadowCasterInfo() {
            setHTML("shadow_casters.html");
        }
        void comboBoxShadowCasters_MouseMove(object sender, MouseEventArgs e) {
            ShowShadowCasterInfo();
        }
        void comboBoxShadowCasters_Enter(object sender, EventArgs e) {
            ShowShadowCasterInfo();
        }

        void ShowSoftShadowsInfo() {
            setHTML("shadow_filtering.html");
        }
        void checkBoxSoftShadows_MouseMove(object sender, MouseEventArgs e) {
            ShowSoftShadowsInfo();
        }
        void checkBoxSoftShadows_Enter(object sender, EventArgs e) {
            ShowSoftShadowsInfo();
        }

        void ShowHBAOInfo() {
            setHTML("hbao.html");
        }
        void checkBoxHBAO_MouseMove(object sender, MouseEventArgs e) {
            ShowHBAOInfo();
        }
        void checkBoxHBAO_Enter(object sender, EventArgs e) {
            ShowHBAOInfo();
        }

        void ShowControlInfo() {
            setHTML("prompts.html");
        }
        void comboBoxControl_MouseMove(object sender, MouseEventArgs e) {
            ShowControlInfo();
        }
        void comboBoxControl_Enter(object sender, EventArgs e) {
            ShowControlInfo();
        }

        void ShowCameraInfo() {
            setHTML("invert_camera.html");
        }
        void checkBoxCameraInvert_MouseMove(object sender, MouseEventArgs e) {
            ShowCameraInfo();
        }
        void checkBoxCameraInvert_Enter(object sender, EventArgs e) {
            ShowCameraInfo();
        }

        void ShowLanguageInfo() {
            setHTML("language.html");
        }
        void comboBoxLanguage_MouseMove(object sender, MouseEventArgs e) {
            ShowLanguageInfo();
        }
        void comboBoxLanguage_Enter(object sender, EventArgs e) {
            ShowLanguageInfo();
        }

        /// <summary>
        /// Takes the general (object, EventArgs) form so that one method serves Enter, MouseMove
        /// and MouseHover for all three skip checkboxes.
        /// </summary>
        void ShowSkipInfo(object sender, EventArgs e) {
            setHTML("skip.html");
        }

        void ShowThisInfo() {
            setHTML("show_this.html");
        }
        void checkBoxThis_MouseMove(object sender, MouseEventArgs e) {
            ShowThisInfo();
        }
        void checkBoxThis_Enter(object sender, EventArgs e) {
            ShowThisInfo();
        }

        void ShowLODInfo() {
            setHTML("lod.html");
        }
        void checkBoxDisableLOD_MouseMove(object sender, MouseEventArgs e) {
            ShowLODInfo();
        }
        void checkBoxDisableLOD_Enter(object sender, EventArgs e) {
            ShowLODInfo();
        }
        void ShowDOFInfo() {
            setHTML("dof.html");
        }
        void checkBoxHighQualityDOF_MouseMove(object sender, MouseEventArgs e) {
            ShowDOFInfo();
        }
        void checkBoxHighQualityDOF_Enter(object sender, EventArgs e) {
            ShowDOFInfo();
        }

        void ShowPresetsInfo(object sender, EventArgs e)
        {
            setHTML("presets.html");
        }

        /// <summary>
        /// Shared by buttonMKB's Enter and MouseMove.
        /// </summary>
        void ShowMKBInfo(object sender, EventArgs e) {
            setHTML("mkbconfig.html");
        }

        /// <summary>
        /// Shared by the turbo checkbox and both turbo factor boxes.
        /// </summary>
        void ShowTurboInfo(object sender, EventArgs e) {
            setHTML("turbo.html");
        }

        void ShowAutosaveInfo(object sender, EventArgs e) {
            setHTML("autosave.html");
        }

        /// <summary>
        /// Fires every 3000 ms; pages with no .anim file are not reloaded.
        /// </summary>
        void timer_Tick(object sender, EventArgs e) {
            ++htmlAnimTicks;

            updateHTML(false);
        }

        /// <summary>
        /// Stops XInput polling for all pads once the window closes.
        /// </summary>
        void Launcher_FormClosed(object sender, FormClosedEventArgs e) {
            X.StopPolling();
        }

        /// <summary>
        /// The form's MouseMove fires only over its bare surface, not over child controls; using
        /// the mouse hides the gamepad highlight but keeps the cursor position.
        /// </summary>
        void Launcher_MouseMove(object sender, MouseEventArgs e) {
            GamepadSelectControl(null);
        }

        /// <summary>
        /// The first help page loads once the window is first shown.
        /// </summary>
        void Launcher_Shown(object sender, EventArgs e) {
            setHTML("start.html");
        }

        void trackBarFOV_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the number label in step with every change, whether from the mouse, a preset,
            // the gamepad or LoadSettings.
            labelFOVNum.Text = trackBarFOV.Value.ToString();
        }

        void comboBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item text goes through translate, but "Xbox" and "DualShock" are no dictionary keys,
            // so the comparison works in both languages; "Mouse / KB" leaves the picture as it
            // was.
            if (comboBoxControl.SelectedItem != null)
            {
                if (comboBoxControl.SelectedItem.ToString() == "Xbox")
                {
                    pictureBoxBtns.Image = Properties.Resources.buttons;
                }
                else if (comboBoxControl.SelectedItem.ToString() == "DualShock")
                {
                    pictureBoxBtns.Image = Properties.Resources.buttons_ps;
                }
            }
        }

        /// <summary>
        /// Preset indices follow the constructor's lists: framerate 0 is 60 FPS, MSAA 0 is Off,
        /// shadows 0 is Low, distance 0 is Default and casters 0 is None.
        /// </summary>
        void buttonPortable_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            comboBoxFramerate.SelectedIndex = 0;
            trackBarFOV.Value = 45;
            comboBoxMSAA.SelectedIndex = 0;
            checkBoxTSSAA.Checked = false;
            checkBoxAF.Checked = false;
            comboBoxShadows.SelectedIndex = 0;
            comboBoxShadowDistance.SelectedIndex = 0;
            comboBoxShadowCasters.SelectedIndex = 0;
            checkBoxSoftShadows.Checked = false;
            checkBoxHBAO.Checked = false;
            checkBoxDisableLOD.Checked = false;
            checkBoxHighQualityDOF.Checked = false;
        }

        void buttonConsole_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            // Framerate 0 is 60 FPS; MSAA 1 is 2x, shadows 1 Medium, casters 1 Default.
            comboBoxFramerate.SelectedIndex = 0;
            trackBarFOV.Value = 45;
            comboBoxMSAA.SelectedIndex = 1;
            checkBoxTSSAA.Checked = false;
            checkBoxAF.Checked = false;
            comboBoxShadows.SelectedIndex = 1;
            comboBoxShadowDistance.SelectedIndex = 0;
            comboBoxShadowCasters.SelectedIndex = 1;
            checkBoxSoftShadows.Checked = false;
            checkBoxHBAO.Checked = false;
            checkBoxDisableLOD.Checked = false;
            checkBoxHighQualityDOF.Checked = false;
        }

        void buttonHigh_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            // Framerate 1 is the 30 FPS entry; MSAA 2 is 4x, shadows 2 High, distance 1 High.
            comboBoxFramerate.SelectedIndex = 1;
            trackBarFOV.Value = 55;
            comboBoxMSAA.SelectedIndex = 2;
            checkBoxTSSAA.Checked = false;
            checkBoxAF.Checked = true;
            comboBoxShadows.SelectedIndex = 2;
            comboBoxShadowDistance.SelectedIndex = 1;
            comboBoxShadowCasters.SelectedIndex = 1;
            checkBoxSoftShadows.Checked = false;
            checkBoxHBAO.Checked = false;
            checkBoxDisableLOD.Checked = true;
            checkBoxHighQualityDOF.Checked = true;
        }

        void buttonMaximum_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            comboBoxFramerate.SelectedIndex = 1;
            trackBarFOV.Value = 55;
            // Uses the last index of each list (8x MSAA, Absurd shadows, High distance, All
            // casters), so entries appended later become the new maximum.
            comboBoxMSAA.SelectedIndex = comboBoxMSAA.Items.Count - 1;
            checkBoxTSSAA.Checked = true;
            checkBoxAF.Checked = true;
            comboBoxShadows.SelectedIndex = comboBoxShadows.Items.Count - 1;
            comboBoxShadowDistance.SelectedIndex = comboBoxShadowDistance.Items.Count - 1;
            comboBoxShadowCasters.SelectedIndex = comboBoxShadowCasters.Items.Count - 1;
            checkBoxSoftShadows.Checked = true;
            checkBoxHBAO.Checked = true;
            checkBoxDisableLOD.Checked = true;
            checkBoxHighQualityDOF.Checked = true;
        }

        void buttonMKB_Click(object sender, EventArgs e)
        {
            // Modal; this form waits until the bindings dialog closes.
            bindings.ShowDialog();
        }
    }
}
