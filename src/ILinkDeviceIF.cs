using System;

namespace WingSALD_II.LinkDeviceInterface
{
    /// <summary>
    /// リンクデバイスドライバの公開インターフェース
    /// </summary>
    public interface ILinkDeviceIF
    {
        /// <summary>
        /// 装置の種別
        /// </summary>
        LinkDeviceIF.AllUnitType Type { get; set; }
        /// <summary>
        /// 回線をハードウェアの初期値([CommState](通信))で初期化する。
        /// </summary>
        bool Initialize(int port, int baudrate);
        /// <summary>
        /// 回線(Simple 版) を(ByteSize,Parity,StopBits,fParity,fOutX,fInX,fRtsControl) で初期化する。
        /// </summary>
        bool Initialize(int port, int baudrate, int ByteSize,
            int Parity, int StopBits, bool fParity, bool fOutX, bool fInX, int fRtsControl);
        /// <summary>
        /// 回線を(ByteSize,Parity,...VirtualParity) で初期化する。
        /// </summary>
        bool Initialize(int port, int baudrate, int ByteSize, int Parity, int StopBits,
            bool fBinary, bool fParity, bool fOutxCtsFlow, bool fOutxDsrFlow, int fDtrControl,
            bool fDsrSensitivity, bool fTXContinueOnXoff, bool fOutX, bool fInX, bool fErrorChar,
            bool fNull, int fRtsControl, bool fAbortOnError, int fDummy2, int wReserved,
            int XonLim, int XoffLim, char XonChar, char XoffChar, char ErrorChar,
            char EofChar, char EvtChar, int wReserved1, int VirtualParity);
        /// <summary>
        /// 初期化されているかを返します。
        /// </summary>
        bool IsInitialized { get; }
        /// <summary>
        /// 回線を CommState の現在の値で指定ボーレートにする。
        /// </summary>
        bool CommunicationMode(int baudrate);
        /// <summary>
        /// 回線を (ByteSize,Parity,StopBits,fParity,fOutX,finX,fRtsControl) で変更する。
        /// </summary>
        bool CommunicationMode(int baudrate, int ByteSize, int Parity, int StopBits, bool fParity, bool fOutX, bool fInX, int fRtsControl);
        /// <summary>
        /// 回線を (ByteSize,Parity,.. virtualParity) で変更する。
        /// </summary>
        bool CommunicationMode(int baudrate, int ByteSize, int Parity, int StopBits, bool fBinary, bool fParity, bool fOutxCtsFlow, bool fOutxDsrFlow, int fDtrControl, bool fDsrSensitivity, bool fTXContinueOnXoff, bool fOutX, bool fInX, bool fErrorChar, bool fNull, int fRtsControl, bool fAbortOnError, int fDummy2, int wReserved, int XonLim, int XoffLim, char XonChar, char XoffChar, char ErrorChar, char EofChar, char EvtChar, int wReserved1, int VirtualParity);
        /// <summary>
        /// 回線の終了。
        /// </summary>
        bool Terminate();
        /// <summary>
        /// 送受信バッファの内容を破棄。
        /// </summary>
        int Purge();
        /// <summary>
        /// 送信バッファの内容を破棄。
        /// </summary>
        int PurgeOut();
        /// <summary>
        /// 受信バッファの内容を破棄。
        /// </summary>
        int PurgeIn();
        /// <summary>
        /// ENQ送出の前に待つミリ秒数。
        /// </summary>
        int WaitEnq { get; set; }
        /// <summary>
        /// ACK送出後、通信終了処理の前に待つミリ秒数。
        /// </summary>
        int WaitAfter { get; set; }
        /// <summary>
        /// ACK受信の最大待ち時間。
        /// </summary>
        int ACKWaitMax { get; set; }
    }
}
