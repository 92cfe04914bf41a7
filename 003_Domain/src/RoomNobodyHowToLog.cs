/*
 * Holds one log row with an id, a MissionKey string and a CreateTime, each kept in its own field.
 */
namespace Domain
{
    public class RoomNobodyHowToLog
    {
        private int id;
        private string missionKey;
        /// <summary>
        /// A string rather than a DateTime, so any text, including null, is stored unchanged.
        /// </summary>
        private string createTime;

        public virtual int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public virtual string MissionKey
        {
            get
            {
                return missionKey;
            }
            set
            {
                missionKey = value;
            }
        }

        public virtual string CreateTime
        {
            get
            {
                return createTime;
            }
            set
            {
                createTime = value;
            }
        }
    }
}
