/*
 * A modal dialog collects the fields of a keyboard simulation: an interface ID, a scan multiplier,
 * a simulation type and three scancodes. The hiding ShowDialog runs the base dialog and only
 * builds a result when it ends with OK. That OK result comes only from create_and_exit_bn_Click
 * (or Enter, through AcceptButton). Cancel, Escape or closing the window yields Cancel and a null
 * return.
 */
namespace PrisaTia
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using MivonorProductMemoryLocation = PrisaTia.MivonorProducts.MivonorProductMemory.
		MivonorProductMemoryLocations.MivonorProductMemoryLocation;
	using ss = PrisaTia.MivonorProducts.MivonorProductMemory.
		MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductStandardMemoryLocation;

	internal class CreateKeySimulation : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container		components = null;
		private System.Windows.Forms.GroupBox		keyb_id_gb;
		private System.Windows.Forms.NumericUpDown	keyb_id_nud;
		private System.Windows.Forms.ToolTip		cks_tt;
		private System.Windows.Forms.NumericUpDown	keyb_rep_mult_nud;
		private System.Windows.Forms.GroupBox		keyb_rep_mult_gb;
		private System.Windows.Forms.GroupBox		keyb_sim_type_gb;
		private System.Windows.Forms.RadioButton	keyb_sim_type_normal_rb;
		private System.Windows.Forms.RadioButton	keyb_sim_type_onerest_rb;
		private System.Windows.Forms.NumericUpDown	keyb_scancode1_nud;
		private System.Windows.Forms.NumericUpDown	keyb_scancode2_nud;
		private System.Windows.Forms.NumericUpDown	keyb_scancode3_nud;
		private System.Windows.Forms.GroupBox		keyb_scancodes_gb;
		private System.Windows.Forms.Button			create_and_exit_bn;
		private System.Windows.Forms.Button			cancel_bn;


		public CreateKeySimulation()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Hides Form.ShowDialog rather than overriding it, so a caller holding this dialog as a
		/// plain Form runs the base version and gets no memory location back.
		/// </summary>
		public new MivonorProductMemoryLocation.ProductMemoryLocation ShowDialog()
		{
			if (base.ShowDialog() == DialogResult.OK)
			{
				MivonorProductMemoryLocation.ProductStandardMemoryLocation ret =
					new MivonorProductMemoryLocation.ProductStandardMemoryLocation();

				ss.KB_SIM_TYPE simulation_type;

				// The group holds only these two radio buttons, so an unchecked Normal always
				// means One hold.
				if (keyb_sim_type_normal_rb.Checked)
					simulation_type = ss.KB_SIM_TYPE.NORMAL;
				else
					simulation_type = ss.KB_SIM_TYPE.ONE_HOLD;

				// The byte casts stay in range because of the control limits set in
				// InitializeComponent: ID 0–15, multiplier 1–10, each scancode 0–126.
				ret.CreateKeyboardSimulation(
					(byte) keyb_id_nud.Value,
					(byte) keyb_rep_mult_nud.Value,
					simulation_type,
					(byte) keyb_scancode1_nud.Value,
					(byte) keyb_scancode2_nud.Value,
					(byte) keyb_scancode3_nud.Value);

				return ret;
			}
			else
				return null;
		}


		private void create_and_exit_bn_Click
			(object sender, EventArgs e)
		{
			// ShowDialog tests for this OK result before it builds the keyboard simulation.
			DialogResult = DialogResult.OK;
			Close();
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// components owns the tooltip, so disposing it releases cks_tt.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateKeySimulation));
			this.keyb_id_gb = new System.Windows.Forms.GroupBox();
			this.keyb_id_nud = new System.Windows.Forms.NumericUpDown();
			this.cks_tt = new System.Windows.Forms.ToolTip(this.components);
			this.keyb_rep_mult_nud = new System.Windows.Forms.NumericUpDown();
			this.keyb_sim_type_normal_rb = new System.Windows.Forms.RadioButton();
			this.keyb_sim_type_onerest_rb = new System.Windows.Forms.RadioButton();
			this.keyb_scancode1_nud = new System.Windows.Forms.NumericUpDown();
			this.keyb_scancode2_nud = new System.Windows.Forms.NumericUpDown();
			this.keyb_scancode3_nud = new System.Windows.Forms.NumericUpDown();
			this.keyb_rep_mult_gb = new System.Windows.Forms.GroupBox();
			this.keyb_sim_type_gb = new System.Windows.Forms.GroupBox();
			this.keyb_scancodes_gb = new System.Windows.Forms.GroupBox();
			this.create_and_exit_bn = new System.Windows.Forms.Button();
			this.cancel_bn = new System.Windows.Forms.Button();
			this.keyb_id_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.keyb_id_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_rep_mult_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_scancode1_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_scancode2_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_scancode3_nud)).BeginInit();
			this.keyb_rep_mult_gb.SuspendLayout();
			this.keyb_sim_type_gb.SuspendLayout();
			this.keyb_scancodes_gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// keyb_id_gb
			// 
			this.keyb_id_gb.Controls.Add(this.keyb_id_nud);
			this.keyb_id_gb.Location = new System.Drawing.Point(33, 29);
			this.keyb_id_gb.Name = "keyb_id_gb";
			this.keyb_id_gb.Size = new System.Drawing.Size(89, 51);
			this.keyb_id_gb.TabIndex = 1;
			this.keyb_id_gb.TabStop = false;
			this.keyb_id_gb.Text = "Interface ID";
			// 
			// keyb_id_nud
			// 
			this.keyb_id_nud.Location = new System.Drawing.Point(21, 21);
			this.keyb_id_nud.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.keyb_id_nud.Name = "keyb_id_nud";
			this.keyb_id_nud.Size = new System.Drawing.Size(47, 20);
			this.keyb_id_nud.TabIndex = 2;
			this.cks_tt.SetToolTip(this.keyb_id_nud, "Select which keyboard interface to control.\r\nValue must be between 0 and 15.");
			// 
			// keyb_rep_mult_nud
			// 
			this.keyb_rep_mult_nud.Location = new System.Drawing.Point(21, 21);
			this.keyb_rep_mult_nud.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.keyb_rep_mult_nud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.keyb_rep_mult_nud.Name = "keyb_rep_mult_nud";
			this.keyb_rep_mult_nud.Size = new System.Drawing.Size(47, 20);
			this.keyb_rep_mult_nud.TabIndex = 2;
			this.cks_tt.SetToolTip(this.keyb_rep_mult_nud, "Selects the multiplier for scanning speed.\r\nSetting this to 2 means that scanning" +
        " \r\non the screen when this key is pressed \r\nis at half the normal scanspeed.");
			this.keyb_rep_mult_nud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// keyb_sim_type_normal_rb
			// 
			this.keyb_sim_type_normal_rb.AutoSize = true;
			this.keyb_sim_type_normal_rb.Checked = true;
			this.keyb_sim_type_normal_rb.Location = new System.Drawing.Point(14, 32);
			this.keyb_sim_type_normal_rb.Name = "keyb_sim_type_normal_rb";
			this.keyb_sim_type_normal_rb.Size = new System.Drawing.Size(58, 17);
			this.keyb_sim_type_normal_rb.TabIndex = 0;
			this.keyb_sim_type_normal_rb.TabStop = true;
			this.keyb_sim_type_normal_rb.Text = "Normal";
			this.cks_tt.SetToolTip(this.keyb_sim_type_normal_rb, "Normal means that all keys specified are\r\npressed then all keys are released.");
			// 
			// keyb_sim_type_onerest_rb
			// 
			this.keyb_sim_type_onerest_rb.AutoSize = true;
			this.keyb_sim_type_onerest_rb.Location = new System.Drawing.Point(14, 51);
			this.keyb_sim_type_onerest_rb.Name = "keyb_sim_type_onerest_rb";
			this.keyb_sim_type_onerest_rb.Size = new System.Drawing.Size(68, 17);
			this.keyb_sim_type_onerest_rb.TabIndex = 1;
			this.keyb_sim_type_onerest_rb.Text = "One hold";
			this.cks_tt.SetToolTip(this.keyb_sim_type_onerest_rb, resources.GetString("keyb_sim_type_onerest_rb.ToolTip"));
			// 
			// keyb_scancode1_nud
			// 
			this.keyb_scancode1_nud.Location = new System.Drawing.Point(21, 16);
			this.keyb_scancode1_nud.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
			this.keyb_scancode1_nud.Name = "keyb_scancode1_nud";
			this.keyb_scancode1_nud.Size = new System.Drawing.Size(47, 20);
			this.keyb_scancode1_nud.TabIndex = 5;
			this.cks_tt.SetToolTip(this.keyb_scancode1_nud, resources.GetString("keyb_scancode1_nud.ToolTip"));
			// 
			// keyb_scancode2_nud
			// 
			this.keyb_scancode2_nud.Location = new System.Drawing.Point(21, 42);
			this.keyb_scancode2_nud.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
			this.keyb_scancode2_nud.Name = "keyb_scancode2_nud";
			this.keyb_scancode2_nud.Size = new System.Drawing.Size(47, 20);
			this.keyb_scancode2_nud.TabIndex = 6;
			this.cks_tt.SetToolTip(this.keyb_scancode2_nud, resources.GetString("keyb_scancode2_nud.ToolTip"));
			// 
			// keyb_scancode3_nud
			// 
			this.keyb_scancode3_nud.Location = new System.Drawing.Point(21, 68);
			this.keyb_scancode3_nud.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
			this.keyb_scancode3_nud.Name = "keyb_scancode3_nud";
			this.keyb_scancode3_nud.Size = new System.Drawing.Size(47, 20);
			this.keyb_scancode3_nud.TabIndex = 7;
			this.cks_tt.SetToolTip(this.keyb_scancode3_nud, resources.GetString("keyb_scancode3_nud.ToolTip"));
			// 
			// keyb_rep_mult_gb
			// 
			this.keyb_rep_mult_gb.Controls.Add(this.keyb_rep_mult_nud);
			this.keyb_rep_mult_gb.Location = new System.Drawing.Point(135, 29);
			this.keyb_rep_mult_gb.Name = "keyb_rep_mult_gb";
			this.keyb_rep_mult_gb.Size = new System.Drawing.Size(89, 51);
			this.keyb_rep_mult_gb.TabIndex = 3;
			this.keyb_rep_mult_gb.TabStop = false;
			this.keyb_rep_mult_gb.Text = "Scan multiple";
			// 
			// keyb_sim_type_gb
			// 
			this.keyb_sim_type_gb.Controls.Add(this.keyb_sim_type_onerest_rb);
			this.keyb_sim_type_gb.Controls.Add(this.keyb_sim_type_normal_rb);
			this.keyb_sim_type_gb.Location = new System.Drawing.Point(33, 105);
			this.keyb_sim_type_gb.Name = "keyb_sim_type_gb";
			this.keyb_sim_type_gb.Size = new System.Drawing.Size(89, 76);
			this.keyb_sim_type_gb.TabIndex = 4;
			this.keyb_sim_type_gb.TabStop = false;
			this.keyb_sim_type_gb.Text = "Simulation type";
			// 
			// keyb_scancodes_gb
			// 
			this.keyb_scancodes_gb.Controls.Add(this.keyb_scancode3_nud);
			this.keyb_scancodes_gb.Controls.Add(this.keyb_scancode2_nud);
			this.keyb_scancodes_gb.Controls.Add(this.keyb_scancode1_nud);
			this.keyb_scancodes_gb.Location = new System.Drawing.Point(135, 105);
			this.keyb_scancodes_gb.Name = "keyb_scancodes_gb";
			this.keyb_scancodes_gb.Size = new System.Drawing.Size(89, 97);
			this.keyb_scancodes_gb.TabIndex = 8;
			this.keyb_scancodes_gb.TabStop = false;
			this.keyb_scancodes_gb.Text = "Scancodes";
			// 
			// create_and_exit_bn
			// 
			this.create_and_exit_bn.Location = new System.Drawing.Point(33, 217);
			this.create_and_exit_bn.Name = "create_and_exit_bn";
			this.create_and_exit_bn.Size = new System.Drawing.Size(196, 40);
			this.create_and_exit_bn.TabIndex = 9;
			this.create_and_exit_bn.Text = "Create and EXIT";
			this.create_and_exit_bn.Click += new System.EventHandler(this.create_and_exit_bn_Click);
			// 
			// cancel_bn
			// 
			this.cancel_bn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_bn.Location = new System.Drawing.Point(33, 268);
			this.cancel_bn.Name = "cancel_bn";
			this.cancel_bn.Size = new System.Drawing.Size(196, 40);
			this.cancel_bn.TabIndex = 10;
			this.cancel_bn.Text = "Cancel";
			// 
			// CreateKeySimulation
			// 
			this.AcceptButton = this.create_and_exit_bn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel_bn;
			this.ClientSize = new System.Drawing.Size(268, 331);
			this.Controls.Add(this.cancel_bn);
			this.Controls.Add(this.create_and_exit_bn);
			this.Controls.Add(this.keyb_scancodes_gb);
			this.Controls.Add(this.keyb_sim_type_gb);
			this.Controls.Add(this.keyb_rep_mult_gb);
			this.Controls.Add(this.keyb_id_gb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateKeySimulation";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "CreateKeySimulation";
			this.keyb_id_gb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.keyb_id_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_rep_mult_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_scancode1_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_scancode2_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keyb_scancode3_nud)).EndInit();
			this.keyb_rep_mult_gb.ResumeLayout(false);
			this.keyb_sim_type_gb.ResumeLayout(false);
			this.keyb_sim_type_gb.PerformLayout();
			this.keyb_scancodes_gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
