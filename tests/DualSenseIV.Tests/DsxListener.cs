/*
 * Stands in for DSX in tests: a background thread receives datagrams, flattens each JSON
 * instruction into a "type p0 p1 ..." string under a lock, and answers with a fixed reply when one
 * was given. Take waits, then hands over and clears what has accumulated; Dispose closes the
 * socket, which ends the thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace DualSenseIV.Tests
{
    /// <summary>
    /// A UDP listener on a free loopback port that stands where DSX would, collecting every
    /// instruction as "type p0 p1 ..." and answering each datagram when asked to.
    /// </summary>
    internal sealed class DsxListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which Port reads back.
        /// </summary>
        private readonly UdpClient _udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private readonly List<string> _received = new List<string>();
        private readonly Thread _thread;

        public int Port => ((IPEndPoint)_udp.Client.LocalEndPoint).Port;

        public DsxListener(string replyJson)
        {
            _thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        var data = _udp.Receive(ref from);
                        foreach (var ins in JObject.Parse(Encoding.UTF8.GetString(data))["instructions"])
                            lock (_received) _received.Add((int)ins["type"] + " " + string.Join(" ", ins["parameters"].Select(p => (int)p)));
                        // With a null reply the sender gets no answer.
                        if (replyJson != null)
                        {
                            var answer = Encoding.UTF8.GetBytes(replyJson);
                            _udp.Send(answer, answer.Length, from);
                        }
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Everything received after a short settle, then forgets it.
        /// </summary>
        public List<string> Take(int settleMs = 150)
        {
            // The sleep lets datagrams already sent arrive; later ones go to the next Take.
            Thread.Sleep(settleMs);
            lock (_received)
            {
                // Copying and clearing under one lock loses no instruction added in between.
                var all = _received.ToList();
                _received.Clear();
                return all;
            }
        }

        public void Dispose() => _udp.Close();
    }
}
