using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MivoTro;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MivoTro.Tests
{
    /// <summary>
    /// Drives a form as a user would: reads its private controls and fields, calls its handlers,
    /// and answers the modal windows (message boxes and dialogs) that a handler opens.
    /// </summary>
    internal static class FormDriver
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) { f.SetValue(target, value); return; }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>
        /// Calls a method by name; an event handler called with no arguments gets (null, EventArgs.Empty).
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(Any).First(x => x.Name == name &&
                (args.Length == 0 || x.GetParameters().Length == args.Length));
            if (args.Length == 0 && m.GetParameters().Length == 2)
            {
                args = new object[] { null, EventArgs.Empty };
            }
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// A new MainForm, shown, with Dosya > Yeni done.
        /// </summary>
        public static MainForm NewWorkspace()
        {
            MainForm form = new MainForm();
            form.Show();
            Call(form, "yeniToolStripMenuItem_Click");
            return form;
        }

        public static polWorkspace Workspace(MainForm form)
        {
            return Get<polWorkspace>(form, "_polWorkspace");
        }

        /// <summary>
        /// Types a number into the Varış Editörü's add box and presses Ekle.
        /// </summary>
        public static void AddDestination(MainForm form, string number)
        {
            Get<TextBox>(form, "textBox_AnaTab_VarisEdit_VarisEkle").Text = number;
            Call(form, "button_AnaTab_VarisEdit_VarisEkle_Click");
        }

        /// <summary>
        /// Clicks a row's text cell in the Varış Editörü grid, types the text and presses Enter,
        /// then clicks the row again.
        /// </summary>
        public static void Type(MainForm form, int row, string text)
        {
            DataGridView grid = Get<DataGridView>(form, "dataGridView_AnaTab_VarisEditor");
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }
    }

    /// <summary>
    /// Answers, in order, each modal window that opens while it is alive: a message box gets its
    /// DialogResult (its text is kept in Texts), any other form is handed to an action. A window
    /// left over when the answers run out is closed with Cancel.
    /// </summary>
    internal sealed class Modal : IDisposable
    {
        private readonly Queue<object> answers;
        private readonly HashSet<Form> known = new HashSet<Form>();
        private readonly Timer timer = new Timer();
        public readonly List<string> Texts = new List<string>();

        /// <param name="answers">DialogResult for a message box, Action&lt;Form&gt; for a dialog.</param>
        public Modal(params object[] answers)
        {
            this.answers = new Queue<object>(answers);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) known.Add(f);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Modal || known.Contains(f)) continue;
                known.Add(f);
                object answer = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null) Texts.Add((string)text.GetValue(f));
                Action<Form> act = answer as Action<Form>;
                if (act != null) act(f);
                else f.DialogResult = (DialogResult)answer;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
