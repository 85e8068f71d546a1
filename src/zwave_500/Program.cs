/*
 * Runs the main window after storing it in FormMainManager, where other code finds it.
 */
using System;
using System.Windows.Forms;

namespace zwave_500
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            FormMainManager.Instance.FormMain = new FormMain();
            Application.Run(FormMainManager.Instance.FormMain);
        }
    }
}
