/*
 * Links one RoomTypeScene to one RoomTypeModal with integer settings for status, brightness,
 * current and setting temperature, fan speed, mode and valve. Every member is virtual, so
 * subclasses can override them.
 */
namespace Domain
{
    public class RoomTypeSceneModal
    {
        public virtual int ID { get; set; }

        public virtual RoomTypeScene Scene { get; set; }

        public virtual RoomTypeModal Modal { get; set; }

        public virtual int Status { get; set; }

        public virtual int Brightness { get; set; }
        
        public virtual int CurrentTemp { get; set; }

        public virtual int SettingTemp { get; set; }

        public virtual int FanSpeed { get; set; }
      
        public virtual int Mode { get; set; }

        public virtual int Valve { get; set; }

    }
}
