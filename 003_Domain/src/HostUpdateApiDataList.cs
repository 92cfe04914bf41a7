/*
 * Describes one file entry in an update list: file name, launcher version, file number, hex start,
 * MD5 and data. All values are strings, so no format is checked here.
 */
namespace Domain
{
    public class HostUpdateApiDataList
    {
        private string filename;
        public virtual string Filename { get { return this.filename; } set { this.filename = value; } }

        private string launcherVer;
        /// <summary>
        /// Callers must use the property name LuncherVer, while the backing field is launcherVer.
        /// </summary>
        public virtual string LuncherVer { get { return this.launcherVer; } set { this.launcherVer = value; } }

        private string filenumber;
        public virtual string Filenumber { get { return this.filenumber; } set { this.filenumber = value; } }

        private string hexStart;
        public virtual string HexStart { get { return this.hexStart; } set { this.hexStart = value; } }

        private string md5Value;
        public virtual string md5 { get { return this.md5Value; } set { this.md5Value = value; } }

        private string dataValue;
        public virtual string data { get { return this.dataValue; } set { this.dataValue = value; } }
    }
}
