/*
 * Samples a CPU reading from Common.CPUData once per second on a System.Timers.Timer and adds it
 * to CommonEntity.DataTongJi.CPU_Data, while Main prints one immediate reading and a timestamp and
 * then blocks. A UDP receive loop is also defined, in which ReceiveCallback ends one receive, arms
 * the next with the same UdpState, and queues the datagram for ProcessData.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Threading;

using System.Timers;


namespace ConsoleApplication4
{
    /// <summary>
    /// Passed as the async state to BeginReceive, so ReceiveCallback can end the current receive
    /// and start the next one on the same client.
    /// </summary>
    class UdpState
    {
        private UdpClient _udpClient;
        private IPEndPoint _remoteEndPoint;

        public UdpClient UdpClient
        {
            get { return _udpClient; }
            set { _udpClient = value; }
        }
        // 远程节点信息
        public IPEndPoint RemoteEndPoint
        {
            get { return _remoteEndPoint; }
            set { _remoteEndPoint = value; }
        }

        public UdpState(UdpClient client)
        {
            this.UdpClient = client;
        }
    }
    class Program
    {
        private static bool _isRunning = true;
        public static System.Timers.Timer CPUTimer = null;

        public static void StartCPUTongJiTask()
        {
            try
            {
                CPUTimer = new System.Timers.Timer();
                CPUTimer.Elapsed +=new System.Timers.ElapsedEventHandler(CPUtimer_Elapsed);
                CPUTimer.Interval = 1000;

                CPUTimer.Start();
             
            }
            catch (Exception ex)
            {
              
            }
        }


        /// <summary>
        /// 每秒更新一次 
        /// </summary>
        private static void CPUtimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed runs on a thread-pool thread. Stopping first and restarting in finally keeps
            // ticks from overlapping when a reading takes longer than a second, and starts the
            // next 1000 ms only after the handler ends.
            System.Timers.Timer CPUtimer = sender as System.Timers.Timer;
            try
            {
                CPUtimer.Stop();

           
                //每秒钟获取一次CPU的值 
                double CPU = Common.CPUData.GetCPU();
                CommonEntity.DataTongJi.CPU_Data.Add(CPU);

                Console.WriteLine("aaaaaaaaaa");
            }
            catch (Exception ex)
            {
                Console.WriteLine("出错了：" + ex.Message);
            }
            finally
            {
                CPUtimer.Start();
            }
        }


        static void Main(string[] args)
        {
            StartCPUTongJiTask();

            double CPU = Common.CPUData.GetCPU();
            Console.WriteLine(CPU);

            Console.WriteLine(Common.CPUData.GetNowPrecise().ToString());

            // Timer callbacks run on background threads, so without this blocking read Main would
            // return and sampling would stop.
            Console.ReadLine();
        }

        /// <summary>
        /// 接受数据回调方法 
        /// </summary>
        /// <param name="ar"></param>
        public static void ReceiveCallback(IAsyncResult ar)
        {
            UdpState state = ar.AsyncState as UdpState;
            // Only a SocketException re-arms BeginReceive. A disposed client or any other
            // exception ends the receive loop.
            try
            {
                // 得到发送方信息和数据
                var remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);
                // EndReceive overwrites the Any:0 placeholder with the sender's address and port.
                var receivedData = state.UdpClient.EndReceive(ar, ref remoteEndPoint);
                // 在下载完数据的时候继续监听
                state.UdpClient.BeginReceive(ReceiveCallback, state);

                // The next receive is already armed, so a slow handler does not hold up reception.
                // The delegate captures this call's own data and sender locals.
                ThreadPool.QueueUserWorkItem(
                delegate
                {
                    // 处理接受到的数据
                    ProcessData(receivedData, remoteEndPoint, state.UdpClient);
                }
                );

            }
            catch (ObjectDisposedException ex)
            {
            }
            catch (SocketException ex)
            {
                // 单次接收出错后继续监听
                state.UdpClient.BeginReceive(ReceiveCallback, state);
            }
            catch (Exception ex)
            {
            }

        }



        private static void ProcessData(byte[] data, IPEndPoint remoteEP, UdpClient udpClient)
        {
            try
            {
              
            }
            catch (Exception ex)
            {

            }
        }
    }




}
