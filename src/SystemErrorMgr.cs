using System;
using System.Runtime.InteropServices;
using System.Text;

namespace WingSALD_II.LinkDeviceInterface
{
    /// <summary>
    /// System エラーメッセージを取ります。
    /// </summary>
    public class SystemErrorMgr
    {
        /// <summary>
        /// This flag makes FormatMessage look up the code in the system message table and
        /// write into the caller's buffer.
        /// </summary>
        private const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x1000;
        /// <summary>
        /// Leaves insert placeholders such as %1 in the text as they are, since no arguments are passed.
        /// </summary>
        private const uint FORMAT_MESSAGE_IGNORE_INSERTS = 0x200;
        [DllImport("kernel32.dll", EntryPoint = "FormatMessage")]
        static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, StringBuilder lpBuffer, int nSize, IntPtr Arguments);
        /// <summary>
        /// errCode に対応する system メッセージを返します。
        /// </summary>
        public virtual string GetSystemErrorMessage(int errCode)
        {
            StringBuilder messageBuffer = new StringBuilder(255);
            // Language id 0 lets the system choose the language. On failure the buffer stays
            // empty, so an empty string is returned.
            FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS, IntPtr.Zero, (uint)errCode, 0, messageBuffer, messageBuffer.Capacity, IntPtr.Zero);
            return messageBuffer.ToString();
        }
        /// <summary>
        /// 最後に起こったエラーコードを返します。
        /// </summary>
        public virtual int GetLastWin32Error()
        {
            // This is the code left by the last P/Invoke on this thread that was declared with
            // SetLastError set to true.
            return Marshal.GetLastWin32Error();
        }
    }
}
