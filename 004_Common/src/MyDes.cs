/*
 * Decodes and checks a license. Decode Base64-decodes the text and DES-decrypts it with a key and
 * IV derived from fixed strings. ReadLicense parses the first data element of the resulting XML
 * into a License. Validate then checks the system type, the machine code and the date window. The
 * file-based Validate touches the license file's last-write time on success, and GetServerDate
 * reads it back, so a system clock set earlier than that time is treated as that file's date. All
 * decoding shares one static DES instance, whose Key and IV are reset on every Decode.
 */
using System;
using System.Text;

using System.Security.Cryptography;
using System.IO;
using System.Xml;
using System.Management;

namespace Common
{
    public static class MyDes
    {
        public const string AuthorizationCode = "YOUR_AUTHORIZATION_CODE";
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(MyDes));

        /// <summary>
        /// A single shared instance. Decode assigns its IV and Key before each decryptor is
        /// created.
        /// </summary>
        private static DES mydes = new DESCryptoServiceProvider();
        private static string m_key = "YOUR_LICENSE_KEY";
        private static string m_iv = "YOUR_LICENSE_IV";
        //Key合法性验证
        private static byte[] GetLegalKey()
        {
            // GenerateKey is called only to learn the required key length, 8 bytes for DES, and
            // the generated key is discarded. m_key is then cut or space-padded to that length, so
            // "abc" would become "abc" plus five spaces before ASCII encoding.
            string sTemp = m_key;
            mydes.GenerateKey();
            byte[] bytTemp = mydes.Key;
            int KeyLength = bytTemp.Length;
            if (sTemp.Length > KeyLength)
                sTemp = sTemp.Substring(0, KeyLength);
            else if (sTemp.Length < KeyLength)
                sTemp = sTemp.PadRight(KeyLength, ' ');
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }
        //IV合法性验证
        private static byte[] GetLegalIV()
        {
            // Same sizing as the key: the IV string is cut or space-padded to the IV length before
            // ASCII encoding.
            string sTemp = m_iv;
            mydes.GenerateIV();
            byte[] bytTemp = mydes.IV;
            int IVLength = bytTemp.Length;
            if (sTemp.Length > IVLength)
                sTemp = sTemp.Substring(0, IVLength);
            else if (sTemp.Length < IVLength)
                sTemp = sTemp.PadRight(IVLength, ' ');
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }

        public static bool DecodeFromFile(string inFileName, ref string result)
        {
            // Errors from reading the file, such as a missing path, are not caught here. Only
            // decryption errors inside Decode become a false return.
            return Decode(File.ReadAllText(inFileName), ref result);
        }

        public static bool DecodeFromStream(Stream stream, ref string result)
        {
            // Disposing the reader also closes the caller's stream.
            using (StreamReader sr = new StreamReader(stream))
            {
                return Decode(sr.ReadToEnd(), ref result);
            }
        }

