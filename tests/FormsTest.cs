/*
 * Base for the UI tests: each test instance creates and shows its own MainFm and pumps messages so
 * its startup work runs. Events are raised by reflection and followed by a pump, so handlers and
 * repaints finish before the asserts run.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using imagepu;

namespace tests
{
    /// <summary>
    /// Starts MainFm as Program does and drives the forms through the events that they wire.
    /// </summary>
    public abstract class FormsTest : IDisposable
    {
        protected readonly MainFm Main = new MainFm();

        protected FormsTest()
        {
            Main.Show();
            Pump();
        }

        protected static ImagePickupFm Frame
        {
            // SingleOrDefault returns null once the frame is closed and throws if two are open.
            get { return Application.OpenForms.OfType<ImagePickupFm>().SingleOrDefault(); }
        }

        protected static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
            }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected string Label(string name)
        {
            return Find<Label>(Main, name).Text;
        }

        /// <summary>
        /// Raises an event the way Windows Forms does, through the control's protected On method.
        /// </summary>
        protected static void Raise(Control target, string onMethod, EventArgs args)
        {
            // The overload is chosen by the argument's runtime type, so MouseEventArgs selects
            // OnMouseMove(MouseEventArgs).
            target.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(target, new object[] { args });
            Pump();
        }

        protected static void Key(Keys key)
        {
            Raise(Frame, "OnKeyDown", new KeyEventArgs(key));
        }

        public void Dispose()
        {
            // ToList takes a copy first, because closing a form removes it from OpenForms while
            // the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
                form.Dispose();
            }
            Pump();
        }
    }
}
