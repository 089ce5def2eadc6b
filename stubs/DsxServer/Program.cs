// Stand-in for the DSX app (a Windows program that drives the DualSense and cannot be had here).
// It listens for DSX's UDP instructions on 127.0.0.1, prints one line per instruction, and
// answers every datagram with a status reply as DSX does. It stands in for the pad as well: what
// DSX would send to the pad is printed, so it reports the pad connected.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DualSenseIV.Core.Dsx;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DsxServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 6969;
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port)))
            {
                Console.WriteLine("DSX stand-in listening on UDP 127.0.0.1:" + port);
                while (true)
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = udp.Receive(ref from);
                    try
                    {
                        foreach (var ins in JObject.Parse(Encoding.UTF8.GetString(data))["instructions"])
                            Console.WriteLine(Describe((InstructionType)(int)ins["type"], ins["parameters"].Select(p => (int)p).ToArray()));
                    }
                    catch (Exception e) when (e is JsonException || e is InvalidCastException || e is ArgumentException || e is NullReferenceException)
                    {
                        Console.WriteLine("unreadable packet (" + data.Length + " bytes): " + e.Message);
                    }
                    var reply = new JObject
                    {
                        ["Status"] = "DSX Received UDP Instructions",
                        ["TimeReceived"] = DateTime.Now.ToString("o"),
                        ["isControllerConnected"] = true,
                        ["BatteryLevel"] = 100,
                    };
                    byte[] answer = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                    udp.Send(answer, answer.Length, from);
                }
            }
        }

        private static string Describe(InstructionType type, int[] p)
        {
            if (type == InstructionType.TriggerUpdate && p.Length >= 3)
                return type + " controller " + p[0] + " " + (Trigger)p[1] + " " + (TriggerMode)p[2] +
                       (p.Length > 3 ? " " + string.Join(" ", p.Skip(3)) : "");
            return type + " " + string.Join(" ", p);
        }
    }
}
