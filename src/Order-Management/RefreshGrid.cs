/*
 * Declares a delegate type for methods that take one Order and return nothing.
 */
using log4net;
using log4net.Config;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;

[assembly: XmlConfigurator(Watch = true)]

namespace Order_Management
{
    internal delegate void RefreshGrid(Order obj);
}
