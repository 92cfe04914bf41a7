namespace Domain
{
    /// <summary>
    /// TV按键类型
    /// </summary>
    public enum TvKey
    {
        /// <summary>
        /// Codes run from 0x01 to 0x0F without gaps. 0 has no name, so default(TvKey) is not a key.
        /// </summary>
        Mute = 0x01,//静音
        Power = 0x02,//开关机
        VoiceInc = 0x03,//音量+
        VoiceDec = 0x04,//音量-
        ChannelInc = 0x05,//频道+
        ChannelDec = 0x06,//频道-
        Up = 0x07,//上
        Down = 0x08,//下
        Left = 0x09,//左
        Right = 0x0A,//右
        Ok = 0x0B,//确定
        Home = 0x0C,//HOME键
        Menu = 0x0D,//菜单
        Source = 0x0E,//信号源
        Replay = 0x0F,//返回
    }
}
