/*
 * A sealed class with only an empty constructor; it holds no state.
 */
namespace Common
{
    public sealed class SyncRoomStatus
    {
        public SyncRoomStatus()
        {
            
        }
    }
}
