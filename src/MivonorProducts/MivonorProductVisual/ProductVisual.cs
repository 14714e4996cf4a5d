/*
 * Lets the user pick a *.prisatia.xml file, builds a product from it, and shows that product's own
 * window just to the left of this one. The opened product and its window are kept in fields.
 * Closing this window also closes the opened one. The opened window's FormClosed handler then
 * clears the product field and restores the visibility flag, which allows another file to be
 * opened.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    class ProductVisual : Form
    {
        #region Variables

        /// <summary>
        /// Non-null while a file's window is open; OpenBackupFileVisual does nothing until this is
        /// cleared.
        /// </summary>
        private MivonorProducts.Product backup_product = null;
        private ProductVisual backup_product_visual = null;
        /// <summary>
        /// Set false on both windows once a file opens, and set back to true only by
        /// visual_FormClosed.
        /// </summary>
        private bool backup_product_visible = true;

        #endregion

        #region Properties

        public bool BackupProductVisible
        {
            get { return backup_product_visible; }
            set { backup_product_visible = value; }
        }
        /// <summary>
        /// Hooked to the opened window's FormClosed, so it resets this owner window.
        /// backup_product_visual still refers to the closed form afterwards.
        /// </summary>
        public void visual_FormClosed(object sender, FormClosedEventArgs e)
        {
            backup_product = null;
            BackupProductVisible = true;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing the opened window here raises its FormClosed, which resets this window's
            // state.
            if (backup_product != null && backup_product_visual != null)
            {
                backup_product_visual.Close();
            }
            base.OnClosing(e);
        }

        public ProductVisual BackupProductVisual
        {
            get { return backup_product_visual; }
        }


        #endregion

        #region Method

        /// <summary>
        /// The method that creats an OpenFileDialog and the open a file with the Product-class i.e: Tx1 
        /// </summary>

        protected void OpenBackupFileVisual() // Open a file on New Window with the Xmlfile
        {
            if (backup_product == null)
            {
                
                backup_product = null;
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.CheckFileExists = true;
                dialog.AddExtension = true;
                dialog.SupportMultiDottedExtensions = true;
                dialog.Filter = "PrisaTia(*.prisatia.xml)|*.prisatia.xml";
                dialog.Multiselect = false;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {

                        // The catch blocks below show a message, and three of them clear
                        // backup_product so another file can be tried.
                        backup_product = MivonorProducts.Product.CreateFromXml(dialog.FileName);
                        backup_product_visual = backup_product.Visual();
                        // The title keeps only the text after the last backslash, so
                        // "C:\data\a.prisatia.xml" becomes "a.prisatia.xml". With no backslash,
                        // LastIndexOf returns -1 and the whole name is kept.
                        backup_product_visual.Text = dialog.FileName.Substring(dialog.FileName.LastIndexOf('\\') + 1);
                        backup_product_visual.StartPosition = FormStartPosition.Manual;
                        // Shifts this window right so that the opened window, placed flush to its
                        // left at the same Top, gets no negative X. For example, with Left 100 and
                        // a width of 300, this window moves to 300 and the other window to X 0.
                        if (Left < backup_product_visual.Size.Width)
                        {
                            Left = backup_product_visual.Size.Width;
                        }
                        backup_product_visual.Location = new System.Drawing.Point(Left - backup_product_visual.Width, Top);


                        backup_product_visual.FormClosed += visual_FormClosed;
                        backup_product_visual.BackupProductVisible = false;
                        BackupProductVisible = false;
                        backup_product_visual.Show();
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        MessageBox.Show("Unable to open file");
                    }
                    catch (ProductNotSupportedException exception)
                    {
                        MessageBox.Show("Product not supported: " + exception.Message);
                        backup_product = null;
                    }
                    catch (NullReferenceException)
                    {
                        MessageBox.Show("Null reference, please check xmlfile: ");
                        backup_product = null;
                    }
                    catch (System.Xml.XmlException e)
                    {
                        MessageBox.Show("Error in file: " + e.Message);
                        backup_product = null;
                    }
                }
            }
        }
        #endregion

        #region Constructor

        public ProductVisual()
        {
        }

        /// <summary>
        /// The designer that design the window ProductVisual with Visual Studio
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductVisual));
            this.SuspendLayout();
            // 
            // ProductVisual
            // 
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductVisual";
            this.ResumeLayout(false);
        }

        #endregion
    }

}
