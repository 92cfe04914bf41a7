/*
 * Stores one room card: its id, the owning hotel's number, the card number, a RoomCardType
 * reference, a user number and name, and a sort order. Each virtual property reads and writes only
 * its own field, and none rejects null, empty or duplicate values.
 */
namespace Domain
{
    public class RoomCard
    {
        private int id;
        /// <summary>
        /// A plain int, while Host holds its hotel as a SysHotel object.
        /// </summary>
        private int hotelID;
        /// <summary>
        /// A string, so card numbers keep any leading zeros, and no format or length is checked.
        /// </summary>
        private string cardNumber;
        /// <summary>
        /// An object reference that stays null until set; a Host reaches a card through its own
        /// RoomCard property.
        /// </summary>
        private RoomCardType roomCardType;
        private string userNumber;
        private string userName;
        private int sort;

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

        public virtual int HotelID
        {
            get
            {
                return hotelID;
            }
            set
            {
                hotelID = value;
            }
        }

        public virtual string CardNumber
        {
            get
            {
                return cardNumber;
            }
            set
            {
                cardNumber = value;
            }
        }

        public virtual RoomCardType RoomCardType
        {
            get
            {
                return roomCardType;
            }
            set
            {
                roomCardType = value;
            }
        }

        public virtual string UserNumber
        {
            get
            {
                return userNumber;
            }
            set
            {
                userNumber = value;
            }
        }

        public virtual string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }

        public virtual int Sort
        {
            get
            {
                return sort;
            }
            set
            {
                sort = value;
            }
        }
    }
}
