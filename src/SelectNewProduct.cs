/*
 * Shows a modal dialog with one button per product model plus Cancel, and returns the identity
 * chosen for a new, empty product. Each product button writes a model and a version string into
 * the single identity field, sets DialogResult to OK and closes the form. The hiding ShowDialog
 * then returns that identity, or null for any other result such as Cancel or closing the window.
 * InitializeComponent builds the layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia
{
    class SelectNewProduct : System.Windows.Forms.Form
    {
        #region "Private Datamembers"
        private System.Windows.Forms.Button select_prog_iii_bn;
        private System.Windows.Forms.Button select_control_prog;
        private System.Windows.Forms.Button select_control_10;
        private System.Windows.Forms.Button select_control_18;
        private System.Windows.Forms.Button select_cancel_bn;
        private System.Windows.Forms.Button select_prog_iii_module_bn;
        private System.Windows.Forms.Button select_ir_17_sp_bn;
        private System.Windows.Forms.Button select_ir_9_sp_bn;
        private System.Windows.Forms.Button select_ir_5_sp_bn;
        private System.Windows.Forms.Button select_access_maxi_bn;
        private System.Windows.Forms.Button select_access_medi_bn;
        private System.Windows.Forms.Button select_progress_module_bn;
        private System.Windows.Forms.GroupBox select_product_gb;
        private System.Windows.Forms.Button select_c10tv_bn;
        /// <summary>
        /// One instance lives for the whole form, so every call to ShowDialog on the same form
        /// returns the same object, refilled by the last button pressed.
        /// </summary>
        private ProductIdentity identity = new ProductIdentity();
        #endregion
        #region "Constructor"
        public SelectNewProduct()
        {
            InitializeComponent();
        }
        #endregion
        #region "Public Methods"
        /// <summary>
        /// Hides Form.ShowDialog with new, so it applies only when called through a
        /// SelectNewProduct reference; a call through a Form reference gets the plain DialogResult
        /// instead.
        /// </summary>
        public new ProductIdentity ShowDialog()
        {
            if (base.ShowDialog() == DialogResult.OK) return identity;
            else return null;
        }
        #endregion
        #region "Form Callback Functions"
        // ==== BUTTONS ==== //
        private void select_prog_iii_bn_Click(object sender, System.EventArgs e)
        {
            // Every product handler follows this pattern: model and version first, then
            // DialogResult OK, so ShowDialog returns the identity already filled in.
            identity.Model = ProductIdentity.MODEL.PROG_III;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_control_prog_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.CONTROL_PROG;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_control_10_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.CONTROL_10;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_control_18_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.CONTROL_18;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_cancel_bn_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves identity untouched, and ShowDialog returns null for it.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void select_prog_iii_module_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.PROG_III_MODULE;
            // The ProgIII module is the only model given version "319"; every other button sets
            // "100".
            identity.Version = "319";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_ir_17_sp_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.IR17SP;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_ir_9_sp_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.IR9SP;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_ir_5_sp_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.IR5SP;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_access_maxi_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.ACCESS_MAXI;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_access_medi_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.ACCESS_MEDI;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_progress_module_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.PROGRESS_MODULE;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void select_c10tv_bn_Click(object sender, System.EventArgs e)
        {
            identity.Model = ProductIdentity.MODEL.C10TV;
            identity.Version = "100";
            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
        #region "Init"
        /// <summary>
        /// Disposes the designer component container when disposing; the child controls are
        /// disposed by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Creates the buttons, places them inside the select_product_gb group box and wires each
        /// Click to its handler. Layout is suspended while the controls are added and resumed at
        /// the end, and the form icon is read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectNewProduct));
            this.select_prog_iii_bn = new System.Windows.Forms.Button();
            this.select_control_prog = new System.Windows.Forms.Button();
            this.select_control_10 = new System.Windows.Forms.Button();
            this.select_control_18 = new System.Windows.Forms.Button();
            this.select_cancel_bn = new System.Windows.Forms.Button();
            this.select_prog_iii_module_bn = new System.Windows.Forms.Button();
            this.select_ir_17_sp_bn = new System.Windows.Forms.Button();
            this.select_ir_9_sp_bn = new System.Windows.Forms.Button();
            this.select_ir_5_sp_bn = new System.Windows.Forms.Button();
            this.select_access_maxi_bn = new System.Windows.Forms.Button();
            this.select_access_medi_bn = new System.Windows.Forms.Button();
            this.select_progress_module_bn = new System.Windows.Forms.Button();
            this.select_product_gb = new System.Windows.Forms.GroupBox();
            this.select_c10tv_bn = new System.Windows.Forms.Button();
            this.select_product_gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // select_prog_iii_bn
            // 
            this.select_prog_iii_bn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.select_prog_iii_bn.Location = new System.Drawing.Point(14, 132);
            this.select_prog_iii_bn.Name = "select_prog_iii_bn";
            this.select_prog_iii_bn.Size = new System.Drawing.Size(100, 32);
            this.select_prog_iii_bn.TabIndex = 0;
            this.select_prog_iii_bn.Text = "ProgIII";
            this.select_prog_iii_bn.UseVisualStyleBackColor = true;
            this.select_prog_iii_bn.Click += new System.EventHandler(this.select_prog_iii_bn_Click);
            // 
            // select_control_prog
            // 
            this.select_control_prog.Location = new System.Drawing.Point(14, 18);
            this.select_control_prog.Name = "select_control_prog";
            this.select_control_prog.Size = new System.Drawing.Size(100, 32);
            this.select_control_prog.TabIndex = 1;
            this.select_control_prog.Text = "Control Prog";
            this.select_control_prog.UseVisualStyleBackColor = true;
            this.select_control_prog.Click += new System.EventHandler(this.select_control_prog_Click);
            // 
            // select_control_10
            // 
            this.select_control_10.Location = new System.Drawing.Point(14, 94);
            this.select_control_10.Name = "select_control_10";
            this.select_control_10.Size = new System.Drawing.Size(100, 32);
            this.select_control_10.TabIndex = 2;
            this.select_control_10.Text = "Control 10";
            this.select_control_10.UseVisualStyleBackColor = true;
            this.select_control_10.Click += new System.EventHandler(this.select_control_10_Click);
            // 
            // select_control_18
            // 
            this.select_control_18.Location = new System.Drawing.Point(14, 56);
            this.select_control_18.Name = "select_control_18";
            this.select_control_18.Size = new System.Drawing.Size(100, 32);
            this.select_control_18.TabIndex = 3;
            this.select_control_18.Text = "Control 18";
            this.select_control_18.UseVisualStyleBackColor = true;
            this.select_control_18.Click += new System.EventHandler(this.select_control_18_Click);
            // 
            // select_cancel_bn
            // 
            this.select_cancel_bn.Location = new System.Drawing.Point(125, 208);
            this.select_cancel_bn.Name = "select_cancel_bn";
            this.select_cancel_bn.Size = new System.Drawing.Size(100, 70);
            this.select_cancel_bn.TabIndex = 4;
            this.select_cancel_bn.Text = "Cancel";
            this.select_cancel_bn.UseVisualStyleBackColor = true;
            this.select_cancel_bn.Click += new System.EventHandler(this.select_cancel_bn_Click);
            // 
            // select_prog_iii_module_bn
            // 
            this.select_prog_iii_module_bn.Location = new System.Drawing.Point(125, 18);
            this.select_prog_iii_module_bn.Name = "select_prog_iii_module_bn";
            this.select_prog_iii_module_bn.Size = new System.Drawing.Size(100, 32);
            this.select_prog_iii_module_bn.TabIndex = 5;
            this.select_prog_iii_module_bn.Text = "ProgIII Module";
            this.select_prog_iii_module_bn.UseVisualStyleBackColor = true;
            this.select_prog_iii_module_bn.Click += new System.EventHandler(this.select_prog_iii_module_bn_Click);
            // 
            // select_ir_17_sp_bn
            // 
            this.select_ir_17_sp_bn.Location = new System.Drawing.Point(14, 170);
            this.select_ir_17_sp_bn.Name = "select_ir_17_sp_bn";
            this.select_ir_17_sp_bn.Size = new System.Drawing.Size(100, 32);
            this.select_ir_17_sp_bn.TabIndex = 6;
            this.select_ir_17_sp_bn.Text = "IR17SP";
            this.select_ir_17_sp_bn.UseVisualStyleBackColor = true;
            this.select_ir_17_sp_bn.Click += new System.EventHandler(this.select_ir_17_sp_bn_Click);
            // 
            // select_ir_9_sp_bn
            // 
            this.select_ir_9_sp_bn.Location = new System.Drawing.Point(14, 208);
            this.select_ir_9_sp_bn.Name = "select_ir_9_sp_bn";
            this.select_ir_9_sp_bn.Size = new System.Drawing.Size(100, 32);
            this.select_ir_9_sp_bn.TabIndex = 7;
            this.select_ir_9_sp_bn.Text = "IR9SP";
            this.select_ir_9_sp_bn.UseVisualStyleBackColor = true;
            this.select_ir_9_sp_bn.Click += new System.EventHandler(this.select_ir_9_sp_bn_Click);
            // 
            // select_ir_5_sp_bn
            // 
            this.select_ir_5_sp_bn.Location = new System.Drawing.Point(14, 246);
            this.select_ir_5_sp_bn.Name = "select_ir_5_sp_bn";
            this.select_ir_5_sp_bn.Size = new System.Drawing.Size(100, 32);
            this.select_ir_5_sp_bn.TabIndex = 8;
            this.select_ir_5_sp_bn.Text = "IR5SP";
            this.select_ir_5_sp_bn.UseVisualStyleBackColor = true;
            this.select_ir_5_sp_bn.Click += new System.EventHandler(this.select_ir_5_sp_bn_Click);
            // 
            // select_access_maxi_bn
            // 
            this.select_access_maxi_bn.Location = new System.Drawing.Point(125, 132);
            this.select_access_maxi_bn.Name = "select_access_maxi_bn";
            this.select_access_maxi_bn.Size = new System.Drawing.Size(100, 32);
            this.select_access_maxi_bn.TabIndex = 9;
            this.select_access_maxi_bn.Text = "Access Maxi";
            this.select_access_maxi_bn.UseVisualStyleBackColor = true;
            this.select_access_maxi_bn.Click += new System.EventHandler(this.select_access_maxi_bn_Click);
            // 
            // select_access_medi_bn
            // 
            this.select_access_medi_bn.Location = new System.Drawing.Point(125, 94);
            this.select_access_medi_bn.Name = "select_access_medi_bn";
            this.select_access_medi_bn.Size = new System.Drawing.Size(100, 32);
            this.select_access_medi_bn.TabIndex = 10;
            this.select_access_medi_bn.Text = "Access Medi";
            this.select_access_medi_bn.UseVisualStyleBackColor = true;
            this.select_access_medi_bn.Click += new System.EventHandler(this.select_access_medi_bn_Click);
            // 
            // select_progress_module_bn
            // 
            this.select_progress_module_bn.Location = new System.Drawing.Point(125, 56);
            this.select_progress_module_bn.Name = "select_progress_module_bn";
            this.select_progress_module_bn.Size = new System.Drawing.Size(100, 32);
            this.select_progress_module_bn.TabIndex = 11;
            this.select_progress_module_bn.Text = "Progress Module";
            this.select_progress_module_bn.UseVisualStyleBackColor = true;
            this.select_progress_module_bn.Click += new System.EventHandler(this.select_progress_module_bn_Click);
            // 
            // select_product_gb
            // 
            this.select_product_gb.Controls.Add(this.select_c10tv_bn);
            this.select_product_gb.Controls.Add(this.select_progress_module_bn);
            this.select_product_gb.Controls.Add(this.select_access_medi_bn);
            this.select_product_gb.Controls.Add(this.select_access_maxi_bn);
            this.select_product_gb.Controls.Add(this.select_ir_5_sp_bn);
            this.select_product_gb.Controls.Add(this.select_ir_9_sp_bn);
            this.select_product_gb.Controls.Add(this.select_ir_17_sp_bn);
            this.select_product_gb.Controls.Add(this.select_prog_iii_module_bn);
            this.select_product_gb.Controls.Add(this.select_cancel_bn);
            this.select_product_gb.Controls.Add(this.select_control_18);
            this.select_product_gb.Controls.Add(this.select_control_10);
            this.select_product_gb.Controls.Add(this.select_control_prog);
            this.select_product_gb.Controls.Add(this.select_prog_iii_bn);
            this.select_product_gb.Location = new System.Drawing.Point(31, 14);
            this.select_product_gb.Name = "select_product_gb";
            this.select_product_gb.Size = new System.Drawing.Size(238, 293);
            this.select_product_gb.TabIndex = 12;
            this.select_product_gb.TabStop = false;
            this.select_product_gb.Text = "Select product";
            // 
            // select_c10tv_bn
            // 
            this.select_c10tv_bn.Location = new System.Drawing.Point(125, 170);
            this.select_c10tv_bn.Name = "select_c10tv_bn";
            this.select_c10tv_bn.Size = new System.Drawing.Size(100, 32);
            this.select_c10tv_bn.TabIndex = 12;
            this.select_c10tv_bn.Text = "C10TV";
            this.select_c10tv_bn.UseVisualStyleBackColor = true;
            this.select_c10tv_bn.Click += new System.EventHandler(this.select_c10tv_bn_Click);
            // 
            // SelectNewProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 326);
            this.Controls.Add(this.select_product_gb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectNewProduct";
            this.Text = "Create empty product";
            this.select_product_gb.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
