/*
 * Menu entry for a room type with three name fields, a sort order, a width and two flags.
 */
namespace Domain
{
    public class RoomTypeWXMenus
    {
        public virtual int ID { get; set; }
        /// <summary>
        /// Holds the RoomType object itself rather than its ID.
        /// </summary>
        public virtual RoomType RoomType { get; set; }
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual string EName { get; set; }
        public virtual string TWName { get; set; }
        public virtual string Class { get; set; }
        public virtual int Sort { get; set; }
        public virtual bool ActiveIndicator { get; set; }
        public virtual bool TakePower { get; set; }
        public virtual int Width { get; set; }
    }
}
