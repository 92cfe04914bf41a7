/*
 * Per-room voice assistant settings: hotel code and room number as keys, the XiaoDuCUID and
 * TianMaoCUID identifiers, welcome and checkout phrases, and whether to reset XiaoDu after power
 * loss. It is a plain property bag whose values start as null or false.
 */
namespace CommonEntity
{
    public class SmartVoiceData
    {
        private string _hotelCode;
        public string HotelCode
        {
            get { return _hotelCode; }
            set { _hotelCode = value; }
        }

        private string _roomNumber;
        public string RoomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }

        private string _xiaoDuCUID;
        public string XiaoDuCUID
        {
            get { return _xiaoDuCUID; }
            set { _xiaoDuCUID = value; }
        }

        private string _tianmaoCUID;
        public string TianMaoCUID
        {
            get { return _tianmaoCUID; }
            set { _tianmaoCUID = value; }
        }

        private string _welcomeSpeech;
        /// <summary>
        /// 开机欢迎词
        /// </summary>
        public string WelcomeSpeech
        {
            get { return _welcomeSpeech; }
            set { _welcomeSpeech = value; }
        }

        /// <summary>
        /// Defaults to false, so a new instance asks for no reset unless set.
        /// </summary>
        private bool _isPowerOffResetXiaoDu;
        /// <summary>
        /// 是否断电重置小度
        /// </summary>
        public bool IsPowerOffResetXiaoDu
        {
            get { return _isPowerOffResetXiaoDu; }
            set { _isPowerOffResetXiaoDu = value; }
        }


        private string _goodbyeSpeech;
        /// <summary>
        /// 退房词
        /// </summary>
        public string GoodbyeSpeech
        {
            get { return _goodbyeSpeech; }
            set { _goodbyeSpeech = value; }
        }

    }
}
