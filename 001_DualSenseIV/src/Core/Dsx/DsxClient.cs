using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DualSenseIV.Core.Dsx
{
    /// <summary>
    /// Sends DSX instructions as JSON datagrams to the DSX app on this machine.
    /// </summary>
    public sealed class DsxClient : IDisposable
    {
        public const int DefaultPort = 6969;
        private readonly UdpClient _udp = new UdpClient();
        private readonly IPEndPoint _target;

        public int Port { get; }

        public DsxClient() : this(DefaultPort) { }

        public DsxClient(int port)
        {
            Port = port;
            _target = new IPEndPoint(IPAddress.Loopback, port);
            // A reply waits at most a second; old DSX versions never answer.
            _udp.Client.ReceiveTimeout = 1000;
        }

        public void Send(DsxInstruction instruction)
        {
            var packet = new JObject
            {
                ["instructions"] = new JArray(new JObject
                {
                    ["type"] = (int)instruction.Type,
                    ["parameters"] = new JArray(instruction.Parameters),
                }),
            };
            byte[] data = Encoding.UTF8.GetBytes(packet.ToString(Formatting.None));
            _udp.Send(data, data.Length, _target);
        }

        /// <summary>
        /// Sends, then waits briefly for the answer; null when none comes.
        /// </summary>
        public DsxReply SendAndReceive(DsxInstruction instruction)
        {
            try
            {
                Send(instruction);
                var from = new IPEndPoint(IPAddress.Any, 0);
                var reply = JObject.Parse(Encoding.UTF8.GetString(_udp.Receive(ref from)));
                return new DsxReply
                {
                    Status = (string)reply["Status"],
                    IsControllerConnected = (bool?)reply["isControllerConnected"] ?? false,
                };
            }
            catch (SocketException) { return null; }   // timed out, or nothing listens on the port
            catch (JsonException) { return null; }
        }

        public void Dispose() => _udp.Close();
    }
}
