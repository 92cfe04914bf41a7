/*
 * Sends log messages as UDP datagrams to the address in the udp_log_server_ip setting on port
 * 45000. Init must run first to create the shared client and can run again to replace it.
 * AddMessage builds a framed packet on a background task and sends it under the same lock Init
 * holds. MessagesData supplies a rolling 16-bit id for each packet.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public class UDPLogServer
{
    private static UdpClient udpClient;
    static object _lock = new object();
    static DateTime Sendtime = DateTime.Now;

    public static void Init()
    {
        // Under the send lock, so a pending send uses the old client or the new one, never a
        // closed one.
        lock (_lock)
        {
            if (udpClient != null)
            {
                udpClient.Close();
                udpClient = null;
            }

            udpClient = new UdpClient(System.Configuration.ConfigurationManager.AppSettings["udp_log_server_ip"] ?? "203.0.113.10", 45000);
        }
    }

    public static void AddMessage(long custom, int type, string body)
    {
        // Before Init runs, messages are dropped silently.
        if (udpClient == null)
        {
            return;
        }

        // The caller returns before the packet is built or sent, and an exception inside the task
        // never reaches it.
        Task.Factory.StartNew(() =>
        {
            // Frame: start byte, two-byte id, eight-byte time, three bytes of custom, type byte,
            // two-byte length, body, end byte; a 10-byte body gives a 28-byte packet.
            List<byte> listSendBytes = new List<byte>();
            listSendBytes.Add(170); //意义为0xaa

            listSendBytes.AddRange(uint16tobyte(new MessagesData().Id));

            TimeSpan ts = DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Milliseconds since 1970 from local time, not UTC, as a double in the machine's byte
            // order.
            listSendBytes.AddRange(BitConverter.GetBytes(ts.TotalMilliseconds));

            // Only the low three bytes go out, high first, so values of 16777216 or more lose
            // their top byte.
            byte[] bctm = uint32tobyte(custom);
            listSendBytes.Add(bctm[1]);
            listSendBytes.Add(bctm[2]);
            listSendBytes.Add(bctm[3]);

            // The cast keeps the low eight bits, so 257 is sent as 1.
            listSendBytes.Add((byte)type);

            byte[] bodyBytes = Encoding.UTF8.GetBytes(body);
            // Length of the UTF-8 bytes, not of the string, high byte first: 300 bytes gives 0x01
            // 0x2C.
            byte[] bodyLength = uint16tobyte(bodyBytes.Length);

            listSendBytes.AddRange(bodyLength);

            listSendBytes.AddRange(bodyBytes);

            listSendBytes.Add(85); //意义为0x55

            byte[] sendBytes = listSendBytes.ToArray();

            lock (_lock)
            {
                udpClient.Send(sendBytes, sendBytes.Length);
            }
        });
    }

    private static void SendCallback(IAsyncResult ar)
    {
        if (ar.IsCompleted)
        {
            udpClient.EndSend(ar);
        }
    }

    /// <summary>
    /// byte.Parse throws for values above 65535 or below 0, which inside AddMessage ends the task
    /// without sending.
    /// </summary>
    private static byte[] uint16tobyte(int data)
    {
        byte a = byte.Parse((data / 256).ToString()), b = byte.Parse((data % 256).ToString());
        return new byte[] { a, b };
    }

    /// <summary>
    /// Splits high byte first, e.g. 70000 gives 0, 1, 17, 112.
    /// </summary>
    private static byte[] uint32tobyte(long data)
    {
        byte[] a = new byte[4];
        long b = data;

        a[0] = byte.Parse((b / 16777216).ToString());
        b = b % 16777216;
        a[1] = byte.Parse((b / 65536).ToString());
        b = b % 65536;
        a[2] = byte.Parse((b / 256).ToString());
        b = b % 256;
        a[3] = byte.Parse((b % 256).ToString());

        return a;
    }


}
public class MessagesData
{
    static object locks = new object();

    /// <summary>
    /// The initializer copies the current counter; the constructor then replaces it with the
    /// incremented value.
    /// </summary>
    internal int Id = MAX_Id;
    static internal int MAX_Id = 0;

    public int type = 1;
    public DateTime time = DateTime.Now;
    public string body = "";
    public int about_id = 0;
    public Int64 custom = 0;

    public MessagesData()
    {
        lock (locks)
        {
            // Ids run 1 to 65535 and wrap back to 1, so they fit the two bytes AddMessage sends
            // and are never 0.
            MAX_Id++;
            if (MAX_Id > UInt16.MaxValue)
            {
                MAX_Id = 1;
            }

            Id = MAX_Id;
        }
    }
}
