using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SYSTEM_DESIGN.Tests
{
    // Drives the forms as a user does: clicks a button and answers the dialogs it opens.
    static class Ui
    {
        // Runs action; each message box that opens meanwhile is answered with the next of answers
        // (OK once they run out), and a file dialog by typing the next answer, a path, as the file
        // name and clicking Open. Returns the caption and text of each message box, in order.
        public static List<(string Caption, string Text)> Answer(Action action, params object[] answers)
        {
            var texts = new List<(string, string)>();
            var answered = new HashSet<Form>();
            var next = new Queue<object>(answers);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        bool fileDialog = box.GetType().Name == "DialogForm";
                        if ((text == null && !fileDialog) || !box.Visible || !answered.Add(box)) continue;
                        if (fileDialog)
                        {
                            box.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)next.Dequeue();
                            box.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                            continue;
                        }
                        texts.Add((box.Text, (string)text.GetValue(box)));
                        box.DialogResult = next.Count > 0 ? (DialogResult)next.Dequeue() : DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static List<(string Caption, string Text)> Click(Form form, string button, params object[] answers)
        {
            return Answer(() => Find<Button>(form, button).PerformClick(), answers);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }
    }
}
