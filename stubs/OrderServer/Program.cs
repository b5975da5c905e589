// Stand-in for the order server that Form1 connects to: the real server is not part of this code and
// can't be had here. Worked out from the client alone: it takes the 44-character frames that
// Order.GetOrderString writes, keeps the orders, matches buys against sells of the same symbol and
// answers with frames that Form1.GetOrderObject reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OrderServer
{
    public static class Program
    {
        const int FrameLength = 44;

        class StoredOrder
        {
            public string Id, Symbol, Price;
            public char Side, Type;
            public int Pending, Executed, Version, Status;
            public long Arrival;

            public bool IsOpen => Status == 0 || Status == 2;
        }

        static readonly Dictionary<string, StoredOrder> orders = new Dictionary<string, StoredOrder>();
        static long arrivals;

        // Serves each connection on a thread of its own, on 127.0.0.1 at the port given as the one argument.
        public static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Order server stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    using (client)
                    {
                        try
                        {
                            Serve(client.GetStream());
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("connection ended: " + ex.Message);
                        }
                    }
                }) { IsBackground = true }.Start();
            }
        }

        static void Serve(NetworkStream stream)
        {
            var frame = new byte[FrameLength];
            while (true)
            {
                for (int read = 0; read < FrameLength; )
                {
                    int count = stream.Read(frame, read, FrameLength - read);
                    if (count == 0)
                        return;
                    read += count;
                }
                string request = Encoding.ASCII.GetString(frame);
                Console.WriteLine("got  " + request);
                List<string> replies;
                lock (orders)
                    replies = Answer(request);
                foreach (string reply in replies)
                {
                    Console.WriteLine("sent " + reply);
                    stream.Write(Encoding.ASCII.GetBytes(reply), 0, FrameLength);
                }
            }
        }

        // Frame: [0] indicator, [1-4] id, [5] B/S, [6-15] symbol, [16-23] quantity, [24] M/L,
        // [25-34] price, [35] status, [36-43] version.
        static List<string> Answer(string request)
        {
            var replies = new List<string>();
            string id = request.Substring(1, 4);
            orders.TryGetValue(id, out StoredOrder order);
            switch (request[0])
            {
                case '1':
                    order = orders[id] = new StoredOrder
                    {
                        Id = id, Side = request[5], Symbol = request.Substring(6, 10),
                        Pending = int.Parse(request.Substring(16, 8)), Type = request[24],
                        Price = request.Substring(25, 10), Version = int.Parse(request.Substring(36, 8)),
                        Arrival = arrivals++
                    };
                    Match(order, '1', replies);
                    break;
                case '2':
                    if (order != null && order.IsOpen)
                    {
                        order.Status = 3;
                        replies.Add(Frame('2', order));
                    }
                    break;
                case '3':
                    if (order == null || !order.IsOpen || int.Parse(request.Substring(36, 8)) != order.Version)
                    {
                        replies.Add(order == null ? request.Substring(0, 35) + "9" + request.Substring(36)
                                                  : Frame('3', order, 9));
                        break;
                    }
                    order.Pending = int.Parse(request.Substring(16, 8));
                    order.Price = request.Substring(25, 10);
                    order.Version++;
                    Match(order, '3', replies);
                    break;
                case '4':
                    if (order != null)
                        replies.Add(Frame('4', order));
                    break;
            }
            return replies;
        }

        // Fills the order against the open orders of the other side, oldest first, while the prices cross.
        static void Match(StoredOrder incoming, char indicator, List<string> replies)
        {
            var touched = new List<StoredOrder>();
            foreach (StoredOrder resting in orders.Values
                         .Where(o => o.IsOpen && o.Symbol == incoming.Symbol && o.Side != incoming.Side)
                         .OrderBy(o => o.Arrival).ToList())
            {
                if (incoming.Pending == 0)
                    break;
                if (!Cross(incoming, resting))
                    continue;
                int fill = Math.Min(incoming.Pending, resting.Pending);
                Fill(incoming, fill);
                Fill(resting, fill);
                touched.Add(resting);
            }
            replies.Add(Frame(indicator, incoming));
            replies.AddRange(touched.Select(o => Frame(indicator, o)));
        }

        static bool Cross(StoredOrder a, StoredOrder b)
        {
            if (a.Type == 'M' || b.Type == 'M')
                return true;
            StoredOrder buy = a.Side == 'B' ? a : b, sell = a.Side == 'B' ? b : a;
            return long.Parse(buy.Price) >= long.Parse(sell.Price);
        }

        static void Fill(StoredOrder order, int quantity)
        {
            order.Pending -= quantity;
            order.Executed += quantity;
            order.Status = order.Pending == 0 ? 1 : 2;
        }

        static string Frame(char indicator, StoredOrder order, int? status = null)
        {
            return indicator + order.Id + order.Side + order.Symbol + order.Pending.ToString("D8") + order.Type +
                   order.Price + (status ?? order.Status) + order.Version.ToString("D8");
        }
    }
}
