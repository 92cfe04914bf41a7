/*
 * Holds a persistable record that pairs an integer ID with a name.
 */
namespace Domain
{
    public class ModalType
    {
        public virtual int ID { get; set; }

        public virtual string Name { get; set; }

    }
}
