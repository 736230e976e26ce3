using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Custom.FPManager.MsgBox;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// A Windows Forms thread for the tests: runs work on it and answers the dialogs it raises.
    /// </summary>
    public class Ui
    {
        private const int TIMEOUT = 30000;
        private Form host;

        public Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                host = new Form();
                // Reading Handle creates the window, so Invoke works as soon as the constructor
                // returns.
                IntPtr handle = host.Handle;
                ready.Set();
                Application.Run();
            });
            // Windows Forms needs an STA thread. As a background thread, it does not keep the test
            // process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public T Run<T>(Func<T> func) => (T)host.Invoke(func);

        public void Run(Action action) => host.Invoke(action);

        /// <summary>
        /// Starts the work on the UI thread without waiting for it, so that the test answers its dialogs
        /// </summary>
        public IAsyncResult Start(Action action) => host.BeginInvoke(action);

        public void End(IAsyncResult work)
        {
            // EndInvoke rethrows any exception the work raised on the UI thread.
            Assert.True(work.AsyncWaitHandle.WaitOne(TIMEOUT), "the work did not end");
            host.EndInvoke(work);
        }

        /// <summary>
        /// Waits for a shown form of type T, on whichever thread it runs
        /// </summary>
        public T WaitFor<T>(Func<T, bool> which = null) where T : Form
        {
            for (DateTime start = DateTime.Now; DateTime.Now.Subtract(start).TotalMilliseconds < TIMEOUT; Thread.Sleep(50))
            {
                // OpenForms is read on the UI thread. The form must be visible and have a handle
                // before Invoke can reach it.
                T form = Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && (which == null || which(f))));
                if (form != null)
                {
                    return form;
                }
            }
            throw new TimeoutException("no " + typeof(T).Name + " shown");
        }

        /// <summary>
        /// Answers the program's Save As dialog with the file's path
        /// </summary>
        public void SaveAs(string path)
        {
            Form dialog = WaitFor<Form>(f => f.Text == "Save As");
            On(dialog, () =>
            {
                // The file name box is the plain ComboBox whose text is empty.
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Runs the action on the dialog's own thread
        /// </summary>
        public void On(Form dialog, Action action) => dialog.Invoke(action);

        /// <summary>
        /// Waits for the next message box, presses its button and returns its text and detail
        /// </summary>
        public string Message()
        {
            MBox box = WaitFor<MBox>();
            string text = null;
            On(box, () =>
            {
                Control[] detail = box.Controls.Find("textBoxDetail", true);
                text = box.Controls.Find("labelText", true)[0].Text + (detail.Length > 0 ? "|" + detail[0].Text : "");
                Click(box, "buttonOk");
            });
            // This waits up to 2 s for the box to close, so the next WaitFor does not find the
            // same box.
            for (int i = 0; i < 100 && Run(() => Application.OpenForms.OfType<MBox>().Contains(box)); i++)
            {
                Thread.Sleep(20);
            }
            return text;
        }

        /// <summary>
        /// Presses the named button of a form
        /// </summary>
        public static void Click(Form form, string button) => ((Button)form.Controls.Find(button, true)[0]).PerformClick();

        /// <summary>
        /// Calls a form's own event handler, as its control would
        /// </summary>
        public static void Handle(object form, string handler)
        {
            // Only non-public instance methods are found. The form is passed as the sender, with
            // EventArgs.Empty.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
    }
}
