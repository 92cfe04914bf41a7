/*
 * Declares an empty class in CommonEntity with no members.
 */
namespace CommonEntity
{
    public class LostData
    {
    }
}
