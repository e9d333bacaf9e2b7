using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FR_WA.Tests
{
    /// <summary>
    /// Answers, in order, the modal dialogs the code under test opens on this thread, so no test
    /// waits on one. A Windows Forms timer looks for a new modal form and answers it through
    /// BeginInvoke, so a dialog opened by an answer gets its own turn. A dialog with no answer
    /// left, or whose answer fails, is closed. Seen holds each dialog's text (Mono's message box
    /// keeps it in msgbox_text) and its buttons.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs(params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null) return;
                answered.Add(dialog);
                FieldInfo textField = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add((textField != null ? textField.GetValue(dialog) : dialog.Text) + " [" + string.Join(" ", dialog.Controls.OfType<Button>().Select(b => b.Text)) + "]");
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : null;
                dialog.BeginInvoke((Action)delegate
                {
                    try { answer(dialog); }
                    catch (Exception e) { Seen.Add("failed: " + e.Message); dialog.Close(); }
                });
            };
            timer.Start();
        }

        public static Action<Form> Click(string button)
        {
            return f => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
