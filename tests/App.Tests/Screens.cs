using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>Starts the program as its start does, and acts on the window it opens.</summary>
    internal static class Screens
    {
        /// <summary>The texts of the message boxes that the last start showed, answered with OK.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs Program.Main with the given arguments (none: the main window; else a form class and
        /// its constructor's arguments). Message boxes are answered with OK and their texts kept in
        /// Messages. Once the window is open, act gets it; then every window is closed so that Main
        /// returns. What act throws is thrown here.
        /// </summary>
        public static void Start(string[] args, Action<Form> act, int seconds = 60)
        {
            MethodInfo main = typeof(EditorMainForm).Assembly.GetType("Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            Messages.Clear();
            Exception failure = null;
            bool acted = false;
            Stopwatch clock = Stopwatch.StartNew();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (clock.Elapsed.TotalSeconds > seconds)
                {
                    // The window did not open in time: close what is open, so that Main returns.
                    timer.Stop();
                    foreach (Form open in new List<Form>(OpenForms()))
                        open.Close();
                    Application.ExitThread();
                    return;
                }
                Form target = null;
                foreach (Form open in new List<Form>(OpenForms()))
                {
                    if (!open.Visible)
                        continue;
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Messages.Add(text != null ? (string)text.GetValue(open) : open.Text);
                        open.DialogResult = DialogResult.OK;
                        return;
                    }
                    if (args.Length == 0 ? open is EditorMainForm : open.GetType().Name == args[0])
                        target = open;
                }
                if (target == null)
                    return;
                timer.Stop();
                try { act(target); acted = true; }
                catch (Exception ex) { failure = ex; }
                foreach (Form open in new List<Form>(OpenForms()))
                    open.Close();
                Application.ExitThread();
            };
            // Under Mono a timer does not fire while its own handler runs, so a message box that
            // act brings up is answered by a second timer, once it has stayed up for a tick (a
            // test's own answering timer, where it has one, comes first).
            Form seen = null;
            Timer watchdog = new Timer { Interval = 500 };
            watchdog.Tick += (s, e) =>
            {
                Form box = null;
                foreach (Form open in new List<Form>(OpenForms()))
                    if (open.Visible && open.GetType().Name == "MessageBoxForm")
                        box = open;
                if (box != null && box == seen)
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.DialogResult = DialogResult.OK;
                    box = null;
                }
                seen = box;
            };
            timer.Start();
            watchdog.Start();
            try
            {
                main.Invoke(null, new object[] { args });
                // A quit left over from an earlier test ends the first loop at once: start again.
                if (!acted && failure == null && clock.Elapsed.TotalSeconds < 1)
                    main.Invoke(null, new object[] { args });
            }
            finally { timer.Dispose(); watchdog.Dispose(); }
            if (failure != null)
                throw new Exception("acting on the window failed", failure);
            Assert.True(acted, "no window opened");
        }

        internal static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        /// <summary>The open window of the given class name, or null.</summary>
        internal static Form OpenForm(string typeName)
        {
            foreach (Form form in Application.OpenForms)
                if (form.GetType().Name == typeName)
                    return form;
            return null;
        }

        /// <summary>The value of the named field of a window or control, which must have it.</summary>
        internal static T Field<T>(object owner, string name)
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.NotNull(field);
            return (T)field.GetValue(owner);
        }
    }
}
