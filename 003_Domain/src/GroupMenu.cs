/*
 * Builds a menu tree: each GroupMenu carries an id, a name and a sort number, and SubGroupMenus
 * lists its children, which are GroupMenu objects themselves. Its properties are not virtual,
 * unlike those of Host or RoomCard.
 */
using System.Collections.Generic;

namespace Domain
{
    public class GroupMenu
    {
        private int id;
        private string name;
        private int sort;
        /// <summary>
        /// Starts as an empty list and the setter ignores null, so SubGroupMenus never returns
        /// null; the getter hands out this same list, so adding to it changes the menu in place.
        /// </summary>
        private IList<GroupMenu> subGroupMenus = new List<GroupMenu>();
 
        public int ID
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
 
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
 
        public int Sort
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
 
        public IList<GroupMenu> SubGroupMenus
        {
            get
            {
                return subGroupMenus;
            }
            set
            {
                if (value != null)
                {
                    subGroupMenus = value;
                }
            }
        }
    }
}
