using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WORM.Tests
{
    /// <summary>
    /// Answers the windows that the program opens, one step at a time, from a timer on the test's
    /// own thread, so that modal dialogs and message boxes can be filled in and closed.
    /// </summary>
    class Ui
    {
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private DateTime deadline;
        private bool pending;
        private readonly List<Form> answered = new List<Form>();
        public readonly List<string> Messages = new List<string>();

        public Ui()
        {
            timer.Tick += Tick;
        }

        /// <summary>The next step acts on the topmost window once it is a T and ready holds.</summary>
        public Ui On<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(
                f => f is T && (ready == null || ready((T)f)), f => act((T)f)));
            return this;
        }

        /// <summary>The next step reads the message box on top and closes it.</summary>
        public Ui Message()
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(
                f => f.GetType().Name == "MessageBoxForm",
                f => { Messages.Add((string)Field(f, "msgbox_text")); f.Close(); }));
            return this;
        }

        /// <summary>Runs start, which returns when its windows close, answering the steps meanwhile.
        /// After 30 seconds every window is closed and the steps left fail the test.</summary>
        public void Run(Action start)
        {
            deadline = DateTime.Now.AddSeconds(30);
            timer.Start();
            try { start(); }
            finally
            {
                timer.Stop();
                // Mono finalizes an undisposed dialog by laying out its owner, whose fonts may be
                // finalized already, which ends the process; so every window answered is disposed.
                foreach (Form form in answered)
                    form.Dispose();
            }
            Assert.True(steps.Count == 0, steps.Count + " steps were not reached; messages: " + string.Join(" | ", Messages));
        }

        private void Tick(object sender, EventArgs e)
        {
            if (Application.OpenForms.Count == 0) return;
            Form top = Application.OpenForms[Application.OpenForms.Count - 1];
            if (DateTime.Now > deadline)
                top.Close();
            else if (!pending && steps.Count > 0 && top.Visible && steps.Peek().Key(top))
            {
                // A timer doesn't tick while its own handler runs, so the step runs from the
                // window's queue, where a dialog that it opens can be answered by the next step.
                Action<Form> act = steps.Dequeue().Value;
                pending = true;
                answered.Add(top);
                top.BeginInvoke((Action)(() => { pending = false; act(top); }));
            }
        }

        public static object Field(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = null;
            for (; field == null && type != null; type = type.BaseType)
                field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return field.GetValue(target);
        }

        public static void Click(Form form, string button)
        {
            ((Button)Field(form, button)).PerformClick();
        }

        public static void Type(Form form, string textBox, string text)
        {
            ((TextBox)Field(form, textBox)).Text = text;
        }

        /// <summary>Sends one client's JSON to the server's port, as a WORM client does.</summary>
        public static void Send(string json)
        {
            using (TcpClient client = new TcpClient("localhost", 5151))
            using (StreamWriter writer = new StreamWriter(client.GetStream()))
            {
                writer.Write(json);
            }
        }

        public static string Client(string name)
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clients", name + ".json"));
        }

        /// <summary>Sends a client to the shown server and waits until the server lists it.</summary>
        public static void Receive(frm_Server server, string json)
        {
            int count = server.ClientDataList.Count;
            Send(json);
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (server.ClientDataList.Count == count && DateTime.Now < deadline)
                Application.DoEvents();
        }
    }
}
