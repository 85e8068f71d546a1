using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using zwave_500;

namespace ZStick.Tests
{
    /// <summary>
    /// Runs Program.Main on a thread of its own, as a new start of the program, and waits until the
    /// window has connected and shown the stick's settings.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private readonly Thread thread;

        public Window()
        {
            // In a new process no port has been chosen yet.
            typeof(FormMain).GetField("portName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            FormMainManager.Instance.FormMain = null;
            thread = new Thread(Program.Main);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Stick.Until(() => FormMainManager.Instance.FormMain != null && FormMainManager.Instance.FormMain.IsHandleCreated);
            Form = FormMainManager.Instance.FormMain;
            Stick.Until(() => On(() => Form.TextBox_ReadSeecurity.Text != ""));
        }

        public FormMain Form { get; }

        public Menu.MenuItemCollection Settings
        {
            get { return Form.Menu.MenuItems[0].MenuItems; }
        }

        public string Status
        {
            get { return On(() => Form.Controls.OfType<StatusStrip>().Single().Items[0].Text); }
        }

        public T On<T>(Func<T> action)
        {
            return (T)Form.Invoke(action);
        }

        public void On(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>
        /// A click as the user gives it: a check box flips, then Click is raised.
        /// </summary>
        public void Click(Control control)
        {
            On(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty }));
        }

        public bool Closed
        {
            get { return thread.Join(10000); }
        }

        public void Dispose()
        {
            if (thread.IsAlive)
            {
                On(() => Form.Close());
            }
            thread.Join();
        }
    }
}
