using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Invoicing.Tests
{
    /// <summary>
    /// Runs UI work on the test's thread and closes each message box it shows, keeping their captions.
    /// </summary>
    internal static class Ui
    {
        public static List<string> MessageCaptions(Action action, int expected = 0)
        {
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
                Stopwatch watch = Stopwatch.StartNew();
                while (captions.Count < expected && watch.ElapsedMilliseconds < 15000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            return captions;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
