using System;
using System.Runtime.InteropServices;

namespace WingSALD_II.LinkDeviceInterface.Example
{
    /// <summary>
    /// SystemErrorMgr の使い方を示す例です。
    /// </summary>
    public static class Program
    {
        [DllImport("libc", SetLastError = true)]
        static extern int close(int fd);

        /// <summary>
        /// 引数の各エラーコードのメッセージと、失敗したシステムコールのエラーを表示します。
        /// </summary>
        public static void Main(string[] args)
        {
            SystemErrorMgr mgr = new SystemErrorMgr();
            foreach (string arg in args)
            {
                int code = int.Parse(arg);
                Console.WriteLine($"{code}: {mgr.GetSystemErrorMessage(code)}");
            }
            // A driver's failing call: closing a handle that does not exist.
            close(-1);
            int lastError = mgr.GetLastWin32Error();
            Console.WriteLine($"close(-1) failed with {lastError}: {mgr.GetSystemErrorMessage(lastError)}");
        }
    }
}
