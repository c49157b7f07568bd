/*
 * Shows the ServerUrl form on the STA thread and ends the whole application when it closes.
 */
using System;
using System.Windows.Forms;

namespace LikeSpider
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ServerUrl form = new ServerUrl();
            // Exit also closes any other open forms and stops message loops on other threads.
            form.FormClosed += delegate { Application.Exit(); };
            Application.Run(form);
        }
    }
}
