using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sen1Launcher
{
    partial class FormMKB
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            this.labelInfo = new Label();
            this.dataGridViewBindings = new DataGridView();
            this.columnAction = new DataGridViewTextBoxColumn();
            this.columnPrimary = new DataGridViewTextBoxColumn();
            this.columnSecondary = new DataGridViewTextBoxColumn();
            this.columnTertiary = new DataGridViewTextBoxColumn();
            this.checkBoxDisableCamAutoCenter = new CheckBox();
            this.buttonDefaults = new Button();
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBindings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(560, 30);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "You can assign up to 3 bindings for each action. In-game prompts will display the primary binding.";
            // 
            // dataGridViewBindings
            // 
            this.dataGridViewBindings.AllowUserToAddRows = false;
            this.dataGridViewBindings.AllowUserToDeleteRows = false;
            this.dataGridViewBindings.AllowUserToResizeRows = false;
            this.dataGridViewBindings.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewBindings.Columns.AddRange(new DataGridViewColumn[] {
            this.columnAction,
            this.columnPrimary,
            this.columnSecondary,
            this.columnTertiary});
            this.dataGridViewBindings.Location = new Point(12, 42);
            this.dataGridViewBindings.MultiSelect = false;
            this.dataGridViewBindings.Name = "dataGridViewBindings";
            this.dataGridViewBindings.ReadOnly = true;
            this.dataGridViewBindings.RowHeadersVisible = false;
            this.dataGridViewBindings.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewBindings.Size = new Size(560, 420);
            this.dataGridViewBindings.TabIndex = 1;
            this.dataGridViewBindings.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewBindings_CellDoubleClick);
            this.dataGridViewBindings.MouseDown += new MouseEventHandler(this.dataGridViewBindings_MouseDown);
            this.dataGridViewBindings.MouseWheel += new MouseEventHandler(this.dataGridViewBindings_MouseWheel);
            // 
            // columnAction
            // 
            this.columnAction.HeaderText = "Action";
            this.columnAction.Name = "columnAction";
            // 
            // columnPrimary
            // 
            this.columnPrimary.HeaderText = "Primary Binding";
            this.columnPrimary.Name = "columnPrimary";
            // 
            // columnSecondary
            // 
            this.columnSecondary.HeaderText = "Secondary Binding";
            this.columnSecondary.Name = "columnSecondary";
            // 
            // columnTertiary
            // 
            this.columnTertiary.HeaderText = "Tertiary Binding";
            this.columnTertiary.Name = "columnTertiary";
            // 
            // checkBoxDisableCamAutoCenter
            // 
            this.checkBoxDisableCamAutoCenter.Location = new Point(12, 470);
            this.checkBoxDisableCamAutoCenter.Name = "checkBoxDisableCamAutoCenter";
            this.checkBoxDisableCamAutoCenter.Size = new Size(560, 17);
            this.checkBoxDisableCamAutoCenter.TabIndex = 2;
            this.checkBoxDisableCamAutoCenter.Text = "Disable camera auto-centering (recommended for mouse camera)";
            this.checkBoxDisableCamAutoCenter.UseVisualStyleBackColor = true;
            // 
            // buttonDefaults
            // 
            this.buttonDefaults.Location = new Point(12, 497);
            this.buttonDefaults.Name = "buttonDefaults";
            this.buttonDefaults.Size = new Size(120, 23);
            this.buttonDefaults.TabIndex = 3;
            this.buttonDefaults.Text = "Restore Defaults";
            this.buttonDefaults.UseVisualStyleBackColor = true;
            this.buttonDefaults.Click += new EventHandler(this.buttonDefaults_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.DialogResult = DialogResult.OK;
            this.buttonSave.Location = new Point(386, 497);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(90, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(482, 497);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(90, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormMKB
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(584, 532);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.dataGridViewBindings);
            this.Controls.Add(this.checkBoxDisableCamAutoCenter);
            this.Controls.Add(this.buttonDefaults);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMKB";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configure Mouse/Keyboard Controls";
            this.FormClosing += new FormClosingEventHandler(this.FormMKB_FormClosing);
            this.VisibleChanged += new EventHandler(this.FormMKB_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBindings)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
