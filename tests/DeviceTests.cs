using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PrisaTia.MivonorProducts;
using PrisaTia.MivonorProducts.MivonorProductComm;
using PrisaTia.MivonorProducts.MivonorProductConvert;
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using Xunit;

namespace PrisaTia.Tests
{
    /// <summary>
    /// Runs stubs/device.py on a port in the current directory, which is where the program opens
    /// its port names, until disposed.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        private readonly Process process;
        public readonly string Port;

        public StandIn(string port, string model, string version, bool echo = false)
        {
            Port = port;
            File.Delete(port);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary's folder until stubs/device.py is found. Trimming the
            // trailing '/' makes each GetDirectoryName step go up one level.
            while (!File.Exists(Path.Combine(dir, "stubs", "device.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            string args = "\"" + Path.Combine(dir, "stubs", "device.py") + "\" " + port + " " + model + " " + version + (echo ? " --echo" : "");
            process = Process.Start(new ProcessStartInfo("python3", args) { UseShellExecute = false });
            // Polls every 50 ms and fails after 200 tries, about 10 seconds.
            for (int i = 0; !File.Exists(port); i++)
            {
                Assert.True(i < 200, "stand-in did not start");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Stops the stand-in where it is, so it neither reads nor answers any more.
        /// </summary>
        public void Stall()
        {
            // Sends SIGSTOP through the kill command, so the process stays alive but does nothing.
            Process.Start("kill", "-STOP " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            // Kill also ends a process frozen by Stall. The port file is deleted only after the
            // process has exited.
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }

    public class DeviceTests
    {
        [Fact]
        public void MainWindowOpensLoadsAndClosesTheDevice()
        {
            using (StandIn device = new StandIn("COM41", "00", "325"))
            using (ControlTool window = new ControlTool())
            {
                window.Show();
                Ui.Find<ComboBox>(window, "serial_list_cb").Text = "COM41";
                Button open = Ui.Find<Button>(window, "serial_open_bn");
                open.PerformClick();
                Assert.Equal("Connected device: PROG_III  Version: 3.25", Ui.Find<GroupBox>(window, "device_comm_gb").Text);

                // Loading must tick settings_cb and enable both save buttons.
                Ui.Find<Button>(window, "load_device_bn").PerformClick();
                Assert.Equal("Loaded device: PROG_III  Version: 3.25", Ui.Find<GroupBox>(window, "product_gb").Text);
                Assert.Equal(CheckState.Checked, Ui.Find<CheckBox>(window, "settings_cb").CheckState);
                Assert.True(Ui.Find<Button>(window, "save_device_bn").Enabled);
                Assert.True(Ui.Find<Button>(window, "save_to_progress_bn").Enabled);

                // A failed second read leaves nothing loaded and so nothing to offer for saving.
                device.Stall();
                Assert.True(Ui.Dismiss(Ui.Find<Button>(window, "load_device_bn").PerformClick, DialogResult.OK));
                Assert.Equal("Loaded device:", Ui.Find<GroupBox>(window, "product_gb").Text);
                Assert.False(Ui.Dismiss(Ui.Find<Button>(window, "clear_bn").PerformClick, DialogResult.No));

                // The open button toggles. A second click closes the port and resets the group box
                // title and the save button.
                open.PerformClick();
                Assert.Equal("Connected Device", Ui.Find<GroupBox>(window, "device_comm_gb").Text);
                Assert.False(Ui.Find<Button>(window, "save_device_bn").Enabled);
            }
        }

        [Fact]
        public void WrongPortLeavesOpenOffered()
        {
            using (ControlTool window = new ControlTool())
            {
                window.Show();
                Ui.Find<ComboBox>(window, "serial_list_cb").Text = "COM49";
                Ui.Find<Button>(window, "serial_open_bn").PerformClick();
                Assert.Equal("Connected Device", Ui.Find<GroupBox>(window, "device_comm_gb").Text);
                Assert.Equal("Open", Ui.Find<Button>(window, "serial_open_bn").Text);
                Assert.False(Ui.Find<Button>(window, "load_device_bn").Enabled);
                window.Close();
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SavedLocationsAndSettingsLoadBack(bool echo)
        {
            using (new StandIn("COM42", "0d", "210", echo))
            {
                DeviceComm comm = new DeviceComm();
                Assert.Equal(ProductIdentity.MODEL.CONTROL_PROG, comm.Open("COM42").Model);
                Product product = Product.CreateFromDevice(comm);
                Assert.IsType<ControlProgProduct>(product);
                product.ProductMemory.ProductMemoryLocations[3].Data = MainWindowTests.Data(3);
                product.ProductSettings.Volume = "07";

                product.SaveToDevice(comm);
                Product loaded = Product.CreateFromDevice(comm);
                comm.Close();

                Assert.Equal(MainWindowTests.Data(3), loaded.ProductMemory.ProductMemoryLocations[3].Data);
                // Location 4 was never written, and it reads back as 202 f digits, which is 101
                // bytes of 0xFF.
                Assert.Equal(new string('f', 202), loaded.ProductMemory.ProductMemoryLocations[4].Data.ToLower());
                Assert.Equal("07", loaded.ProductSettings.Volume);
                Assert.Equal(product.ProductSettings.Settings, loaded.ProductSettings.Settings);
            }
        }

        [Fact]
        public void SavingAnotherModelConvertsItFirst()
        {
            using (new StandIn("COM43", "0d", "210"))
            {
                Product prog = MainWindowTests.ProgIII();
                prog.ProductMemory.ProductMemoryLocations[20].Data = MainWindowTests.Data(20);
                DeviceComm comm = new DeviceComm();
                ProductIdentity pi = comm.Open("COM43");

                // Convert makes a product for the identity the device reported, and only that
                // converted product is saved.
                ProductConvert.Convert(prog, pi).SaveToDevice(comm);
                Product loaded = Product.CreateFromDevice(comm);
                comm.Close();

                Assert.Equal(ProductIdentity.MODEL.CONTROL_PROG, loaded.ProductIdentity.Model);
                Assert.Equal(MainWindowTests.Data(20), loaded.ProductMemory.ProductMemoryLocations[20].Data);
                Assert.Equal(prog.ProductSettings.Volume, loaded.ProductSettings.Volume);
                // The model setting now holds the device's code 0d, while location 20 and the
                // volume have come across from the other model.
                Assert.Equal("0d", loaded.ProductSettings.Model.ToLower());
            }
        }

        [Fact]
        public void MediZwaveBlockIsSavedAndLoaded()
        {
            using (new StandIn("COM44", "20", "100", true))
            {
                DeviceComm comm = new DeviceComm();
                comm.Open("COM44");
                Product product = Product.CreateFromDevice(comm);
                BaseMediMemory memory = (BaseMediMemory)product.ProductMemory;
                // Only the first byte of the block changes, to 0x12; every other character is
                // kept.
                memory.ZwaveMemory = "12" + memory.ZwaveMemory.Substring(2);

                product.SaveToDevice(comm);
                Product loaded = Product.CreateFromDevice(comm);
                comm.Close();

                Assert.Equal(memory.ZwaveMemory, ((BaseMediMemory)loaded.ProductMemory).ZwaveMemory);
                Assert.StartsWith("12ff", memory.ZwaveMemory.ToLower());
            }
        }

        [Fact]
        public void IntelHexRowsAlignAndABadChecksumIsRefused()
        {
            // Twenty bytes, written as 40 hex digits, starting at address 0x0A.
            string hex = DeviceComm.CreateIntelHex(MainWindowTests.Data(0).Substring(0, 40), 0x0A);

            // The first record holds 6 bytes, 0x0A to 0x0F, so the next record starts on the
            // 16-byte boundary 0x10 and holds the remaining 14.
            Assert.StartsWith(":06000a00", hex);
            Assert.Contains(":0e001000", hex);
            Assert.EndsWith(":00000001FF\r\n", hex);
            Assert.Equal(MainWindowTests.Data(0).Substring(0, 40), DeviceComm.ExtractIntelHex(hex));
            // Changing the record type without fixing the checksum must make parsing throw. In the
            // next check, the cut keeps ':', the 8 header digits and the 28 data digits of the
            // second record but drops its 2 checksum digits, so only the first 6 bytes come back.
            Assert.Throws<CommunicationException>(() => DeviceComm.ExtractIntelHex(hex.Replace(":06000a00", ":06000a01")));
            // A last record cut short by a read timeout is skipped.
            Assert.Equal(MainWindowTests.Data(0).Substring(0, 12), DeviceComm.ExtractIntelHex(hex.Substring(0, hex.IndexOf(":0e0010") + 37)));
        }

        [Fact]
        public void UploadTheDeviceRefusesOrStallsOnRaisesACommunicationError()
        {
            using (new StandIn("COM45", "0d", "210"))
            {
                DeviceComm comm = new DeviceComm();
                comm.Open("COM45");
                Assert.Throws<CommunicationException>(() => comm.Upload(":0100000000FE\r\n:00000001FF\r\n"));
                comm.Close();
            }
            using (StandIn device = new StandIn("COM46", "0d", "210", true))
            {
                DeviceComm comm = new DeviceComm();
                comm.Open("COM46");
                device.Stall();
                Assert.Throws<CommunicationException>(() => comm.Upload(DeviceComm.CreateIntelHex(MainWindowTests.Data(0), 0)));
                comm.Close();
            }
        }
    }
}
