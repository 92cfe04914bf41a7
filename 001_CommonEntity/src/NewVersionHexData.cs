/*
 * Wraps one parsed message from a newer-version client. It holds the command byte, the hotel, host
 * and room it belongs to, the remote endpoint, the packet as a hex string, receipt time, MAC and
 * current status, plus launcher version and reboot reason as raw byte arrays. Nothing here parses
 * or validates; a decoder fills these fields and later handlers read them.
 */
using Domain;
using System;

namespace CommonEntity
{
    /// <summary>
    /// 新版本数据客户端数据解析包装类
    /// </summary>
    public class NewVersionHexData
    {
        /// <summary>
        /// Command type as a single byte, held apart from HexData so it need not be parsed out of
        /// the hex text again.
        /// </summary>
        private byte _cmdType;
        public byte CmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }

        private string _hotelCode;
        public string HotelCode
        {
            get { return _hotelCode; }
            set { _hotelCode = value; }
        }

        private string _hostNumber;
        public string HostNumber
        {
            get { return _hostNumber; }
            set { _hostNumber = value; }
        }

        private string _roomNumber;
        public string RoomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }

        private string _remoteEndPoint;
        public string RemoteEndPoint
        {
            get { return _remoteEndPoint; }
            set { _remoteEndPoint = value; }
        }

        //新版本数据7C01及7C02数据
        private string _hexData;
        public string HexData
        {
            get { return _hexData; }
            set { _hexData = value; }
        }


        /// <summary>
        /// Receipt time as a DateTime; UnixTime below is a separate numeric timestamp, and nothing
        /// here keeps the two in step.
        /// </summary>
        private DateTime _currentTime;
        public DateTime CurrentTime
        {
            get { return _currentTime; }
            set { _currentTime = value; }
        }

        private string _mac;
        public string MAC
        {
            get { return _mac; }
            set { _mac = value; }
        }
        private string _currentStatus;
        public string CurrentStatus
        {
            get { return _currentStatus; }
            set { _currentStatus = value; }
        }

        private Int64 _unixTime;
        public Int64 UnixTime
        {
            get { return _unixTime; }
            set { _unixTime = value; }
        }


        private byte[] _launcherVersion;
        public byte[] LauncherVersion
        {
            get { return _launcherVersion; }
            set { _launcherVersion = value; }
        }

        private byte[] _rebootReason;
        public byte[] RebootReason
        {
            get { return _rebootReason; }
            set { _rebootReason = value; }
        }

    }
}
