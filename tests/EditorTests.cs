/*
 * Opens the product editors and dialogs as real forms and checks what they do. Each window must
 * show, and the generic list editor must copy, paste and rename locations in the product. A
 * keyboard simulation must be stored only when confirmed, the level lamp must blink through the
 * window's message loop, and Help, About must open and close the about box. Products are built
 * from an identity alone, with no device.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PrisaTia.MivonorProducts;
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation;
using Xunit;

namespace PrisaTia.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Every product here gets version 325; only the model varies.
        /// </summary>
        static Product Create(ProductIdentity.MODEL model)
        {
            return Product.CreateProduct(new ProductIdentity { Model = model, Version = "325" });
        }

        static void ShowAndClose(Form form)
        {
            using (form)
            {
                form.Show();
                // DoEvents lets the pending show messages run before Visible is checked, and the
                // form's type name labels any failure.
                Application.DoEvents();
                Assert.True(form.Visible, form.GetType().Name);
                form.Close();
            }
        }

        [Fact]
        public void EveryWindowOpens()
        {
            // Each of the twelve listed models must open its editor, followed by the settings
            // window and three dialogs.
            foreach (ProductIdentity.MODEL model in new[] {
                ProductIdentity.MODEL.PROG_III, ProductIdentity.MODEL.PROG_III_MODULE, ProductIdentity.MODEL.PROGRESS_MODULE,
                ProductIdentity.MODEL.CONTROL_PROG, ProductIdentity.MODEL.IR5SP, ProductIdentity.MODEL.IR9SP,
                ProductIdentity.MODEL.IR17SP, ProductIdentity.MODEL.CONTROL_10, ProductIdentity.MODEL.CONTROL_18,
                ProductIdentity.MODEL.C10TV, ProductIdentity.MODEL.ACCESS_MEDI, ProductIdentity.MODEL.ACCESS_MAXI })
            {
                ShowAndClose(Create(model).Visual());
            }
            ShowAndClose(Create(ProductIdentity.MODEL.CONTROL_PROG).SettingsVisual());
            ShowAndClose(new SelectNewProduct());
            ShowAndClose(new QueryName("name"));
            ShowAndClose(new CreateKeySimulation());
        }

        [Fact]
        public void DefaultEditorCopiesPastesAndRenamesLocations()
        {
            // This model's editor is the list-based one, since locations_lb is found in it.
            Product product = Create(ProductIdentity.MODEL.ACCESS_MAXI);
            ProductMemoryLocations locations = product.ProductMemory.ProductMemoryLocations;
            locations[2].Data = MainWindowTests.Data(2);
            using (Form visual = product.Visual())
            {
                visual.Show();
                Assert.Equal("AccessMaxi", visual.Text);
                ListBox list = Ui.Find<ListBox>(visual, "locations_lb");
                Assert.Equal((int)locations.Size, list.Items.Count);
                ToolStripMenuItem edit = (ToolStripMenuItem)Ui.Item(visual.MainMenuStrip.Items, "Edit");

                list.SelectedIndex = 2;
                Ui.Item(edit.DropDownItems, "Copy").PerformClick();
                // The copy from location 2 goes to location 5, which is then renamed through the
                // QueryName dialog.
                list.SelectedIndex = 5;
                Ui.Item(edit.DropDownItems, "Paste").PerformClick();
                Ui.Answer<QueryName>(() => Ui.Item(edit.DropDownItems, "Rename").PerformClick(), query =>
                {
                    Ui.Find<TextBox>(query, "answer_tb").Text = "Door";
                    Ui.Find<Button>(query, "ok_bn").PerformClick();
                });

                Assert.Equal(MainWindowTests.Data(2), locations[5].Data);
                Assert.Equal("Door", locations[5].Name);
                Assert.Equal("5: Door", list.Items[5]);
                // Two locations are filled: the original 2 and its copy in 5.
                Assert.Equal(2u, product.ProductMemory.FilledLocations);
                visual.Close();
            }
        }

        [Fact]
        public void KeyboardSimulationIsStoredOnOkAndNotOnCancel()
        {
            Product product = Create(ProductIdentity.MODEL.CONTROL_10);
            using (Form visual = product.Visual())
            {
                visual.Show();
                ToolStripItem add = Ui.Item(Ui.Find<Button>(visual, "key1_bn").ContextMenuStrip.Items, "Add keyboard simulation");

                // Cancel must leave the current location without data.
                Ui.Answer<CreateKeySimulation>(add.PerformClick, dialog => Ui.Find<Button>(dialog, "cancel_bn").PerformClick());
                Assert.False(product.CurrentMemoryLocation.IsOk);

                // Create and exit must store the simulation, and the level label then shows it.
                Ui.Answer<CreateKeySimulation>(add.PerformClick, dialog => Ui.Find<Button>(dialog, "create_and_exit_bn").PerformClick());
                Assert.True(((ProductStandardMemoryLocation)product.CurrentMemoryLocation).KeyboardSimulation);
                Assert.Equal("Keyb simul", Ui.Find<Label>(visual, "data_level").Text);
                visual.Close();
            }
        }

        [Fact]
        public void LevelLedBlinksOnTheWindowThread()
        {
            using (Form visual = Create(ProductIdentity.MODEL.CONTROL_10).Visual())
            {
                visual.Show();
                Application.DoEvents();
                PictureBox led = Ui.Find<PictureBox>(visual, "level2_led");
                Image lit = led.Image;
                // The timer's SynchronizingObject queues each blink tick on the window thread, so
                // the image must not change while no messages are pumped, even after 700 ms.
                Thread.Sleep(700);
                Assert.Same(lit, led.Image);
                // Pumping messages every 10 ms, for at most about a second, lets a queued tick run
                // and switch the image.
                for (int i = 0; i < 100 && led.Image == lit; i++)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                }
                Assert.NotSame(lit, led.Image);
                visual.Close();
            }
        }

        [Fact]
        public void HelpAboutOpensTheAboutBox()
        {
            using (ControlTool window = new ControlTool())
            {
                window.Show();
                ToolStripMenuItem help = (ToolStripMenuItem)Ui.Item(window.MainMenuStrip.Items, "Help");
                Ui.Item(help.DropDownItems, "About").PerformClick();
                // The click returns with the box still open, so it is found in
                // Application.OpenForms, and exactly one must exist.
                AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();
                Assert.Equal("About PrisaTia", about.Text);
                Ui.Find<Button>(about, "ok_bn").PerformClick();
                // OK closes the box, and the main window stays open.
                Assert.Empty(Application.OpenForms.OfType<AboutBox>());
                Assert.True(window.Visible);
                window.Close();
            }
        }
    }
}
