/*
 * Process-wide call counters, one public static long per external Web API operation, each starting
 * at zero. Every field is static and the constructor is empty, so instances carry nothing. The
 * counts reset whenever the process restarts.
 */
namespace Common
{
    /// <summary>
    /// 外部WebAPI接口调用次数统计
    /// </summary>
    public class WebAPI_TongJi
    {
        public WebAPI_TongJi()
        {
        }

        /// <summary>
        /// These are fields rather than properties, so callers can pass them by ref, for example to
        /// Interlocked.Increment.
        /// </summary>
        public static long GetRoomAirList = 0;
        public static long SetRCUAir = 0;

        public static long GetRoomSceneList = 0;
        public static long SetRCUScene = 0;

        public static long GetRoomLightList = 0;
        public static long SetRCULight = 0;

        public static long GetRoomCurtainList = 0;
        public static long SetRCUCurtain = 0;

        public static long GetRoomServiceList = 0;
        public static long SetRCUService = 0;

        public static long GetOperationLog = 0;
        public static long GetRoomMusicList = 0;
        public static long SetRCUMusic = 0;

        public static long GetRCUStatus = 0;
        
        public static long GetAirDetectList = 0;
        
        public static long GetHostFaultList = 0;
        public static long GetRoomTypeAndModalsList = 0;

        public static long GetRCUInfoForPDU = 0;

        public static long GetSessionKey = 0;
        public static long GetPhoneNumber = 0;
        public static long GetHotelInfoForWX = 0;
    }
}
