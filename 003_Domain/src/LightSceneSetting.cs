/*
 * One scene's light settings as public fields, including three start/end time string pairs.
 */
using System;

namespace Domain
{
   public class LightSceneSetting
   {
    public Int32 Type ;
    public bool OnOff ;//开启      
    public bool TimeFlag ;//开启时间段      
    public string TimeStart1 ;
    public string TimeEnd1 ;
    public string TimeStart2 ;
    public string TimeEnd2 ;
    public string TimeStart3 ;
    public string TimeEnd3 ;
    public int SceneID ;//所属场景

    }
}
