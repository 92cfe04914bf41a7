/*
 * Describes one file attached to a room type: its kind, file name, Href, MD5 text, size, upload
 * time and uploading account. The class only stores these values; it neither reads the file nor
 * computes or compares the checksum.
 */
using System;

namespace Domain
{
    //Domain类	
    public class RoomTypeProgramFiles
    {
        private int _ID;

        /// <summary>
        ///  ID
        /// </summary>
        public virtual int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private RoomType _RoomType;
        /// <summary>
        ///房型
        /// </summary>
        public virtual RoomType RoomType
        {
            get { return _RoomType; }
            set { _RoomType = value; }
        }

        /// <summary>
        /// FileType is a plain int, so values other than 0 and 1 are accepted here.
        /// </summary>
        private int _FileType;

        /// <summary>
        ///  0:虚拟机 1 下载文件
        /// </summary>
        public virtual int FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        private string _FileName;

        /// <summary>
        ///  文件名称
        /// </summary>
        public virtual string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        private string _Href;

        /// <summary>
        ///  介质名称
        /// </summary>
        public virtual string Href
        {
            get { return _Href; }
            set { _Href = value; }
        }

        private string _Md5;
        public virtual string Md5
        {
            get { return _Md5; }
            set { _Md5 = value; }
        }

        /// <summary>
        /// Size is a long, so values above the int maximum of 2,147,483,647, such as 3,000,000,000,
        /// still fit.
        /// </summary>
        private long _Size;
        public virtual long Size
        {
            get { return _Size; }
            set { _Size = value; }
        }

        /// <summary>
        /// UploadTime is non-nullable and reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _UploadTime;
        public virtual DateTime UploadTime
        {
            get { return _UploadTime; }
            set { _UploadTime = value; }
        }

        private string _Account;
        public virtual string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

    }
}
