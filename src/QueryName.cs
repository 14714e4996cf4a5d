/*
 * A small modal dialog asks for a name, starting from an optional old value. ShowDialog returns
 * the typed text when OK is pressed and null when the dialog is cancelled.
 */
namespace PrisaTia
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class QueryName : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox query_tb;
		private System.Windows.Forms.TextBox answer_tb;
		private System.Windows.Forms.Button ok_bn;
		private System.Windows.Forms.Button cancel_bn;

		public QueryName(string old_value)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// A null old value leaves the box empty.
			if (old_value != null)
				answer_tb.Text = old_value;
		}

		private void ok_bn_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// An empty box on OK returns an empty string, not null, so callers can tell an empty name
		/// apart from a cancel.
		/// </summary>
		public new string ShowDialog()
		{
			if (base.ShowDialog() == DialogResult.OK)
			{
				string name = answer_tb.Text;
				return name;
			}
			return null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{ 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryName));
			this.query_tb = new System.Windows.Forms.GroupBox();
			this.answer_tb = new System.Windows.Forms.TextBox();
			this.ok_bn = new System.Windows.Forms.Button();
			this.cancel_bn = new System.Windows.Forms.Button();
			this.query_tb.SuspendLayout();
			this.SuspendLayout();
			// 
			// query_tb
			// 
			this.query_tb.Controls.Add(this.answer_tb);
			this.query_tb.Location = new System.Drawing.Point(18, 19);
			this.query_tb.Name = "query_tb";
			this.query_tb.Size = new System.Drawing.Size(145, 55);
			this.query_tb.TabIndex = 0;
			this.query_tb.TabStop = false;
			this.query_tb.Text = "Enter new name";
			// 
			// answer_tb
			// 
			this.answer_tb.Location = new System.Drawing.Point(15, 24);
			this.answer_tb.Name = "answer_tb";
			this.answer_tb.Size = new System.Drawing.Size(116, 20);
			this.answer_tb.TabIndex = 0;
			// 
			// ok_bn
			// 
			this.ok_bn.Location = new System.Drawing.Point(97, 93);
			this.ok_bn.Name = "ok_bn";
			this.ok_bn.Size = new System.Drawing.Size(66, 35);
			this.ok_bn.TabIndex = 1;
			this.ok_bn.Text = "OK";
			this.ok_bn.UseVisualStyleBackColor = true;
			this.ok_bn.Click += new System.EventHandler(this.ok_bn_Click);
			// 
			// cancel_bn
			// 
			this.cancel_bn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_bn.Location = new System.Drawing.Point(18, 93);
			this.cancel_bn.Name = "cancel_bn";
			this.cancel_bn.Size = new System.Drawing.Size(66, 35);
			this.cancel_bn.TabIndex = 2;
			this.cancel_bn.Text = "Cancel";
			this.cancel_bn.UseVisualStyleBackColor = true;
			// 
			// QueryName
			// 
			this.AcceptButton = this.ok_bn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel_bn;
			this.ClientSize = new System.Drawing.Size(184, 146);
			this.ControlBox = false;
			this.Controls.Add(this.cancel_bn);
			this.Controls.Add(this.ok_bn);
			this.Controls.Add(this.query_tb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QueryName";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "QueryName";
			this.query_tb.ResumeLayout(false);
			this.query_tb.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
