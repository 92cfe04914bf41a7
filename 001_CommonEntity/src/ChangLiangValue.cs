/*
 * Holds shared string names for command and device types as public static fields that are not
 * readonly.
 */
namespace CommonEntity
{
    public class ChangLiangValue
    {
        /// <summary>
        /// FCS类型
        /// </summary>
        public static string CommandType_FCS = "FCS";

        public static string TCL = "TCL";

        public static string SkyWorth = "SkyWorth";
        public static string TianMao = "TianMao";
        public static string XiaoDu = "XiaoDu";
    }
}
