using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Every test drives Windows Forms on one X display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrisaTia.Tests
{
    /// <summary>
    /// Finds controls by their designer names and answers the modal dialogs a handler opens.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Item(ToolStripItemCollection items, string text)
        {
            return items.Cast<ToolStripItem>().Single(i => i.Text.Replace("&", "") == text);
        }

        /// <summary>
        /// Runs trigger; once it shows a form of type T, answer is called with that form.
        /// </summary>
        public static void Answer<T>(Action trigger, Action<T> answer) where T : Form
        {
            bool answered = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form != null)
                    {
                        timer.Stop();
                        answered = true;
                        answer(form);
                    }
                };
                timer.Start();
                trigger();
            }
            Assert.True(answered, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Runs trigger and closes with result every form that it shows; returns whether any was.
        /// </summary>
        public static bool Dismiss(Action trigger, DialogResult result)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            bool shown = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible).ToArray())
                    {
                        shown = true;
                        form.DialogResult = result;
                    }
                };
                timer.Start();
                trigger();
            }
            return shown;
        }
    }
}
