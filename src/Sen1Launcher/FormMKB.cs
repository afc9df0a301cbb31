using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Sen1Launcher {
    /// <summary>
    /// Mouse and keyboard bindings, up to three for each ControlAction. Double-clicking a binding
    /// cell makes it wait for the next key from the table or mouse button or wheel direction;
    /// Delete clears the current cell.
    /// </summary>
    public partial class FormMKB : Form {
        Label labelInfo;
        DataGridView dataGridViewBindings;
        DataGridViewTextBoxColumn columnAction;
        DataGridViewTextBoxColumn columnPrimary;
        DataGridViewTextBoxColumn columnSecondary;
        DataGridViewTextBoxColumn columnTertiary;
        public CheckBox checkBoxDisableCamAutoCenter;
        Button buttonDefaults;
        Button buttonSave;
        Button buttonCancel;

        static readonly ControlAction[] actions = (ControlAction[])Enum.GetValues(typeof(ControlAction));
        /// <summary>
        /// The default layout, one row per action in the order of actions, primary binding first.
        /// A Keys value is looked up in the key table; a MouseAction binds the mouse.
        /// </summary>
        static readonly object[][] defaults = {
            new object[] { Keys.A, Keys.Left },
            new object[] { Keys.W, Keys.Up },
            new object[] { Keys.D, Keys.Right },
            new object[] { Keys.S, Keys.Down },
            new object[] { Keys.Escape, MouseAction.Right },
            new object[] { Keys.Return, Keys.Space, MouseAction.Left },
            new object[] { Keys.Q },
            new object[] { Keys.E },
            new object[] { Keys.M },
            new object[] { Keys.N },
            new object[] { Keys.Z },
            new object[] { Keys.ShiftKey },
            new object[] { Keys.C },
            new object[] { Keys.V },
            new object[] { Keys.F },
            new object[] { Keys.R },
            new object[] { Keys.G },
            new object[] { Keys.H },
            new object[] { MouseAction.WheelUp, Keys.Prior },
            new object[] { MouseAction.WheelDown, Keys.Next },
        };
        /// <summary>
        /// MouseAction's first five values in the order of these buttons.
        /// </summary>
        static readonly MouseButtons[] mouseButtons = { MouseButtons.Left, MouseButtons.Right, MouseButtons.Middle, MouseButtons.XButton1, MouseButtons.XButton2 };

        Binding[,] bindings = new Binding[actions.Length, 3];
        Binding[,] bindingsOnOpen;
        bool disableCamAutoCenterOnOpen;
        DataGridViewCell capturing;

        /// <summary>
        /// Reads the saved bindings; shows the defaults when there are none or they cannot be read.
        /// </summary>
        public FormMKB() {
            InitializeComponent();
            foreach (var action in actions) {
                var field = typeof(ControlAction).GetField(action.ToString());
                dataGridViewBindings.Rows.Add(((DescriptionAttribute)field.GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description);
            }
            if (!LoadBindings()) {
                RestoreDefaults();
            }
            ShowBindings();
        }

        /// <summary>
        /// Kept beside Launcher's settings.xml.
        /// </summary>
        static string BindingsFileName {
            get {
                return Path.Combine(Launcher.SettingsFilePath, "bindings.xml");
            }
        }

        /// <summary>
        /// Translates the dialog's texts, column headings and action names, as
        /// Launcher.ApplyLangSetting does for the main window.
        /// </summary>
        public void ApplyLangSettings() {
            this.ForAllControls(c => c.Text = Translator.translate(c.Text));
            foreach (DataGridViewColumn column in dataGridViewBindings.Columns) {
                column.HeaderText = Translator.translate(column.HeaderText);
            }
            foreach (DataGridViewRow row in dataGridViewBindings.Rows) {
                row.Cells[0].Value = Translator.translate((string)row.Cells[0].Value);
            }
        }

        void RestoreDefaults() {
            bindings = new Binding[actions.Length, 3];
            for (int row = 0; row < actions.Length; row++) {
                for (int slot = 0; slot < defaults[row].Length; slot++) {
                    var input = defaults[row][slot];
                    if (input is MouseAction) {
                        bindings[row, slot] = new Binding { type = BindingType.Mouse, mouseAction = (MouseAction)input };
                    }
                    else {
                        KeyMapping.Key key;
                        KeyMapping.Data.lookup((Keys)input, out key);
                        bindings[row, slot] = new Binding { type = BindingType.Key, key = key };
                    }
                }
            }
        }

        void ShowBindings() {
            for (int row = 0; row < actions.Length; row++) {
                for (int slot = 0; slot < 3; slot++) {
                    dataGridViewBindings[slot + 1, row].Value = bindings[row, slot].ToString();
                }
            }
        }

        void SetBinding(DataGridViewCell cell, Binding binding) {
            bindings[cell.RowIndex, cell.ColumnIndex - 1] = binding;
            cell.Value = binding.ToString();
            capturing = null;
        }

        /// <summary>
        /// Each binding is stored by number: the action, its slot, the binding type and the Phyre
        /// channel or the MouseAction.
        /// </summary>
        void SaveBindings() {
            Directory.CreateDirectory(Launcher.SettingsFilePath);

            var xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            xmlSettings.IndentChars = "\t";

            using (XmlWriter writer = XmlWriter.Create(BindingsFileName, xmlSettings)) {
                writer.WriteStartElement("Bindings");
                for (int row = 0; row < actions.Length; row++) {
                    for (int slot = 0; slot < 3; slot++) {
                        var binding = bindings[row, slot];
                        writer.WriteStartElement("Binding");
                        writer.WriteAttributeString("Action", ((int)actions[row]).ToString());
                        writer.WriteAttributeString("Slot", slot.ToString());
                        writer.WriteAttributeString("Type", ((int)binding.type).ToString());
                        int value = binding.type == BindingType.Key ? (int)binding.key.channel : (int)binding.mouseAction;
                        writer.WriteAttributeString("Value", value.ToString());
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// All or nothing: a missing file, damaged XML, an unknown action or slot, or a channel that
        /// no key in the table sends leaves the bindings as they were and returns false.
        /// </summary>
        bool LoadBindings() {
            try {
                var loaded = new Binding[actions.Length, 3];
                var document = new XmlDocument();
                document.Load(BindingsFileName);
                foreach (XmlElement element in document.DocumentElement.SelectNodes("Binding")) {
                    int row = Array.IndexOf(actions, (ControlAction)Int32.Parse(element.GetAttribute("Action")));
                    var binding = new Binding { type = (BindingType)Int32.Parse(element.GetAttribute("Type")) };
                    int value = Int32.Parse(element.GetAttribute("Value"));
                    if (binding.type == BindingType.Mouse) {
                        binding.mouseAction = (MouseAction)value;
                    }
                    if (binding.type == BindingType.Key) {
                        binding.key = KeyMapping.Data.mappings.First(k => (int)k.channel == value);
                    }
                    loaded[row, Int32.Parse(element.GetAttribute("Slot"))] = binding;
                }
                bindings = loaded;
                return true;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// While a cell waits, every key goes to it: one from the table is bound and any other is
        /// ignored. Otherwise Delete clears the current binding cell.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            KeyMapping.Key key;
            if (capturing != null) {
                if (KeyMapping.Data.lookup(keyData & Keys.KeyCode, out key)) {
                    SetBinding(capturing, new Binding { type = BindingType.Key, key = key });
                }
                return true;
            }
            var cell = dataGridViewBindings.CurrentCell;
            if (keyData == Keys.Delete && cell != null && cell.ColumnIndex > 0) {
                SetBinding(cell, new Binding());
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void dataGridViewBindings_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0) {
                capturing = dataGridViewBindings[e.ColumnIndex, e.RowIndex];
                capturing.Value = "...";
            }
        }

        void BindMouse(MouseAction action) {
            if (capturing != null) {
                SetBinding(capturing, new Binding { type = BindingType.Mouse, mouseAction = action });
            }
        }

        void dataGridViewBindings_MouseDown(object sender, MouseEventArgs e) {
            int button = Array.IndexOf(mouseButtons, e.Button);
            if (button >= 0) {
                BindMouse((MouseAction)button);
            }
        }

        void dataGridViewBindings_MouseWheel(object sender, MouseEventArgs e) {
            BindMouse(e.Delta > 0 ? MouseAction.WheelUp : MouseAction.WheelDown);
        }

        void buttonDefaults_Click(object sender, EventArgs e) {
            RestoreDefaults();
            ShowBindings();
        }

        /// <summary>
        /// The button's DialogResult closes the dialog after this.
        /// </summary>
        void buttonSave_Click(object sender, EventArgs e) {
            SaveBindings();
        }

        /// <summary>
        /// Remembers what Cancel goes back to each time the dialog opens.
        /// </summary>
        void FormMKB_VisibleChanged(object sender, EventArgs e) {
            if (Visible) {
                bindingsOnOpen = (Binding[,])bindings.Clone();
                disableCamAutoCenterOnOpen = checkBoxDisableCamAutoCenter.Checked;
            }
        }

        /// <summary>
        /// Anything but Save, Cancel and the close box included, discards the changes.
        /// </summary>
        void FormMKB_FormClosing(object sender, FormClosingEventArgs e) {
            if (DialogResult != DialogResult.OK) {
                bindings = bindingsOnOpen;
                checkBoxDisableCamAutoCenter.Checked = disableCamAutoCenterOnOpen;
            }
            capturing = null;
            ShowBindings();
        }
    }
}
