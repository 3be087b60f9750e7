using System;

namespace WingSALD_II.LinkDeviceInterface
{
    /// <summary>
    /// このアセンブリで実装されているデバイスドライバ機能
    /// </summary>
    public abstract class LinkDeviceIF : ILinkDeviceIF
    {
        /// <summary>
        /// 全体装置の種類(WING-SALD-II)
        /// </summary>
        public enum AllUnitType
        {
            /// <summary>
            /// UNKNOWN sits at -1 so it stays outside the range of real devices, and MEAS is pinned
            /// at 0. Every member after MEAS takes the next number in declaration order: SAMP is 1,
            /// DSamp is 2, and so on up to DIOCTRL at 6. Inserting, removing or reordering a member
            /// therefore renumbers every member after it. That matters anywhere these values are
            /// stored, compared or cast from an int. A field or array element of this type that is
            /// never assigned defaults to 0, which is MEAS and not UNKNOWN. Code that needs to tell
            /// "not set" apart from the measuring unit must assign UNKNOWN explicitly. Casting an
            /// int outside -1 to 6 still compiles and runs, but yields a value with no name here.
            /// Code that switches on Type should therefore handle an unmatched value. Type is
            /// settable through the abstract property, so every implementing driver decides how it
            /// is stored and whether it may change after construction.
            /// </summary>
            UNKNOWN = -1,
            /// <summary>
            /// メジャー(不揮発化)
            /// </summary>
            MEAS = 0,
            /// <summary>
            /// サンプラ
            /// </summary>
            SAMP,
            /// <summary>
            /// デジタルサンプラ(NetSampS-II対応)
            /// </summary>
            DSamp,
            /// <summary>
            /// フローコントローラ
            /// </summary>
            DFCU,
            /// <summary>
            /// サーキュレーター
            /// </summary>
            JULABOME,
            /// <summary>
            /// バーコードリーダー
            /// </summary>
            BREADER,
            /// <summary>
            /// DIOコントロール
            /// </summary>
            DIOCTRL
        }
        /// <summary>
        /// 装置の種別
        /// </summary>
        public abstract LinkDeviceIF.AllUnitType Type { get; set; }
        /// <summary>
        /// 回線をハードウェアの初期値([CommState](通信))で初期化する。
        /// </summary>
        /// <param name="port">COM番号</param>
        /// <param name="baudrate">ボーレート(2400,9600,19200,38400,57600,115200)</param>
        public abstract bool Initialize(int port, int baudrate);
        /// <summary>
        /// 回線(Simple 版) を(ByteSize,Parity,StopBits,fParity,fOutX,fInX,fRtsControl) で初期化する。
        /// </summary>
        /// <param name="port">ポート名</param>
        /// <param name="baudrate">ボーレート (300,600,1200,2400,4800,9600,14400,19200,38400,51200,57600,115200)</param>
        /// <param name="ByteSize">byte サイズ設定値 (5,6,7,8)</param>
        /// <param name="Parity">パリティ</param>
        /// <param name="StopBits">ストップビット数</param>
        /// <param name="fParity">パリティ設定</param>
        /// <param name="fOutX">発信側 XON/XOFF 制御</param>
        /// <param name="fInX">受信側 XON/XOFF 制御</param>
        /// <param name="fRtsControl">RTS 制御</param>
        public abstract bool Initialize(int port, int baudrate, int ByteSize,
            int Parity, int StopBits, bool fParity, bool fOutX, bool fInX, int fRtsControl);
        /// <summary>
        /// 回線を(ByteSize,Parity,...VirtualParity) で初期化する。
        /// </summary>
        public abstract bool Initialize(int port, int baudrate, int ByteSize, int Parity, int StopBits,
						bool fBinary, bool fParity, bool fOutxCtsFlow, bool fOutxDsrFlow, int fDtrControl,
						bool fDsrSensitivity, bool fTXContinueOnXoff, bool fOutX, bool fInX, bool fErrorChar,
						bool fNull, int fRtsControl, bool fAbortOnError, int fDummy2, int wReserved,
						int XonLim, int XoffLim, char XonChar, char XoffChar, char ErrorChar,
						char EofChar, char EvtChar, int wReserved1, int VirtualParity);
        /// <summary>
        /// 初期化されているかを返します。
        /// </summary>
        public abstract bool IsInitialized { get; }
        /// <summary>
        /// 回線を CommState の現在の値で指定ボーレートにする。
        /// </summary>
        /// <param name="baudrate">ボーレート</param>
        public abstract bool CommunicationMode(int baudrate);
        /// <summary>
        /// 回線を (ByteSize,Parity,StopBits,fParity,fOutX,finX,fRtsControl) で変更する。
        /// </summary>
        /// <param name="baudrate">ボーレート (300,600,1200,2400,4800,9600,14400,19200,38400,51200,57600,115200)</param>
        /// <param name="ByteSize">byte サイズ設定値 (5,6,7,8)</param>
        /// <param name="Parity">パリティ</param>
        /// <param name="StopBits">ストップビット数</param>
        /// <param name="fParity">パリティ設定</param>
        /// <param name="fOutX">発信側 XON/XOFF 制御</param>
        /// <param name="fInX">受信側 XON/XOFF 制御</param>
        /// <param name="fRtsControl">RTS 制御</param>
        public abstract bool CommunicationMode(int baudrate, int ByteSize, int Parity, int StopBits, bool fParity, bool fOutX, bool fInX, int fRtsControl);
        /// <summary>
        /// 回線を (ByteSize,Parity,.. virtualParity) で変更する。
        /// </summary>
        public abstract bool CommunicationMode(int baudrate, int ByteSize, int Parity, int StopBits, bool fBinary, bool fParity, bool fOutxCtsFlow, bool fOutxDsrFlow, int fDtrControl, bool fDsrSensitivity, bool fTXContinueOnXoff, bool fOutX, bool fInX, bool fErrorChar, bool fNull, int fRtsControl, bool fAbortOnError, int fDummy2, int wReserved, int XonLim, int XoffLim, char XonChar, char XoffChar, char ErrorChar, char EofChar, char EvtChar, int wReserved1, int VirtualParity);
        /// <summary>
        /// 回線の終了。
        /// </summary>
        public abstract bool Terminate();
        /// <summary>
        /// 送受信バッファの内容を破棄。
        /// </summary>
        public abstract int Purge();
        /// <summary>
        /// 送信バッファの内容を破棄。
        /// </summary>
        public abstract int PurgeOut();
        /// <summary>
        /// 受信バッファの内容を破棄。
        /// </summary>
        public abstract int PurgeIn();
        /// <summary>
        /// コマンドと終端文字を送信し、応答を受信するまで待つ。
        /// </summary>
        /// <param name="nTimeOut">約タイムアウト値</param>
        protected abstract int WriteCommandEscapeCommand(int nTimeOut, System.Threading.ManualResetEvent cancelEvent);
        /// <summary>
        /// ENQ送出の前に待つミリ秒数。
        /// 0*10[ms]
        /// </summary>
        public abstract int WaitEnq { get; set; }
        /// <summary>
        /// ACK送出後、通信終了処理の前に待つミリ秒数。
        /// 0*10[ms]
        /// </summary>
        public abstract int WaitAfter { get; set; }
        /// <summary>
        /// ACK受信の最大待ち時間。
        /// </summary>
        public abstract int ACKWaitMax { get; set; }
    }
}
