using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Boxes are found among all open forms, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Demo.Tests
{
    /// <summary>
    /// Closes each "网络提示" warning box that appears while an action runs, as a user may, and
    /// counts them.
    /// </summary>
    public static class Warnings
    {
        public static int Close(Action action)
        {
            List<Form> closed = new List<Form>();
            bool done = false;
            new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(100);
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        try
                        {
                            if (box.Text == "网络提示" && box.Visible && !closed.Contains(box))
                            {
                                closed.Add(box);
                                box.Invoke((MethodInvoker)box.Close);
                            }
                        }
                        catch (Exception)
                        {
                            // The box closed in the meantime.
                        }
                    }
                }
            }) { IsBackground = true }.Start();
            try
            {
                action();
            }
            finally
            {
                done = true;
            }
            return closed.Count;
        }
    }
}
