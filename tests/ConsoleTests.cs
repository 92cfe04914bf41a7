/*
 * Runs the console program as a child process under Mono and checks what it prints. It then calls
 * the program's receive callback directly, through reflection, against loopback UDP sockets, to
 * check that one failed receive does not stop the receives after it. Both tests need the program's
 * assembly in the test's base directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    public class ConsoleTests
    {
        /// <summary>
        /// The console prints a CPU figure and the time, then a line each second until its input
        /// closes.
        /// </summary>
        [Fact]
        public void ConsoleSamplesCpuUntilInputCloses()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsoleApplication4.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Setting MONO_IOMAP to all makes Mono resolve file paths regardless of letter case
            // and slash direction.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                // The 2.5 s wait lets the first two lines and at least two per-second lines appear
                // before input is closed, which is what lets the program end.
                Thread.Sleep(2500);
                process.StandardInput.Close();
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(10000));
                Assert.True(process.ExitCode == 0, process.StandardError.ReadToEnd() + output);

                string[] lines = output.Split('\n');
                // The first line must be a decimal number with an optional exponent, such as
                // "12.5" or "1.2E-05", and may end in whitespace such as a '\r'.
                Assert.Matches(@"^\d+(\.\d+)?(E[-+]?\d+)?\s*$", lines[0]);
                Assert.Matches(@"\d{1,2}:\d{2}:\d{2}", lines[1]);
                // Each per-second line carries this run of ten letters, so two or more matches
                // mean the loop ran at least twice.
                Assert.True(Regex.Matches(output, "aaaaaaaaaa").Count >= 2, output);
            }
        }

        /// <summary>
        /// A socket error on one receive, here a connection refused by a closed peer port, must
        /// not end the listening.
        /// </summary>
        [Fact]
        public void ReceiveCallbackKeepsListeningAfterASocketError()
        {
            // CreateDelegate with no target binds the static ReceiveCallback, so it can be handed
            // to BeginReceive like any callback.
            AsyncCallback receive = (AsyncCallback)Delegate.CreateDelegate(typeof(AsyncCallback), Type.GetType("ConsoleApplication4.Program, ConsoleApplication4").GetMethod("ReceiveCallback"));
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // The peer's ephemeral port is kept, then the peer is closed, so the endpoint is
                // known but nothing listens on it.
                IPEndPoint peerEndPoint = (IPEndPoint)peer.Client.LocalEndPoint;
                peer.Close();
                // A connected UDP socket accepts datagrams only from that endpoint, which is why
                // the later sender binds to the same endpoint.
                listener.Connect(peerEndPoint);
                listener.BeginReceive(receive, Activator.CreateInstance(Type.GetType("ConsoleApplication4.UdpState, ConsoleApplication4"), listener));
                // Sending to the closed port draws a refusal, which surfaces on the pending
                // receive as a socket error.
                listener.Send(new byte[] { 1 }, 1);
                Thread.Sleep(500);

                // Rebinding the freed peer endpoint gives a sender the connected listener will
                // accept. If the callback started another receive, that receive takes this
                // datagram and Available stays 0.
                using (UdpClient sameEndPoint = new UdpClient(peerEndPoint))
                {
                    sameEndPoint.Send(new byte[] { 2 }, 1, (IPEndPoint)listener.Client.LocalEndPoint);
                    Thread.Sleep(500);
                    Assert.Equal(0, listener.Available);
                }
            }
        }
    }
}
