using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace TcpServerX.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would. MessageBox.Show and ShowDialog block, so a
    /// Windows.Forms timer hands each modal window that opens to the next answer, in the order
    /// the windows appear (a table-creation question is always answered Yes). Message texts are
    /// kept in Messages.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        readonly Queue<Action<Form>> answers;
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly Timer timer = new Timer();

        public Ui(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;

        void Tick(object sender, EventArgs e)
        {
            Form top = null;
            foreach (Form f in Application.OpenForms)
                if (f.Modal && f.Visible && !handled.Contains(f)) top = f;
            if (top == null) return;
            handled.Add(top);

            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            string message = text == null ? null : (string)text.GetValue(top);
            if (message != null) Messages.Add(message);

            Action<Form> answer;
            if (message != null && message.Contains("Tablo Yarat"))
                answer = message.Contains("?") ? Yes : Ok;
            else if (answers.Count > 0)
                answer = answers.Dequeue();
            else
                answer = f => { Messages.Add("UNEXPECTED " + f.Text); f.Close(); };
            // Posted, so the answer (which may open further windows) runs from the window's own
            // message loop, as a click does.
            top.BeginInvoke(answer, top);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs a handler of the form (its private click/key/load method).</summary>
        public static void Call(object form, string method, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            try
            {
                m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Key(Form form, Keys key)
        {
            Call(form, "Form_KeyDown", new KeyEventArgs(key));
        }

        /// <summary>Selects the list row whose column holds text and double-clicks it.</summary>
        public static void Pick(Form form, int column, string text)
        {
            ListView list = Get<ListView>(form, "lstSearch");
            foreach (ListViewItem item in list.Items)
                if (item.SubItems[column].Text == text)
                {
                    item.Selected = true;
                    Call(form, "lstSearch_DoubleClick");
                    return;
                }
            throw new InvalidOperationException("no row " + text + " in " + form.Name);
        }

        public static bool Lists(Form form, int column, string text)
        {
            foreach (ListViewItem item in Get<ListView>(form, "lstSearch").Items)
                if (item.SubItems[column].Text == text) return true;
            return false;
        }
    }
}
