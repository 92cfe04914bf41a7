/*
 * Music keys numbered from 0x01 to 0x0b; none equals zero.
 */
namespace Domain
{
    public enum MusicKey
    {
        Play=0x01,
        Pause=0x02,
        Prev=0x03,
        Next=0x04,
        VoiceInc=0x05,
        VoiceDec=0x06,
        Mute=0x07,
        Unmute=0x08,
        SequentialPlay =0x09,       //顺序播放
        RandomPlay =0x0a,//随机播放
        SingleCycle =0x0b,//单曲循环
    }
}
