// Stand-in for the M2Mqtt client library (uPLibrary.Networking.M2Mqtt), which no package
// registry serves. It holds only the members that Common.BLWMQTT calls and speaks MQTT 3.1.1 over
// TCP to a real broker (mosquitto on 127.0.0.1 here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace uPLibrary.Networking.M2Mqtt
{
    /// <summary>
    /// MQTT 3.1.1 client on port 1883: CONNECT, PUBLISH, and a reader thread that takes the
    /// broker's acknowledgements and notices when the connection closes.
    /// </summary>
    public class MqttClient
    {
        private const int Port = 1883;

        private readonly IPAddress brokerAddress;
        private TcpClient tcpClient;
        private NetworkStream stream;
        private readonly object writeLock = new object();
        private int lastPacketId;
        private volatile bool isConnected;

        public MqttClient(IPAddress brokerAddress)
        {
            this.brokerAddress = brokerAddress;
        }

        public bool IsConnected
        {
            get { return isConnected; }
        }

        /// <summary>
        /// Sends CONNECT with a clean session and no keep-alive, and returns the CONNACK return
        /// code (0 is accepted).
        /// </summary>
        public byte Connect(string clientId, string username, string password)
        {
            tcpClient = new TcpClient();
            tcpClient.Connect(brokerAddress, Port);
            stream = tcpClient.GetStream();

            List<byte> body = new List<byte>();
            AddString(body, "MQTT");
            body.Add(4);
            byte flags = 0x02;
            if (username != null)
            {
                flags |= 0x80;
            }
            if (password != null)
            {
                flags |= 0x40;
            }
            body.Add(flags);
            // These two zero bytes are the keep-alive period, so the broker never times the client
            // out and no PINGREQ is sent; M2Mqtt's Connect with these arguments asks for a
            // 60-second keep-alive and pings the broker itself.
            body.Add(0);
            body.Add(0);
            AddString(body, clientId);
            if (username != null)
            {
                AddString(body, username);
            }
            if (password != null)
            {
                AddString(body, password);
            }
            Send(0x10, body);

            byte[] connack = ReadPacket(out byte header);
            if ((header & 0xF0) != 0x20 || connack.Length < 2)
            {
                throw new IOException("MQTT broker did not answer with CONNACK");
            }
            isConnected = connack[1] == 0;
            if (isConnected)
            {
                new Thread(ReadLoop) { IsBackground = true }.Start();
            }
            return connack[1];
        }

        /// <summary>
        /// Sends PUBLISH and returns its packet id (0 at QoS 0, where none is sent).
        /// </summary>
        public ushort Publish(string topic, byte[] message, byte qosLevel, bool retain)
        {
            List<byte> body = new List<byte>();
            AddString(body, topic);
            ushort packetId = 0;
            if (qosLevel > 0)
            {
                packetId = (ushort)((Interlocked.Increment(ref lastPacketId) - 1) % 65535 + 1);
                body.Add((byte)(packetId >> 8));
                body.Add((byte)packetId);
            }
            body.AddRange(message);
            Send((byte)(0x30 | (qosLevel << 1) | (retain ? 1 : 0)), body);
            return packetId;
        }

        private void Send(byte header, List<byte> body)
        {
            List<byte> packet = new List<byte> { header };
            int length = body.Count;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.Add(length > 0 ? (byte)(digit | 0x80) : digit);
            }
            while (length > 0);
            packet.AddRange(body);
            lock (writeLock)
            {
                stream.Write(packet.ToArray(), 0, packet.Count);
            }
        }

        private static void AddString(List<byte> body, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            body.Add((byte)(bytes.Length >> 8));
            body.Add((byte)bytes.Length);
            body.AddRange(bytes);
        }

        private byte[] ReadPacket(out byte header)
        {
            header = ReadByte();
            int length = 0;
            int multiplier = 1;
            byte digit;
            do
            {
                digit = ReadByte();
                length += (digit & 0x7F) * multiplier;
                multiplier *= 128;
            }
            while ((digit & 0x80) != 0);
            byte[] data = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(data, read, length - read);
                if (n <= 0)
                {
                    throw new IOException("MQTT connection closed");
                }
                read += n;
            }
            return data;
        }

        private byte ReadByte()
        {
            int b = stream.ReadByte();
            if (b < 0)
            {
                throw new IOException("MQTT connection closed");
            }
            return (byte)b;
        }

        /// <summary>
        /// Acknowledgements need no answer at QoS 1, so they are read and dropped.
        /// </summary>
        private void ReadLoop()
        {
            try
            {
                while (true)
                {
                    // PUBACKs are read and thrown away, so a QoS 1 message is never sent again;
                    // M2Mqtt keeps such a message and retries it until the broker acknowledges it.
                    ReadPacket(out byte header);
                }
            }
            catch (Exception)
            {
                isConnected = false;
            }
        }
    }
}

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public class MqttMsgBase
    {
        public const byte QOS_LEVEL_AT_LEAST_ONCE = 0x01;
    }
}
