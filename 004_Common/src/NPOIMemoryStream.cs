/*
 * A MemoryStream whose closing can be switched off. While AllowClose is false, Close does nothing,
 * which also blocks Dispose. The buffer therefore stays usable until the caller sets AllowClose
 * back to true and closes it.
 */
using System.IO;

namespace Common
{
    public class NPOIMemoryStream : MemoryStream
    {
        private bool fAllowClose;

        public NPOIMemoryStream()
        {
            this.AllowClose = true;
        }

        public bool AllowClose
        {
            get { return fAllowClose; }
            set { this.fAllowClose = value; }
        }

        public override void Close()
        {
            if (AllowClose)
            {
                base.Close();
            }
        }
    }
}
