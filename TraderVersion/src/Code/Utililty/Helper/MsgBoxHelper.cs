/*
 * Shows a message box without blocking the caller. A new thread calls owner.Invoke, so
 * MessageBox.Show runs on the form's UI thread while only that new thread waits.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace TraderVersion.Code.Utililty.Helper
{
    public class MsgBoxHelper
    {
        public static void ShowMsgBox(Form owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            var _thread =
                 new Thread(delegate ()
                 {
                     owner.Invoke(new Action(() => 
                     {
                         MessageBox.Show(text, caption, buttons, icon);
                     }));
                 });
            _thread.Start();
        }
    }
}
