/*
 * Tests SystemErrorMgr against the host C library: message lookup by code, and reading a failed
 * native call's code.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace WingSALD_II.LinkDeviceInterface.Tests
{
    /// <summary>
    /// SystemErrorMgr のテスト
    /// </summary>
    public class SystemErrorMgrTests
    {
        /// <summary>
        /// SetLastError makes the runtime save the call's error code before other code can
        /// overwrite it.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        static extern int close(int fd);

        /// <summary>
        /// 既知のコードはこのシステムのメッセージ、未知のコードは空文字列になります。
        /// </summary>
        [Fact]
        public void GetSystemErrorMessageGivesSystemTextOrEmpty()
        {
            SystemErrorMgr mgr = new SystemErrorMgr();
            Assert.Equal("No such file or directory", mgr.GetSystemErrorMessage(2));
            Assert.Equal("", mgr.GetSystemErrorMessage(99999));
        }

        /// <summary>
        /// 失敗した P/Invoke のエラーコードを返します。
        /// </summary>
        [Fact]
        public void GetLastWin32ErrorReturnsFailedCallsCode()
        {
            Assert.Equal(-1, close(-1));
            // Read straight after close, since a later native call could replace the saved code.
            Assert.Equal(9, new SystemErrorMgr().GetLastWin32Error());
        }
    }
}
