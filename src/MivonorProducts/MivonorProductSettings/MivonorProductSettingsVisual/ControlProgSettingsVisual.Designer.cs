namespace PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual
{
    partial class ControlProgSettingsVisual
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlProgSettingsVisual));
            this.locked_levels_cb = new System.Windows.Forms.CheckedListBox();
            this.enabled_levels_cb = new System.Windows.Forms.CheckedListBox();
            this.locked_levels_gb = new System.Windows.Forms.GroupBox();
            this.enabled_levels_gb = new System.Windows.Forms.GroupBox();
            this.scan_speed_nud = new System.Windows.Forms.NumericUpDown();
            this.scanspeed_gb = new System.Windows.Forms.GroupBox();
            this.scan_speed_turbo_cb = new System.Windows.Forms.CheckBox();
            this.volume_gb = new System.Windows.Forms.GroupBox();
            this.volume_nud = new System.Windows.Forms.NumericUpDown();
            this.acoustic_level_enable_cb = new System.Windows.Forms.CheckBox();
            this.acoustic_level_gb = new System.Windows.Forms.GroupBox();
            this.acceptance_delay_gb = new System.Windows.Forms.GroupBox();
            this.acceptance_delay_nud = new System.Windows.Forms.NumericUpDown();
            this.preset_level_gb = new System.Windows.Forms.GroupBox();
            this.preset_level_level_gb = new System.Windows.Forms.GroupBox();
            this.preset_level_level_nud = new System.Windows.Forms.NumericUpDown();
            this.preset_level_cb = new System.Windows.Forms.CheckBox();
            this.scanning_repetitions_gb = new System.Windows.Forms.GroupBox();
            this.scanning_repetitions_nud = new System.Windows.Forms.NumericUpDown();
            this.scanning_start_gb = new System.Windows.Forms.GroupBox();
            this.scanning_start_nud = new System.Windows.Forms.NumericUpDown();
            this.scanning_blink_gb = new System.Windows.Forms.GroupBox();
            this.scanning_blink_cb = new System.Windows.Forms.CheckBox();
            this.scanning_mode_gb = new System.Windows.Forms.GroupBox();
            this.scanning_mode_dud = new System.Windows.Forms.DomainUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanning_mode_tt = new System.Windows.Forms.ToolTip(this.components);
            this.locked_levels_gb.SuspendLayout();
            this.enabled_levels_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scan_speed_nud)).BeginInit();
            this.scanspeed_gb.SuspendLayout();
            this.volume_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.volume_nud)).BeginInit();
            this.acoustic_level_gb.SuspendLayout();
            this.acceptance_delay_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acceptance_delay_nud)).BeginInit();
            this.preset_level_gb.SuspendLayout();
            this.preset_level_level_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preset_level_level_nud)).BeginInit();
            this.scanning_repetitions_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scanning_repetitions_nud)).BeginInit();
            this.scanning_start_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scanning_start_nud)).BeginInit();
            this.scanning_blink_gb.SuspendLayout();
            this.scanning_mode_gb.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // locked_levels_cb
            // 
            this.locked_levels_cb.CheckOnClick = true;
            this.locked_levels_cb.FormattingEnabled = true;
            this.locked_levels_cb.Items.AddRange(new object[] {
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5",
            "Level 6",
            "Level 7",
            "Level 8",
            "Level 9",
            "Level 10",
            "Level 11",
            "Level 12",
            "Level 13",
            "Level 14",
            "Level 15"});
            this.locked_levels_cb.Location = new System.Drawing.Point(23, 19);
            this.locked_levels_cb.Name = "locked_levels_cb";
            this.locked_levels_cb.Size = new System.Drawing.Size(77, 229);
            this.locked_levels_cb.TabIndex = 0;
            // 
            // enabled_levels_cb
            // 
            this.enabled_levels_cb.CheckOnClick = true;
            this.enabled_levels_cb.FormattingEnabled = true;
            this.enabled_levels_cb.Items.AddRange(new object[] {
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5",
            "Level 6",
            "Level 7",
            "Level 8",
            "Level 9",
            "Level 10",
            "Level 11",
            "Level 12",
            "Level 13",
            "Level 14",
            "Level 15"});
            this.enabled_levels_cb.Location = new System.Drawing.Point(22, 19);
            this.enabled_levels_cb.Name = "enabled_levels_cb";
            this.enabled_levels_cb.Size = new System.Drawing.Size(77, 229);
            this.enabled_levels_cb.TabIndex = 1;
            // 
            // locked_levels_gb
            // 
            this.locked_levels_gb.Controls.Add(this.locked_levels_cb);
            this.locked_levels_gb.Location = new System.Drawing.Point(251, 29);
            this.locked_levels_gb.Name = "locked_levels_gb";
            this.locked_levels_gb.Size = new System.Drawing.Size(122, 258);
            this.locked_levels_gb.TabIndex = 2;
            this.locked_levels_gb.TabStop = false;
            this.locked_levels_gb.Text = "Locked levels";
            // 
            // enabled_levels_gb
            // 
            this.enabled_levels_gb.Controls.Add(this.enabled_levels_cb);
            this.enabled_levels_gb.Location = new System.Drawing.Point(123, 29);
            this.enabled_levels_gb.Name = "enabled_levels_gb";
            this.enabled_levels_gb.Size = new System.Drawing.Size(122, 258);
            this.enabled_levels_gb.TabIndex = 3;
            this.enabled_levels_gb.TabStop = false;
            this.enabled_levels_gb.Text = "Enabled levels";
            // 
            // scan_speed_nud
            // 
            this.scan_speed_nud.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.scan_speed_nud.Location = new System.Drawing.Point(19, 30);
            this.scan_speed_nud.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.scan_speed_nud.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.scan_speed_nud.Name = "scan_speed_nud";
            this.scan_speed_nud.ReadOnly = true;
            this.scan_speed_nud.Size = new System.Drawing.Size(49, 20);
            this.scan_speed_nud.TabIndex = 4;
            this.scan_speed_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scan_speed_nud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // scanspeed_gb
            // 
            this.scanspeed_gb.Controls.Add(this.scan_speed_turbo_cb);
            this.scanspeed_gb.Controls.Add(this.scan_speed_nud);
            this.scanspeed_gb.Location = new System.Drawing.Point(379, 29);
            this.scanspeed_gb.Name = "scanspeed_gb";
            this.scanspeed_gb.Size = new System.Drawing.Size(87, 97);
            this.scanspeed_gb.TabIndex = 5;
            this.scanspeed_gb.TabStop = false;
            this.scanspeed_gb.Text = "Scanning Speed (ms)";
            // 
            // scan_speed_turbo_cb
            // 
            this.scan_speed_turbo_cb.AutoSize = true;
            this.scan_speed_turbo_cb.Checked = true;
            this.scan_speed_turbo_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scan_speed_turbo_cb.Location = new System.Drawing.Point(19, 67);
            this.scan_speed_turbo_cb.Name = "scan_speed_turbo_cb";
            this.scan_speed_turbo_cb.Size = new System.Drawing.Size(54, 17);
            this.scan_speed_turbo_cb.TabIndex = 6;
            this.scan_speed_turbo_cb.Text = "Turbo";
            this.scan_speed_turbo_cb.UseVisualStyleBackColor = true;
            // 
            // volume_gb
            // 
            this.volume_gb.Controls.Add(this.volume_nud);
            this.volume_gb.Location = new System.Drawing.Point(30, 29);
            this.volume_gb.Name = "volume_gb";
            this.volume_gb.Size = new System.Drawing.Size(87, 60);
            this.volume_gb.TabIndex = 6;
            this.volume_gb.TabStop = false;
            this.volume_gb.Text = "Beep volume";
            // 
            // volume_nud
            // 
            this.volume_nud.Location = new System.Drawing.Point(19, 17);
            this.volume_nud.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.volume_nud.Name = "volume_nud";
            this.volume_nud.ReadOnly = true;
            this.volume_nud.Size = new System.Drawing.Size(49, 20);
            this.volume_nud.TabIndex = 4;
            this.volume_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.volume_nud.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // acoustic_level_enable_cb
            // 
            this.acoustic_level_enable_cb.AutoSize = true;
            this.acoustic_level_enable_cb.Checked = true;
            this.acoustic_level_enable_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.acoustic_level_enable_cb.Location = new System.Drawing.Point(19, 30);
            this.acoustic_level_enable_cb.Name = "acoustic_level_enable_cb";
            this.acoustic_level_enable_cb.Size = new System.Drawing.Size(59, 17);
            this.acoustic_level_enable_cb.TabIndex = 5;
            this.acoustic_level_enable_cb.Text = "Enable";
            this.acoustic_level_enable_cb.UseVisualStyleBackColor = true;
            // 
            // acoustic_level_gb
            // 
            this.acoustic_level_gb.Controls.Add(this.acoustic_level_enable_cb);
            this.acoustic_level_gb.Location = new System.Drawing.Point(30, 95);
            this.acoustic_level_gb.Name = "acoustic_level_gb";
            this.acoustic_level_gb.Size = new System.Drawing.Size(87, 60);
            this.acoustic_level_gb.TabIndex = 7;
            this.acoustic_level_gb.TabStop = false;
            this.acoustic_level_gb.Text = "Acoustic level";
            // 
            // acceptance_delay_gb
            // 
            this.acceptance_delay_gb.Controls.Add(this.acceptance_delay_nud);
            this.acceptance_delay_gb.Location = new System.Drawing.Point(30, 294);
            this.acceptance_delay_gb.Name = "acceptance_delay_gb";
            this.acceptance_delay_gb.Size = new System.Drawing.Size(87, 60);
            this.acceptance_delay_gb.TabIndex = 8;
            this.acceptance_delay_gb.TabStop = false;
            this.acceptance_delay_gb.Text = "Acceptance delay (ms)";
            // 
            // acceptance_delay_nud
            // 
            this.acceptance_delay_nud.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.acceptance_delay_nud.Location = new System.Drawing.Point(19, 30);
            this.acceptance_delay_nud.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.acceptance_delay_nud.Name = "acceptance_delay_nud";
            this.acceptance_delay_nud.ReadOnly = true;
            this.acceptance_delay_nud.Size = new System.Drawing.Size(49, 20);
            this.acceptance_delay_nud.TabIndex = 5;
            this.acceptance_delay_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.acceptance_delay_nud.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // preset_level_gb
            // 
            this.preset_level_gb.Controls.Add(this.preset_level_level_gb);
            this.preset_level_gb.Controls.Add(this.preset_level_cb);
            this.preset_level_gb.Location = new System.Drawing.Point(30, 161);
            this.preset_level_gb.Name = "preset_level_gb";
            this.preset_level_gb.Size = new System.Drawing.Size(87, 127);
            this.preset_level_gb.TabIndex = 9;
            this.preset_level_gb.TabStop = false;
            this.preset_level_gb.Text = "Automatic return to preset level";
            // 
            // preset_level_level_gb
            // 
            this.preset_level_level_gb.Controls.Add(this.preset_level_level_nud);
            this.preset_level_level_gb.Location = new System.Drawing.Point(5, 45);
            this.preset_level_level_gb.Name = "preset_level_level_gb";
            this.preset_level_level_gb.Size = new System.Drawing.Size(76, 52);
            this.preset_level_level_gb.TabIndex = 7;
            this.preset_level_level_gb.TabStop = false;
            this.preset_level_level_gb.Text = "Level";
            // 
            // preset_level_level_nud
            // 
            this.preset_level_level_nud.Location = new System.Drawing.Point(14, 22);
            this.preset_level_level_nud.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.preset_level_level_nud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.preset_level_level_nud.Name = "preset_level_level_nud";
            this.preset_level_level_nud.ReadOnly = true;
            this.preset_level_level_nud.Size = new System.Drawing.Size(49, 20);
            this.preset_level_level_nud.TabIndex = 6;
            this.preset_level_level_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.preset_level_level_nud.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // preset_level_cb
            // 
            this.preset_level_cb.AutoSize = true;
            this.preset_level_cb.Checked = true;
            this.preset_level_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.preset_level_cb.Location = new System.Drawing.Point(19, 106);
            this.preset_level_cb.Name = "preset_level_cb";
            this.preset_level_cb.Size = new System.Drawing.Size(59, 17);
            this.preset_level_cb.TabIndex = 5;
            this.preset_level_cb.Text = "Enable";
            this.preset_level_cb.UseVisualStyleBackColor = true;
            // 
            // scanning_repetitions_gb
            // 
            this.scanning_repetitions_gb.Controls.Add(this.scanning_repetitions_nud);
            this.scanning_repetitions_gb.Location = new System.Drawing.Point(379, 264);
            this.scanning_repetitions_gb.Name = "scanning_repetitions_gb";
            this.scanning_repetitions_gb.Size = new System.Drawing.Size(87, 60);
            this.scanning_repetitions_gb.TabIndex = 10;
            this.scanning_repetitions_gb.TabStop = false;
            this.scanning_repetitions_gb.Text = "Scanning repetitions";
            // 
            // scanning_repetitions_nud
            // 
            this.scanning_repetitions_nud.Location = new System.Drawing.Point(19, 30);
            this.scanning_repetitions_nud.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.scanning_repetitions_nud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.scanning_repetitions_nud.Name = "scanning_repetitions_nud";
            this.scanning_repetitions_nud.ReadOnly = true;
            this.scanning_repetitions_nud.Size = new System.Drawing.Size(49, 20);
            this.scanning_repetitions_nud.TabIndex = 5;
            this.scanning_repetitions_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scanning_repetitions_nud.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // scanning_start_gb
            // 
            this.scanning_start_gb.Controls.Add(this.scanning_start_nud);
            this.scanning_start_gb.Location = new System.Drawing.Point(379, 132);
            this.scanning_start_gb.Name = "scanning_start_gb";
            this.scanning_start_gb.Size = new System.Drawing.Size(87, 60);
            this.scanning_start_gb.TabIndex = 11;
            this.scanning_start_gb.TabStop = false;
            this.scanning_start_gb.Text = "Scanning start";
            // 
            // scanning_start_nud
            // 
            this.scanning_start_nud.Location = new System.Drawing.Point(19, 30);
            this.scanning_start_nud.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.scanning_start_nud.Name = "scanning_start_nud";
            this.scanning_start_nud.ReadOnly = true;
            this.scanning_start_nud.Size = new System.Drawing.Size(49, 20);
            this.scanning_start_nud.TabIndex = 5;
            this.scanning_start_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scanning_start_nud.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // scanning_blink_gb
            // 
            this.scanning_blink_gb.Controls.Add(this.scanning_blink_cb);
            this.scanning_blink_gb.Location = new System.Drawing.Point(379, 198);
            this.scanning_blink_gb.Name = "scanning_blink_gb";
            this.scanning_blink_gb.Size = new System.Drawing.Size(87, 60);
            this.scanning_blink_gb.TabIndex = 12;
            this.scanning_blink_gb.TabStop = false;
            this.scanning_blink_gb.Text = "Scanning blink";
            // 
            // scanning_blink_cb
            // 
            this.scanning_blink_cb.AutoSize = true;
            this.scanning_blink_cb.Checked = true;
            this.scanning_blink_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scanning_blink_cb.Location = new System.Drawing.Point(19, 30);
            this.scanning_blink_cb.Name = "scanning_blink_cb";
            this.scanning_blink_cb.Size = new System.Drawing.Size(59, 17);
            this.scanning_blink_cb.TabIndex = 5;
            this.scanning_blink_cb.Text = "Enable";
            this.scanning_blink_cb.UseVisualStyleBackColor = true;
            // 
            // scanning_mode_gb
            // 
            this.scanning_mode_gb.Controls.Add(this.scanning_mode_dud);
            this.scanning_mode_gb.Location = new System.Drawing.Point(379, 330);
            this.scanning_mode_gb.Name = "scanning_mode_gb";
            this.scanning_mode_gb.Size = new System.Drawing.Size(87, 60);
            this.scanning_mode_gb.TabIndex = 13;
            this.scanning_mode_gb.TabStop = false;
            this.scanning_mode_gb.Text = "Scanning mode";
            // 
            // scanning_mode_dud
            // 
            this.scanning_mode_dud.Items.Add("#");
            this.scanning_mode_dud.Items.Add("*");
            this.scanning_mode_dud.Items.Add("9");
            this.scanning_mode_dud.Items.Add("8");
            this.scanning_mode_dud.Items.Add("7");
            this.scanning_mode_dud.Items.Add("6");
            this.scanning_mode_dud.Items.Add("5");
            this.scanning_mode_dud.Items.Add("4");
            this.scanning_mode_dud.Items.Add("3");
            this.scanning_mode_dud.Items.Add("2");
            this.scanning_mode_dud.Items.Add("1");
            this.scanning_mode_dud.Items.Add("0");
            this.scanning_mode_dud.Location = new System.Drawing.Point(19, 34);
            this.scanning_mode_dud.Name = "scanning_mode_dud";
            this.scanning_mode_dud.ReadOnly = true;
            this.scanning_mode_dud.Size = new System.Drawing.Size(49, 20);
            this.scanning_mode_dud.TabIndex = 15;
            this.scanning_mode_dud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scanning_mode_dud.SelectedItemChanged += new System.EventHandler(this.scanning_mode_dud_SelectedItemChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(499, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // scanning_mode_tt
            // 
            this.scanning_mode_tt.Popup += new System.Windows.Forms.PopupEventHandler(this.scanning_mode_tt_Popup);
            // 
            // ControlProgSettingsVisual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 431);
            this.Controls.Add(this.scanning_mode_gb);
            this.Controls.Add(this.scanning_blink_gb);
            this.Controls.Add(this.scanning_start_gb);
            this.Controls.Add(this.preset_level_gb);
            this.Controls.Add(this.scanning_repetitions_gb);
            this.Controls.Add(this.acceptance_delay_gb);
            this.Controls.Add(this.acoustic_level_gb);
            this.Controls.Add(this.volume_gb);
            this.Controls.Add(this.scanspeed_gb);
            this.Controls.Add(this.enabled_levels_gb);
            this.Controls.Add(this.locked_levels_gb);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ControlProgSettingsVisual";
            this.Text = "ControlProg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlProgSettingsVisual_FormClosing);
            this.Load += new System.EventHandler(this.ControlProgSettingsVisual_Load);
            this.locked_levels_gb.ResumeLayout(false);
            this.enabled_levels_gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scan_speed_nud)).EndInit();
            this.scanspeed_gb.ResumeLayout(false);
            this.scanspeed_gb.PerformLayout();
            this.volume_gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.volume_nud)).EndInit();
            this.acoustic_level_gb.ResumeLayout(false);
            this.acoustic_level_gb.PerformLayout();
            this.acceptance_delay_gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.acceptance_delay_nud)).EndInit();
            this.preset_level_gb.ResumeLayout(false);
            this.preset_level_gb.PerformLayout();
            this.preset_level_level_gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.preset_level_level_nud)).EndInit();
            this.scanning_repetitions_gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scanning_repetitions_nud)).EndInit();
            this.scanning_start_gb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scanning_start_nud)).EndInit();
            this.scanning_blink_gb.ResumeLayout(false);
            this.scanning_blink_gb.PerformLayout();
            this.scanning_mode_gb.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckedListBox locked_levels_cb;
        private System.Windows.Forms.GroupBox locked_levels_gb;
        private System.Windows.Forms.GroupBox enabled_levels_gb;
        private System.Windows.Forms.NumericUpDown scan_speed_nud;
        private System.Windows.Forms.GroupBox scanspeed_gb;
        private System.Windows.Forms.GroupBox volume_gb;
        private System.Windows.Forms.CheckBox acoustic_level_enable_cb;
        private System.Windows.Forms.NumericUpDown volume_nud;
        private System.Windows.Forms.GroupBox acoustic_level_gb;
        private System.Windows.Forms.GroupBox acceptance_delay_gb;
        private System.Windows.Forms.NumericUpDown acceptance_delay_nud;
        private System.Windows.Forms.GroupBox preset_level_gb;
        private System.Windows.Forms.CheckBox preset_level_cb;
        private System.Windows.Forms.GroupBox preset_level_level_gb;
        private System.Windows.Forms.NumericUpDown preset_level_level_nud;
        private System.Windows.Forms.CheckBox scan_speed_turbo_cb;
        private System.Windows.Forms.GroupBox scanning_repetitions_gb;
        private System.Windows.Forms.NumericUpDown scanning_repetitions_nud;
        private System.Windows.Forms.GroupBox scanning_start_gb;
        private System.Windows.Forms.NumericUpDown scanning_start_nud;
        private System.Windows.Forms.GroupBox scanning_blink_gb;
        private System.Windows.Forms.CheckBox scanning_blink_cb;
        private System.Windows.Forms.GroupBox scanning_mode_gb;
        private System.Windows.Forms.CheckedListBox enabled_levels_cb;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolTip scanning_mode_tt;
        private System.Windows.Forms.DomainUpDown scanning_mode_dud;
    }
}
