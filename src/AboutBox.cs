/*
 * Shows a fixed-size dialog with the program name, a logo and the running assembly's version. The
 * constructor fills in the version label, which the layout code leaves empty, and OK or the Enter
 * key closes the dialog.
 */
namespace PrisaTia
{
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// Help -> About: the program's name, its assembly version and the Mivonor logo.
	/// </summary>
	public class AboutBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox logo_pb;
		private System.Windows.Forms.Label name_lb;
		private System.Windows.Forms.Label version_lb;
		private System.Windows.Forms.Button ok_bn;

		public AboutBox()
		{
			InitializeComponent();
			version_lb.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}

		private void ok_bn_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.logo_pb = new System.Windows.Forms.PictureBox();
			this.name_lb = new System.Windows.Forms.Label();
			this.version_lb = new System.Windows.Forms.Label();
			this.ok_bn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.logo_pb)).BeginInit();
			this.SuspendLayout();
			// 
			// logo_pb
			// 
			this.logo_pb.Image = PrisaTia.Properties.Resources.MIVONOR_LOGO;
			this.logo_pb.Location = new System.Drawing.Point(12, 12);
			this.logo_pb.Name = "logo_pb";
			this.logo_pb.Size = new System.Drawing.Size(96, 96);
			this.logo_pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.logo_pb.TabStop = false;
			// 
			// name_lb
			// 
			this.name_lb.AutoSize = true;
			this.name_lb.Location = new System.Drawing.Point(124, 30);
			this.name_lb.Name = "name_lb";
			this.name_lb.Text = "PrisaTia";
			// 
			// version_lb
			// 
			this.version_lb.AutoSize = true;
			this.version_lb.Location = new System.Drawing.Point(124, 56);
			this.version_lb.Name = "version_lb";
			// 
			// ok_bn
			// 
			this.ok_bn.Location = new System.Drawing.Point(196, 114);
			this.ok_bn.Name = "ok_bn";
			this.ok_bn.Size = new System.Drawing.Size(66, 26);
			this.ok_bn.TabIndex = 0;
			this.ok_bn.Text = "OK";
			this.ok_bn.UseVisualStyleBackColor = true;
			this.ok_bn.Click += new System.EventHandler(this.ok_bn_Click);
			// 
			// AboutBox
			// 
			this.AcceptButton = this.ok_bn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(274, 152);
			this.Controls.Add(this.ok_bn);
			this.Controls.Add(this.version_lb);
			this.Controls.Add(this.name_lb);
			this.Controls.Add(this.logo_pb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About PrisaTia";
			((System.ComponentModel.ISupportInitialize)(this.logo_pb)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
