/*
 * Main window of a WinForms tool that moves a product's data between a serial-connected device,
 * PrisaTia XML files, progress XML files and a visual editor. One shared product field holds what
 * is loaded. Each load, clear or edit handler replaces it and then calls loadedDeviceCheck, which
 * rebuilds the labels, the memory and settings indicators and the button states from it. The
 * DeviceComm connection is opened and closed through open, and the device load button is enabled
 * only after open finds the connection open. The loaded_not_saved flag decides whether clearing or
 * closing offers to save first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using PrisaTia.MivonorProducts;
using PrisaTia.MivonorProducts.MivonorProductConvert;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using PrisaTia.MivonorProducts.MivonorProductComm;
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia
{
    public class ControlTool : Form
    {
        /// <summary>
        /// Set after a device read, cleared after any save or clear and when a load leaves nothing
        /// loaded; when set, clearing or closing asks whether to save first.
        /// </summary>
        private bool loaded_not_saved = false;
        /// <summary>
        /// The single connection shared by port search, open/close, device load and device save.
        /// </summary>
        private DeviceComm comm = new DeviceComm();

        /// <summary>
        /// Null means nothing is loaded; loadedDeviceCheck also treats a product whose model is
        /// UNDEFINED_PRODUCT as nothing loaded.
        /// </summary>
        private Product product = null;

        private System.ComponentModel.IContainer components = null;
        private Button serial_search_bn;
        private ComboBox serial_list_cb;
        private Button load_xml_bn;
        private Button save_xml_bn;
        private Button serial_open_bn;
        private Button save_device_bn;
        private GroupBox device_comm_gb;
        public ProgressBar serial_search_pb;
        public ProgressBar transfer_pb;
        private Button load_device_bn;
        private CheckBox settings_cb;
        private GroupBox product_gb;
        private GroupBox transfer_gb;
        private GroupBox settings_gb;
        private GroupBox memory_gb;
        private ProgressBar memory_pb;
        private MenuStrip main_menu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Button save_to_progress_bn;
        private Button open_visual_bn;
        private ToolTip gct_tk;
        private Button clear_bn;

        public ControlTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new modeless AboutBox on every click.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox tmp = new AboutBox();
            tmp.Show();
        }

        /// <summary>
        /// The save offer has to come before product is nulled, because SaveToXml writes the
        /// current product. If the user cancels the save dialog, the flag is still cleared below
        /// and the data is dropped.
        /// </summary>
        private void clear_bn_Click(object sender, EventArgs e)
        {
            save_to_progress_bn.Enabled = false;
            if (loaded_not_saved &&
                DialogResult.Yes == MessageBox.Show("Do you want to save loaded data?", "Save?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
              )
            { SaveToXml(); }
            product = null;
            loaded_not_saved = false;
            loadedDeviceCheck();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the save prompt applies here too.
            this.Close();
        }

        /// <summary>
        /// e.Cancel is never set, so the form closes whatever the answer and whether or not the
        /// save dialog is cancelled.
        /// </summary>
        private void PrisaTia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (loaded_not_saved &&
                DialogResult.Yes == MessageBox.Show("Do you want to save loaded data?", "Save?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
              )
            { SaveToXml(); }
        }

        private void load_device_bn_Click(object sender, EventArgs e)
        {
            save_to_progress_bn.Enabled = false;
            this.transfer_gb.Text = "Loading from device";
            this.product_gb.Text = "Loaded device:";
            // Update repaints the captions now, before the blocking device read starts.
            this.transfer_gb.Update();
            this.product_gb.Update();
            // Cleared first so a thrown read leaves product null instead of keeping the previous
            // product, and nothing is left to be saved.
            product = null;
            loaded_not_saved = false;
            try
            {
                // CreateFromDevice reports its progress on transfer_pb. Only the two exception
                // types below are caught; any other exception leaves the handler with product
                // still null.
                product = Product.CreateFromDevice(this.comm, transfer_pb);
            }
            catch (CommunicationException x)
            {
                MessageBox.Show("Communication error: " + x.Message);
            }
            catch (ProductNotSupportedException x)
            {
                MessageBox.Show("Product not supported: " + x.Message);
            }
            // A product that comes back with model UNDEFINED_PRODUCT is not marked unsaved, and
            // loadedDeviceCheck shows it as nothing loaded.
            if (product != null && product.ProductIdentity.Model != ProductIdentity.MODEL.UNDEFINED_PRODUCT)
            {
                loaded_not_saved = true;
            }
            loadedDeviceCheck();
        }

        /// <summary>
        /// Rebuilds the product group box, the memory bar, the settings check box and the save
        /// buttons from product. Every handler that can change product calls it afterwards.
        /// </summary>
        private void loadedDeviceCheck()
        {
            if (product != null && product.ProductIdentity.Model != ProductIdentity.MODEL.UNDEFINED_PRODUCT)
            {
                transfer_pb.Value = 0;
                transfer_pb.Update();

                // The minor version is shown as two uppercase hex digits. For example, major 2 and
                // minor 10 give "2.0A".
                this.product_gb.Text = "Loaded device: " +
                                    product.ProductIdentity.Name +
                                    "  Version: " +
                                    product.ProductIdentity.MajorVersion + "." +
                                    Convert.ToString(product.ProductIdentity.MinorVersion, 16).ToUpper().PadLeft(2, '0');
                this.transfer_gb.Text = "Device ready";

                this.save_xml_bn.Enabled = true;
                // Writing to the device is offered only while a connection is open, because
                // load_device_bn is enabled only by open.
                if (this.load_device_bn.Enabled) { this.save_device_bn.Enabled = true; }
                // Export to progress files is offered only for the PROG III model; every handler
                // that may change product disables it first.
                if (product.ProductIdentity.Model == ProductIdentity.MODEL.PROG_III) { this.save_to_progress_bn.Enabled = true; }

                this.product_gb.Text = "Loaded device: " +
                                    product.ProductIdentity.Name +
                                    "  Version: " +
                                    product.ProductIdentity.MajorVersion + "." +
                                    Convert.ToString(product.ProductIdentity.MinorVersion, 16).ToUpper().PadLeft(2, '0');

                // The bar's scale is the size of the location table, and its fill is the number of
                // filled locations. For example, 200 locations with 50 filled shows a quarter.
                // Value must not exceed Maximum, or ProgressBar throws
                // ArgumentOutOfRangeException.
                memory_pb.Maximum = (int)product.ProductMemory.ProductMemoryLocations.Size;
                memory_pb.Value = (int)product.ProductMemory.FilledLocations;
                memory_pb.Update();

                // The check box is disabled in the designer, so it only displays state. It is
                // checked only when settings exist and report AllOk.
                if (product.ProductSettings != null && product.ProductSettings.AllOk)
                {
                    settings_cb.CheckState = CheckState.Checked;
                }
                else
                {
                    settings_cb.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                this.product_gb.Text = "Loaded device:";
                memory_pb.Value = 0;
                settings_cb.CheckState = CheckState.Unchecked;

                // Without a product neither save can run. The load buttons are left as they are.
                this.save_xml_bn.Enabled = false;
                this.save_device_bn.Enabled = false;
            }
        }

        private void load_xml_bn_Click(object sender, EventArgs e)
        {
            save_to_progress_bn.Enabled = false;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.CheckFileExists = true;
            openFileDialog1.AddExtension = true;
            openFileDialog1.SupportMultiDottedExtensions = true;
            // The filter uses a two-dot extension, which is why SupportMultiDottedExtensions is
            // set.
            openFileDialog1.Filter = "PrisaTia(*.prisatia.xml)|*.prisatia.xml";
            openFileDialog1.Multiselect = false;

            // On cancel, product is unchanged, but loadedDeviceCheck still runs below.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A successful load leaves loaded_not_saved as it was, so a flag set by an
                    // earlier device read still triggers the save prompt for the file's product.
                    product = Product.CreateFromXml(openFileDialog1.FileName);
                }
                catch (ProductNotSupportedException x)
                {
                    MessageBox.Show("Product not supported: " + x.Message);
                    product = null;
                    loaded_not_saved = false;
                }
                catch (NullReferenceException)
                {
                    // For this exception and XmlException the assignment never completed, so
                    // product keeps its previous value.
                    MessageBox.Show("Null reference, please check xmlfile: ");
                }
                catch(XmlException x)
                {
                    MessageBox.Show("Error in file: " + x.Message);
                }

            }
            loadedDeviceCheck();
        }

        private void open_visual_bn_Click(object sender, EventArgs e)
        {
            ProductVisual visual = null;
            try
            {
                // The main window is hidden while the modal dialogs run; the finally block always
                // shows it again.
                this.Visible = false;
                // With nothing loaded, the user picks a model and an empty product of that model
                // is created. If the dialog returns null or UNDEFINED_PRODUCT, product stays null
                // and no editor opens.
                if (product == null)
                {
                    SelectNewProduct dialog = new SelectNewProduct();
                    dialog.StartPosition = FormStartPosition.Manual;
                    dialog.Location = new System.Drawing.Point(this.Left, this.Top);

                    ProductIdentity new_product_identity = dialog.ShowDialog();
                    if (new_product_identity != null &&
                        new_product_identity.Model != ProductIdentity.MODEL.UNDEFINED_PRODUCT)
                    {
                        product = Product.CreateProduct(new_product_identity);
                    }
                }
                if (product != null)
                {
                    // Visual may return null, in which case nothing is shown.
                    visual = product.Visual();
                    if (visual != null)
                    {
                        visual.StartPosition = FormStartPosition.Manual;
                        visual.Location = new System.Drawing.Point(this.Left, this.Top);
                        visual.ShowDialog();
                    }
                }
            }
            catch (ProductNotSupportedException)
            {
                MessageBox.Show("This product is not supported for visual editing.\r\n"
                                + "Clear the product to start a clean Visual editor.");
            }
            finally
            {
                // Refreshes the window because product may have been created above. A product
                // created here does not set loaded_not_saved.
                loadedDeviceCheck(); 
                this.Visible = true;
                visual = null;
            }
        }

        private void serial_search_bn_Click(object sender, EventArgs e)
        {
            serial_list_cb.Items.Clear();
            serial_list_cb.Text = "";
            List<String> list = new List<String>();
            try
            {
                // Port errors are swallowed, leaving the list empty and the combo box blank.
                list = this.comm.GetProducts(this.serial_search_pb);
            }
            catch (ArgumentException) { }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            foreach (String i in list)
            {
                serial_list_cb.Items.Add(i);
            }
            if (serial_list_cb.Items.Count > 0)
            {
                // Preselects the first port found.
                serial_list_cb.Text = serial_list_cb.Items[0].ToString();
            }
            serial_search_pb.Value = 0;
        }

        /// <summary>
        /// Builds the port name from the first run of digits in the selection. For example, "USB
        /// Serial (COM12) 3" gives "COM12", and text with no digits gives just "COM".
        /// </summary>
        private void serial_open_bn_Click(object sender, EventArgs e)
        {
            String text = serial_list_cb.Text;
            String port = "COM"; //Set default value

            //Read port number:
            for (int i = 0; i < text.Length; i++)
            {
                if (char.IsDigit(text[i]))
                {
                    while (i < text.Length && char.IsDigit(text[i]))
                    {
                        port += text[i];
                        i++;
                    }
                    break;
                }
            }
            open(port);
        }
        /// <summary>
        /// The button caption decides the action: "Open" opens the port, and any other caption
        /// closes it. Open failures are swallowed, and the result is judged only by IsOpen
        /// afterwards.
        /// </summary>
        private void open(String port)
        {

            if (serial_open_bn.Text == "Open")
            {
                try
                {
                    this.comm.Open(port);
                }
                catch (ArgumentException) { }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            else
            {
                this.comm.Close();
            }
            if (this.comm.IsOpen())
            {
                // Reads the attached device's identity only to label the connection group box,
                // using the same hex minor-version format.
                ProductIdentity pi = new ProductIdentity();
                pi.LoadFromDevice(this.comm);
                this.device_comm_gb.Text = "Connected device: " +
                                           pi.Name +
                                           "  Version: " +
                                           pi.MajorVersion + "." +
                                           Convert.ToString(pi.MinorVersion, 16).ToUpper().PadLeft(2, '0');
                this.load_device_bn.Enabled = true;
                // save_xml_bn is enabled only while a product is loaded, so device save becomes
                // available only when there is something to write.
                if (this.save_xml_bn.Enabled) { this.save_device_bn.Enabled = true; }

            // Search stays disabled until the port is closed again.
            this.serial_search_bn.Enabled = false;
            this.serial_open_bn.Text = "Close";
            }
            else
            {
                // After a close or a failed open, the device buttons are disabled and the caption
                // returns to "Open", so the next click tries to open again.
                this.device_comm_gb.Text = "Connected Device";
                this.load_device_bn.Enabled = false;
                this.save_device_bn.Enabled = false;

                this.serial_search_bn.Enabled = true;
                this.serial_open_bn.Text = "Open";
            }
        }

        private void save_xml_bn_Click(object sender, EventArgs e)
        {
            SaveToXml();
        }

        /// <summary>
        /// Relies on product being non-null; this method has no null check of its own.
        /// </summary>
        private void SaveToXml()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.CheckFileExists = false;
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.SupportMultiDottedExtensions = true;
            saveFileDialog1.Filter = "PrisaTia(*.prisatia.xml)|*.prisatia.xml";
            saveFileDialog1.OverwritePrompt = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    product.SaveToXml(saveFileDialog1.FileName);
                }
                catch (ProductNotSupportedException x)
                {
                    MessageBox.Show("Product not supported: " + x.Message);
                }
                // The flag is cleared even after a ProductNotSupportedException, but not when the
                // dialog is cancelled.
                loaded_not_saved = false;
            }
        }

        private void save_to_progress_bn_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.CheckFileExists = false;
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.SupportMultiDottedExtensions = true;
            saveFileDialog1.Filter = "Progress(*.xml)|*.xml";
            // No overwrite prompt for progress files, unlike the PrisaTia file save.
            saveFileDialog1.OverwritePrompt = false;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Unlike SaveToXml, a failed export returns before the unsaved flag is
                    // cleared.
                    SaveToProgress.Save(product, saveFileDialog1.FileName);
                }
                catch (ProductNotSupportedException x)
                {
                    MessageBox.Show("Product not supported: " + x.Message);
                    return;
                }
                loaded_not_saved = false;
            }
        }

        private void save_device_bn_Click(object sender, EventArgs e)
        {
            this.transfer_gb.Text = "Saving to device";
            this.transfer_gb.Update();

            // Reads the connected device's identity so that the loaded product can be converted to
            // it before writing.
            ProductIdentity pi = new ProductIdentity();
            pi.LoadFromDevice(this.comm);

            Product p_new;

            try
            {
                // A conversion or XML error aborts the save with "Save failed", and nothing is
                // written.
                p_new = ProductConvert.Convert(product, pi);
            }
            catch (ConversionException x)
            {
                MessageBox.Show("Error converting: " + x.Message);
                this.transfer_gb.Text = "Save failed";
                return;
            }
            catch (XmlException x)
            {
                MessageBox.Show("Error in file: " + x.Message);
                this.transfer_gb.Text = "Save failed";
                return;
            }

            try
            {
                // Only CommunicationException is caught here; any other exception leaves the
                // "Saving to device" caption in place.
                p_new.SaveToDevice(this.comm, transfer_pb);
            }
            catch (CommunicationException x)
            {
                MessageBox.Show("Communication error: " + x.Message);
                this.transfer_gb.Text = "Save failed";
                return;
            }
            // The flag is cleared only after the write has completed.
            loaded_not_saved = false;

            transfer_pb.Value = 0;
            transfer_pb.Update();
            this.transfer_gb.Text = "Device ready";
        }

        /// <summary>
        /// The components container owns the tooltip gct_tk, which was created with it, so
        /// disposing the container releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. save_xml_bn, save_device_bn, load_device_bn, save_to_progress_bn and
        /// settings_cb start disabled until a connection or a product enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlTool));
            this.serial_search_bn = new Button();
            this.serial_list_cb = new ComboBox();
            this.load_xml_bn = new Button();
            this.save_xml_bn = new Button();
            this.serial_open_bn = new Button();
            this.save_device_bn = new Button();
            this.device_comm_gb = new GroupBox();
            this.serial_search_pb = new ProgressBar();
            this.transfer_pb = new ProgressBar();
            this.load_device_bn = new Button();
            this.settings_cb = new CheckBox();
            this.product_gb = new GroupBox();
            this.clear_bn = new Button();
            this.open_visual_bn = new Button();
            this.save_to_progress_bn = new Button();
            this.settings_gb = new GroupBox();
            this.memory_gb = new GroupBox();
            this.memory_pb = new ProgressBar();
            this.transfer_gb = new GroupBox();
            this.main_menu = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.gct_tk = new ToolTip(this.components);
            this.device_comm_gb.SuspendLayout();
            this.product_gb.SuspendLayout();
            this.settings_gb.SuspendLayout();
            this.memory_gb.SuspendLayout();
            this.transfer_gb.SuspendLayout();
            this.main_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // serial_search_bn
            // 
            this.serial_search_bn.Location = new System.Drawing.Point(12, 22);
            this.serial_search_bn.Name = "serial_search_bn";
            this.serial_search_bn.Size = new System.Drawing.Size(65, 26);
            this.serial_search_bn.TabIndex = 0;
            this.serial_search_bn.Text = "Search";
            this.gct_tk.SetToolTip(this.serial_search_bn, "Search availiable communication ports for \r\nMivonor devices. Please make sure no othre \r\nprogram is using tha port you want to use.");
            this.serial_search_bn.Click += new EventHandler(this.serial_search_bn_Click);
            // 
            // serial_list_cb
            // 
            this.serial_list_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serial_list_cb.FormattingEnabled = true;
            this.serial_list_cb.Location = new System.Drawing.Point(129, 24);
            this.serial_list_cb.Name = "serial_list_cb";
            this.serial_list_cb.Size = new System.Drawing.Size(203, 23);
            this.serial_list_cb.TabIndex = 1;
            this.gct_tk.SetToolTip(this.serial_list_cb, "Select comport to open.");
            // 
            // load_xml_bn
            // 
            this.load_xml_bn.Location = new System.Drawing.Point(12, 41);
            this.load_xml_bn.Name = "load_xml_bn";
            this.load_xml_bn.Size = new System.Drawing.Size(144, 26);
            this.load_xml_bn.TabIndex = 2;
            this.load_xml_bn.Text = "Load from file";
            this.gct_tk.SetToolTip(this.load_xml_bn, "Reads all data from a file on the computer.");
            this.load_xml_bn.Click += new EventHandler(this.load_xml_bn_Click);
            // 
            // save_xml_bn
            // 
            this.save_xml_bn.Enabled = false;
            this.save_xml_bn.Location = new System.Drawing.Point(12, 72);
            this.save_xml_bn.Name = "save_xml_bn";
            this.save_xml_bn.Size = new System.Drawing.Size(144, 26);
            this.save_xml_bn.TabIndex = 3;
            this.save_xml_bn.Text = "Save to file";
            this.gct_tk.SetToolTip(this.save_xml_bn, "Saves all data to a file on the computer.");
            this.save_xml_bn.Click += new EventHandler(this.save_xml_bn_Click);
            // 
            // serial_open_bn
            // 
            this.serial_open_bn.Location = new System.Drawing.Point(384, 22);
            this.serial_open_bn.Name = "serial_open_bn";
            this.serial_open_bn.Size = new System.Drawing.Size(65, 26);
            this.serial_open_bn.TabIndex = 4;
            this.serial_open_bn.Text = "Open";
            this.gct_tk.SetToolTip(this.serial_open_bn, "Tries to open up communication to the selected \r\nport and device. \r\nIf this fails check if the port is in use by another \r\nprogram.");
            this.serial_open_bn.Click += new EventHandler(this.serial_open_bn_Click);
            // 
            // save_device_bn
            // 
            this.save_device_bn.Enabled = false;
            this.save_device_bn.Location = new System.Drawing.Point(305, 72);
            this.save_device_bn.Name = "save_device_bn";
            this.save_device_bn.Size = new System.Drawing.Size(144, 26);
            this.save_device_bn.TabIndex = 5;
            this.save_device_bn.Text = "Save to device";
            this.gct_tk.SetToolTip(this.save_device_bn, resources.GetString("save_device_bn.ToolTip"));
            this.save_device_bn.Click += new EventHandler(this.save_device_bn_Click);
            // 
            // device_comm_gb
            // 
            this.device_comm_gb.Controls.Add(this.serial_search_pb);
            this.device_comm_gb.Controls.Add(this.serial_open_bn);
            this.device_comm_gb.Controls.Add(this.serial_list_cb);
            this.device_comm_gb.Controls.Add(this.serial_search_bn);
            this.device_comm_gb.Location = new System.Drawing.Point(42, 35);
            this.device_comm_gb.Name = "device_comm_gb";
            this.device_comm_gb.Size = new System.Drawing.Size(461, 111);
            this.device_comm_gb.TabIndex = 6;
            this.device_comm_gb.TabStop = false;
            this.device_comm_gb.Text = "Connected Device:";
            // 
            // serial_search_pb
            // 
            this.serial_search_pb.Location = new System.Drawing.Point(12, 68);
            this.serial_search_pb.Maximum = 1;
            this.serial_search_pb.Name = "serial_search_pb";
            this.serial_search_pb.Size = new System.Drawing.Size(65, 26);
            this.serial_search_pb.Step = 1;
            this.serial_search_pb.Style = ProgressBarStyle.Continuous;
            this.serial_search_pb.TabIndex = 5;
            // 
            // transfer_pb
            // 
            this.transfer_pb.Location = new System.Drawing.Point(18, 19);
            this.transfer_pb.Name = "transfer_pb";
            this.transfer_pb.Size = new System.Drawing.Size(403, 30);
            this.transfer_pb.Step = 1;
            this.transfer_pb.Style = ProgressBarStyle.Continuous;
            this.transfer_pb.TabIndex = 7;
            // 
            // load_device_bn
            // 
            this.load_device_bn.Enabled = false;
            this.load_device_bn.Location = new System.Drawing.Point(305, 41);
            this.load_device_bn.Name = "load_device_bn";
            this.load_device_bn.Size = new System.Drawing.Size(144, 26);
            this.load_device_bn.TabIndex = 8;
            this.load_device_bn.Text = "Load from device";
            this.gct_tk.SetToolTip(this.load_device_bn, "Loads all data from the device connected, \r\nshown by Connected device:\r\n");
            this.load_device_bn.Click += new EventHandler(this.load_device_bn_Click);
            // 
            // settings_cb
            // 
            this.settings_cb.AutoSize = true;
            this.settings_cb.Enabled = false;
            this.settings_cb.Location = new System.Drawing.Point(34, 16);
            this.settings_cb.Name = "settings_cb";
            this.settings_cb.Size = new System.Drawing.Size(15, 14);
            this.settings_cb.TabIndex = 9;
            this.gct_tk.SetToolTip(this.settings_cb, "Shows if all settings are loaded correctly.\r\nIf this is unchecked no settings are loaded.");
            this.settings_cb.UseMnemonic = false;
            // 
            // product_gb
            // 
            this.product_gb.Controls.Add(this.clear_bn);
            this.product_gb.Controls.Add(this.open_visual_bn);
            this.product_gb.Controls.Add(this.save_to_progress_bn);
            this.product_gb.Controls.Add(this.settings_gb);
            this.product_gb.Controls.Add(this.memory_gb);
            this.product_gb.Controls.Add(this.load_device_bn);
            this.product_gb.Controls.Add(this.save_device_bn);
            this.product_gb.Controls.Add(this.save_xml_bn);
            this.product_gb.Controls.Add(this.load_xml_bn);
            this.product_gb.Controls.Add(this.transfer_gb);
            this.product_gb.Location = new System.Drawing.Point(42, 178);
            this.product_gb.Name = "product_gb";
            this.product_gb.Size = new System.Drawing.Size(461, 220);
            this.product_gb.TabIndex = 10;
            this.product_gb.TabStop = false;
            this.product_gb.Text = "Loaded device:";
            // 
            // clear_bn
            // 
            this.clear_bn.Location = new System.Drawing.Point(187, 103);
            this.clear_bn.Name = "clear_bn";
            this.clear_bn.Size = new System.Drawing.Size(86, 26);
            this.clear_bn.TabIndex = 16;
            this.clear_bn.Text = "Clear";
            this.gct_tk.SetToolTip(this.clear_bn, "Clears settings and memory.");
            this.clear_bn.Click += new EventHandler(this.clear_bn_Click);
            // 
            // open_visual_bn
            // 
            this.open_visual_bn.Location = new System.Drawing.Point(305, 103);
            this.open_visual_bn.Name = "open_visual_bn";
            this.open_visual_bn.Size = new System.Drawing.Size(144, 26);
            this.open_visual_bn.TabIndex = 15;
            this.open_visual_bn.Text = "Visual editor";
            this.gct_tk.SetToolTip(this.open_visual_bn, "Opens up a visual editor for the Loaded device:\r\n");
            this.open_visual_bn.Click += new EventHandler(this.open_visual_bn_Click);
            // 
            // save_to_progress_bn
            // 
            this.save_to_progress_bn.Enabled = false;
            this.save_to_progress_bn.Location = new System.Drawing.Point(12, 103);
            this.save_to_progress_bn.Name = "save_to_progress_bn";
            this.save_to_progress_bn.Size = new System.Drawing.Size(144, 26);
            this.save_to_progress_bn.TabIndex = 14;
            this.save_to_progress_bn.Text = "Save to progressfiles";
            this.gct_tk.SetToolTip(this.save_to_progress_bn, "Saves all data to files that can be read into \r\na progress. This is only available from the \r\nPROG device.");
            this.save_to_progress_bn.Click += new EventHandler(this.save_to_progress_bn_Click);
            // 
            // settings_gb
            // 
            this.settings_gb.Controls.Add(this.settings_cb);
            this.settings_gb.Location = new System.Drawing.Point(187, 20);
            this.settings_gb.Name = "settings_gb";
            this.settings_gb.Size = new System.Drawing.Size(86, 36);
            this.settings_gb.TabIndex = 13;
            this.settings_gb.TabStop = false;
            this.settings_gb.Text = "Settings";
            // 
            // memory_gb
            // 
            this.memory_gb.Controls.Add(this.memory_pb);
            this.memory_gb.Location = new System.Drawing.Point(187, 60);
            this.memory_gb.Name = "memory_gb";
            this.memory_gb.Size = new System.Drawing.Size(86, 36);
            this.memory_gb.TabIndex = 11;
            this.memory_gb.TabStop = false;
            this.memory_gb.Text = "Memory";
            // 
            // memory_pb
            // 
            this.memory_pb.Location = new System.Drawing.Point(7, 14);
            this.memory_pb.Name = "memory_pb";
            this.memory_pb.Size = new System.Drawing.Size(73, 16);
            this.memory_pb.Step = 1;
            this.memory_pb.Style = ProgressBarStyle.Continuous;
            this.memory_pb.TabIndex = 10;
            this.gct_tk.SetToolTip(this.memory_pb, "Shows how many memorylocations are loaded \r\nto the Loaded device.");
            // 
            // transfer_gb
            // 
            this.transfer_gb.Controls.Add(this.transfer_pb);
            this.transfer_gb.Location = new System.Drawing.Point(12, 144);
            this.transfer_gb.Name = "transfer_gb";
            this.transfer_gb.Size = new System.Drawing.Size(440, 61);
            this.transfer_gb.TabIndex = 12;
            this.transfer_gb.TabStop = false;
            this.transfer_gb.Text = "Device ready";
            // 
            // main_menu
            // 
            this.main_menu.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.main_menu.Location = new System.Drawing.Point(0, 0);
            this.main_menu.Name = "main_menu";
            this.main_menu.Size = new System.Drawing.Size(544, 24);
            this.main_menu.TabIndex = 11;
            this.main_menu.Text = "Menu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // ControlTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 424);
            this.Controls.Add(this.product_gb);
            this.Controls.Add(this.device_comm_gb);
            this.Controls.Add(this.main_menu);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.main_menu;
            this.MaximizeBox = false;
            this.Name = "ControlTool";
            this.Text = "PrisaTia";
            this.FormClosing += new FormClosingEventHandler(this.PrisaTia_FormClosing);
            this.device_comm_gb.ResumeLayout(false);
            this.product_gb.ResumeLayout(false);
            this.settings_gb.ResumeLayout(false);
            this.settings_gb.PerformLayout();
            this.memory_gb.ResumeLayout(false);
            this.transfer_gb.ResumeLayout(false);
            this.main_menu.ResumeLayout(false);
            this.main_menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
