using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SWCharGenLib;

namespace SWCharGen.Tests
{
    /// <summary>
    /// Drives modal dialogs as a user would. Steps are queued with On and Answer, then Run opens
    /// the dialog: a Windows Forms timer, which ticks inside the dialog's message loop, runs each
    /// step in turn on the newest visible open form it fits. A step may open a nested dialog; a
    /// fresh timer then serves the steps queued after it.
    /// </summary>
    public static class Ui
    {
        private static readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> steps = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private static Timer timer;
        private static DateTime deadline;
        private static Exception error;

        /// <summary>
        /// The caption of the last message box answered.
        /// </summary>
        public static string LastMessage;

        /// <summary>
        /// Queues a step on the newest visible form of type T.
        /// </summary>
        public static void On<T>(Action<T> step) where T : Form
        {
            steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(ff => ff is T, ff => step((T)ff)));
        }

        /// <summary>
        /// Queues the answer to a message box: it is closed with result, and its caption is kept in
        /// LastMessage. Under Mono a message box is a form of the internal type MessageBoxForm.
        /// </summary>
        public static void Answer(DialogResult result)
        {
            steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(ff => ff.GetType().Name == "MessageBoxForm",
                ff => { LastMessage = ff.Text; ff.DialogResult = result; }));
        }

        /// <summary>
        /// Queues the answer to a file chooser: path is typed as the file name and Save or Open is
        /// clicked. Under Mono a file chooser is a form of the internal type DialogForm.
        /// </summary>
        public static void File(string path)
        {
            steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(ff => ff.GetType().Name == "DialogForm", ff =>
            {
                ff.Controls.OfType<ComboBox>().First(cc => cc.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ff.Controls.OfType<Button>().First(bb => bb.Text == "Save" || bb.Text == "Open").PerformClick();
            }));
        }

        /// <summary>
        /// Runs open, which shows a dialog, while the queued steps drive it, and returns its result.
        /// Throws what a step threw, or when a step found no form to run on.
        /// </summary>
        public static T Run<T>(Func<T> open)
        {
            error = null;
            LastMessage = null;
            Restart();
            T result = open();
            timer.Stop();
            Exception failed = error ?? (steps.Count > 0 ? new InvalidOperationException(steps.Count + " step(s) left") : null);
            steps.Clear();
            if (failed != null)
                throw new InvalidOperationException("A dialog step failed", failed);
            return result;
        }

        /// <summary>
        /// The field called name of owner, such as a form's private control.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            FieldInfo field;
            // A private field of a base class is found only on that class.
            while ((field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) == null)
                type = type.BaseType;
            return (T)field.GetValue(owner);
        }

        /// <summary>
        /// Clicks the control field called name of owner.
        /// </summary>
        public static void Click(object owner, string name)
        {
            Click(Field<Control>(owner, name));
        }

        /// <summary>
        /// Clicks a button, or raises the Click of any other control.
        /// </summary>
        public static void Click(Control c)
        {
            if (c is IButtonControl)
                ((IButtonControl)c).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Selects the item of cmb shown as text.
        /// </summary>
        public static void Pick(ComboBox cmb, string text)
        {
            int index = cmb.FindStringExact(text);
            if (index < 0)
                throw new ArgumentException("\"" + text + "\" is not offered");
            cmb.SelectedIndex = index;
        }

        /// <summary>
        /// Types name and key into an editor's name and key fields.
        /// </summary>
        public static void Type(Form form, string name, string key)
        {
            Field<TextBox>(form, "txtName").Text = name;
            Field<TextBox>(form, "txtKey").Text = key;
        }

        /// <summary>
        /// Checks exactly the rows of a checked grid whose item has one of keys.
        /// </summary>
        public static void Check(Form form, string grid, params string[] keys)
        {
            foreach (DataGridViewRow row in Field<DataGridView>(form, grid).Rows)
            {
                row.Cells[0].Value = keys.Contains(((DataItem)row.Tag).Key);
            }
        }

        private static void Restart()
        {
            timer?.Stop();
            timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            deadline = DateTime.Now.AddSeconds(30);
            timer.Start();
        }

        private static void Tick(object sender, EventArgs e)
        {
            Form form = steps.Count == 0 ? null : Application.OpenForms.Cast<Form>().LastOrDefault(ff => ff.Visible && steps.Peek().Item1(ff));
            if (form == null)
            {
                if (steps.Count > 0 && DateTime.Now > deadline)
                {
                    error = error ?? new TimeoutException("No form for a step within thirty seconds");
                    CloseAll();
                }
                return;
            }
            Action<Form> step = steps.Dequeue().Item2;
            Restart();
            try
            {
                step(form);
            }
            catch (Exception ex)
            {
                error = error ?? ex;
                CloseAll();
            }
        }

        /// <summary>
        /// Ends every open dialog so that a failed test returns instead of waiting for a user.
        /// </summary>
        private static void CloseAll()
        {
            steps.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
        }
    }
}