        public static bool Decode(string base64License, ref string result)
        {
            try
            {
                mydes.IV = GetLegalIV();
                mydes.Key = GetLegalKey();

                // Text that is not valid Base64 throws FormatException, which the catch below
                // turns into a false return.
                byte[] bytIn = Convert.FromBase64String(base64License);//文本转换为基2为编码数组
                ICryptoTransform ct = mydes.CreateDecryptor();
                using (MemoryStream msOut = new MemoryStream())
                {
                    using (CryptoStream csOut = new CryptoStream(msOut, ct, CryptoStreamMode.Write))
                    {
                        csOut.Write(bytIn, 0, bytIn.Length);
                        // FlushFinalBlock processes the last block and strips padding. A wrong key
                        // or corrupt data throws CryptographicException here, so msOut is read
                        // only after a successful flush.
                        csOut.FlushFinalBlock();
                        result = UTF8Encoding.UTF8.GetString(msOut.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, result holds the error message. The Validate overloads replace it
                // with their own message.
                result = "解密文件失败！原因：" + ex.Message;
                if (logger.IsErrorEnabled)
                {
                    logger.Error(result,ex);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证许可文件
        /// </summary>
        /// <returns></returns>
        public static bool Validate(ref string result)
        {
            // Checks run in order: the file exists, it decrypts, its content passes, and only then
            // is the timestamp touched.
            string licensePath = GetLicensePath();
            if (!File.Exists(licensePath))
            {
                result = "授权文件不存在！";
                return false;
            }
            string str = "";
            if (!DecodeFromFile(licensePath, ref str))
            {
                result = "无效的授权文件！";
                return false;
            }
            bool b = Validate(str, ref result);
            if (b)
            {
                // Only a successful check moves the last-write time to now. GetServerDate uses
                // that time as a lower bound for the current date.
                File.SetLastWriteTime(licensePath, DateTime.Now);
            }
            return b;
        }

        public static bool ImportValidate(Stream licenseStream, ref string result)
        {
            string str = "";
            if (!DecodeFromStream(licenseStream, ref str))
            {
                result = "无效的授权文件！";
                return false;
            }
            // Nothing is written to a file here, but the content check still dates itself through
            // GetServerDate, which reads the installed license file.
            bool b = Validate(str, ref result);
            return b;
        }

        /// <summary>
        /// Each check sets its own message and returns at the first failure. SystemTypeID must be
        /// 0, and the MAC must equal Tools.GetMachineCode(). Because dtnow is a midnight date, a
        /// date-only EndDate stays valid through that whole day. Limit is parsed but not checked
        /// here.
        /// </summary>
        public static bool Validate(string strLicense, ref string result)
        {
            License license = ReadLicense(strLicense);
            if (license == null)
            {
                result = "无效的授权文件！";
                return false;
            }

            if (license.SystemTypeID != 0)
            {
                result = "授权文件不匹配本系统！";
                return false;
            }

            if (license.MAC != Tools.GetMachineCode())
            {
                result = "机器码与授权文件不匹配！";
                return false;
            }

            DateTime dtnow = GetServerDate();
            if (dtnow < license.StartDate || dtnow > license.EndDate)
            {
                result = "授权到期！";
                return false;
            }

            result = "验证成功！";
            return true;
        }

        /// <summary>
        /// 获取服务器时间为最近访问时间
        /// </summary>
        /// <returns></returns>
        private static DateTime GetServerDate()
        {
            // The normal result is today's date with no time part.
            DateTime dtNow = DateTime.Now.Date;
            string file = GetLicensePath();
            if (!File.Exists(file))
            {
                return dtNow;
            }

            DateTime ft = File.GetLastWriteTime(file);
            // This compares against the full current time. If the file was last touched at a
            // moment still in the future, for example after the clock was set back, that file's
            // date is returned instead of today.
            if (ft > DateTime.Now)
            {
                return ft.Date;
            }

            return dtNow;
        }

        public static License GetLicense()
        {
            string str = "";
            if (DecodeFromFile(GetLicensePath(), ref str))
            {
                return ReadLicense(str);
            }
            return null;
        }

        /// <summary>
        /// 授权文件物理地址
        /// </summary>
        /// <returns></returns>
        public static string GetLicensePath()
        {
            // The path is built by plain concatenation, so Tools.GetApplicationPath must end with
            // a separator.
            return Tools.GetApplicationPath() + "License\\dordarel-t3s.lic";
        }

        /// <summary>
        /// Serializes ReadLicense only. Decode does not take this lock.
        /// </summary>
        private static object _lock = new object();

        public static License ReadLicense(string strLicense)
        {
            lock (_lock)
            {
                try
                {
                    // Everything through the first '>' is dropped, so "<?xml
                    // version=\"1.0\"?><lic>…" becomes "<lic>…".
                    if (strLicense.Contains("<?"))
                    {
                        strLicense = strLicense.Substring(strLicense.IndexOf('>') + 1);
                    }

                    XmlDocument xml = new XmlDocument();
                    // With no resolver, external DTDs and entities are not fetched while parsing.
                    xml.XmlResolver = null;
                    xml.LoadXml(strLicense);
                    // Uses the first "data" element anywhere under the root. A missing element or
                    // attribute throws NullReferenceException, and unparsable numbers or dates
                    // throw too; the catch returns null. Convert.ToDateTime parses with the
                    // current culture.
                    XmlNode node = xml.DocumentElement.GetElementsByTagName("data")[0];
                    License license = new License()
                    {
                        ID = node.Attributes["id"].Value,
                        CustomerID = node.Attributes["customerid"].Value,
                        Customer = node.Attributes["customer"].Value,
                        SN = node.Attributes["sn"].Value,
                        Key = node.Attributes["key"].Value,
                        MAC = node.Attributes["mac"].Value,
                        Limit = Convert.ToInt32(node.Attributes["limit"].Value),
                        StartDate = Convert.ToDateTime(node.Attributes["start"].Value),
                        EndDate = Convert.ToDateTime(node.Attributes["end"].Value),
                        SystemTypeID = Convert.ToInt32(node.Attributes["systemtypeid"].Value)
                    };
                    node = null;
                    xml = null;
                    GC.Collect();
                    return license;
                }
                catch (Exception ex)
                {
                    logger.Error(string.Format("读取license失败：{0}", ex.ToString()));
                    return null;
                }
            }
        }

    }

    /// <summary>
    /// Holds the fields ReadLicense copies from the data element's attributes: id, customerid,
    /// customer, sn, key, mac, limit, start, end and systemtypeid.
    /// </summary>
    public class License
    {
        public String ID
        {
            get;
            set;
        }
        public String CustomerID
        {
            get;
            set;
        }
        public String Customer
        {
            get;
            set;
        }
        public String SN
        {
            get;
            set;
        }
        public String Key
        {
            get;
            set;
        }
        public String MAC
        {
            get;
            set;
        }
        public int Limit
        {
            get;
            set;
        }
        public DateTime StartDate
        {
            get;
            set;
        }
        public DateTime EndDate
        {
            get;
            set;
        }
        public int SystemTypeID
        {
            get;
            set;
        }
    }
}
