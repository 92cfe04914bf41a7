/*
 * Holds a user name and a version string, both plain get/set properties that start null.
 */
using System;

namespace CommonEntity
{
    public class TeltaFenUser
    {
        private string _userName;

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _version;

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
