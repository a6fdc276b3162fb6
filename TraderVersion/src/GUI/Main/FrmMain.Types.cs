using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TraderVersion.Code.Data.User;

namespace TraderVersion.GUI.Main
{
    /// <summary>
    /// Shows the relogin question on the UI thread (FrmMain.ShowConfirmBox).
    /// </summary>
    public delegate void DelConfirmRelogin(string message, string caption);

    /// <summary>
    /// Shows or hides a control on its own thread (FrmMain.SetVisible).
    /// </summary>
    public delegate void ControlVisibleConsumer(Control control, bool visible);

    /// <summary>
    /// The lParam of a WM_COPYDATA message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }

    /// <summary>
    /// The block another program sends with WM_COPYDATA: one fixed-size text, such as
    /// "yhrn:order?BUY,ABCD,1500,10".
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct MyStruct
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Message;
    }

    /// <summary>
    /// Age of the transaction (PIN-2) session in seconds. The main window's session timer asks
    /// once a second whether the session has passed the user's session time, and each question
    /// counts one second; a successful PIN-2 login sets the count back to 0.
    /// </summary>
    public static class TransactionExpired
    {
        public static int SecondTicker { get; set; }

        public static bool IsTransactionSessionExpired()
        {
            SecondTicker++;
            return UserData.Instance.SessionInMinute > 0 && SecondTicker > UserData.Instance.SessionInMinute * 60;
        }
    }
}
