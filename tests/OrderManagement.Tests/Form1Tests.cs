/*
 * Drives Form1 through its own controls against the order server, which the static constructor
 * starts once per run on a background thread. ShowNewForm gives each test a fresh form over an
 * empty shared list and a prepared recovery file. Tests then click, pump messages and poll grid
 * cells with WaitFor until server replies show. They run one at a time because they share
 * Form1.dataSourceList, the recovery file and the server's orders. Cells: 0 tick, 3 side, 4
 * symbol, 5 quantity, 7 pending, 10 price, 11 status, 13 version.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Order_Management;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrderManagement.Tests
{
    // Each test uses symbols of its own: the order server stand-in keeps every order for the whole run.
    public class Form1Tests
    {
        /// <summary>
        /// Main blocks in its accept loop, so it gets a background thread, which ends with the test
        /// process.
        /// </summary>
        static Form1Tests()
        {
            new Thread(() => OrderServer.Program.Main(new[] { ConfigurationManager.AppSettings["ServerPort"] }))
                { IsBackground = true }.Start();
        }

        // The forms of earlier tests go on saving the list to the recovery file, each under a lock on that list.
        static Form1 ShowNewForm(Action prepareRecoveryFile = null)
        {
            var list = new BindingList<Order>();
            Form1 form;
            // Holding both locks while the list is swapped, the file prepared and the form built
            // keeps saves on the old or the new list from touching the recovery file in between.
            lock (Form1.dataSourceList)
            lock (list)
            {
                // By default the next line deletes the recovery file so the form starts empty; a
                // caller's action replaces that, and an empty action keeps the file an earlier
                // form left.
                Form1.dataSourceList = list;
                (prepareRecoveryFile ?? (() => File.Delete(ConfigurationManager.AppSettings["RecoveryFilepath"])))();
                form = new Form1();
            }
            form.Show();
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a name that is not found
            // throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string button)
        {
            // PerformClick does nothing for a hidden or disabled button, so one test makes
            // modify_grid_button visible before clicking it.
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Polls every 20 ms for up to 15 seconds, pumping messages between checks so the form can
        /// apply replies; the final check makes a timeout fail the test.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// side names the radio button; a null limitPrice places a market order with an empty price
        /// box, and any other value places a limit order.
        /// </summary>
        static void PlaceOrder(Form form, string symbol, string side, string quantity, string limitPrice = null)
        {
            Find<TextBox>(form, "scrip").Text = symbol;
            Find<RadioButton>(form, side).Checked = true;
            Find<RadioButton>(form, limitPrice == null ? "market_Order" : "limit_Order").Checked = true;
            Find<TextBox>(form, "order_Quantity").Text = quantity;
            Find<TextBox>(form, "limit_Price").Text = limitPrice ?? "";
            Click(form, "place_Order");
        }

        static DataGridViewRow Row(Form form, string symbol, string side)
        {
            // First throws when nothing matches, so a WaitFor condition built on Row fails at once
            // if the row is missing rather than waiting for it.
            return Find<DataGridView>(form, "report_Grid").Rows.Cast<DataGridViewRow>()
                .First(r => (string)r.Cells[4].Value == symbol && (string)r.Cells[3].Value == side);
        }

        [Fact]
        public void StartEnablesOnlyConnect()
        {
            using (var form = ShowNewForm())
            {
                Assert.True(Find<Button>(form, "connectToClientButton").Enabled);
                Assert.False(Find<Button>(form, "DisconnectButton").Enabled);
                Assert.False(Find<Panel>(form, "panel2").Enabled);
            }
        }

        [Fact]
        public void LimitBuyIsWrittenAsOneFrame()
        {
            var order = new Order
            {
                orderID = "0001", orderIndicator = "1", orderType = "L", symbol = "SPY", buysellInd = "B",
                status = "Pending", quantity = "100", limitPrice = "12.5", version = "0", pendingQuantity = "100"
            };
            // Indicator 1, id 0001, side B, symbol padded to ten with b, quantity 00000100, type
            // L, 12.5 as 0000001250 in hundredths, status 0, version 00000000: 44 characters.
            Assert.Equal("10001BbbbbbbbSPY00000100L0000001250000000000", order.GetOrderString());
            order.limitPrice = "12.345"; // the frame holds two decimals
            Assert.Equal("10001BbbbbbbbSPY00000100L0000001234000000000", order.GetOrderString());
        }

        [Fact]
        public void MarketSellExecutesRestingLimitBuy()
        {
            using (var form = ShowNewForm())
            {
                Click(form, "connectToClientButton");
                PlaceOrder(form, "XLF", "buy", "100", "12.5");
                // The market sell of 150 fills against the resting limit buy of 100: the buy ends
                // Executed with 0 pending, and the sell ends Partially Executed with 50 pending.
                PlaceOrder(form, "XLF", "sell", "150");
                WaitFor(() => (string)Row(form, "XLF", "Buy").Cells[11].Value == "Executed");
                WaitFor(() => (string)Row(form, "XLF", "Sell").Cells[11].Value == "Partially Executed");
                Assert.Equal("0", Row(form, "XLF", "Buy").Cells[7].Value);
                Assert.Equal(Color.LightGreen, Row(form, "XLF", "Buy").Cells[1].Style.BackColor);
                Assert.Equal("50", Row(form, "XLF", "Sell").Cells[7].Value);
                Assert.Equal(Color.LemonChiffon, Row(form, "XLF", "Sell").Cells[1].Style.BackColor);
                // Selecting the sell row loads its order quantity, 150, not the 50 still pending,
                // into the quantity box.
                Row(form, "XLF", "Sell").Selected = true;
                Application.DoEvents();
                Assert.Equal("150", Find<TextBox>(form, "order_Quantity").Text);
                Click(form, "DisconnectButton");
            }
        }

        [Fact]
        public void CancelTickedOrder()
        {
            using (var form = ShowNewForm())
            {
                Click(form, "connectToClientButton");
                PlaceOrder(form, "VBK", "buy", "10", "3");
                // The row is ticked once its price shows 3.00; cancel_button acts on ticked rows,
                // which turns the status to Cancelled and the cell pink.
                WaitFor(() => (string)Row(form, "VBK", "Buy").Cells[10].Value == "3.00");
                Row(form, "VBK", "Buy").Cells[0].Value = true;
                Click(form, "cancel_button");
                WaitFor(() => (string)Row(form, "VBK", "Buy").Cells[11].Value == "Cancelled");
                Assert.Equal(Color.LightPink, Row(form, "VBK", "Buy").Cells[1].Style.BackColor);
                Click(form, "DisconnectButton");
            }
        }

        [Fact]
        public void DisconnectThenConnectAgain()
        {
            using (var form = ShowNewForm())
            {
                Click(form, "connectToClientButton");
                PlaceOrder(form, "IAK", "sell", "5", "7");
                Click(form, "DisconnectButton");
                Assert.True(Find<Button>(form, "connectToClientButton").Enabled);
                Assert.False(Find<Panel>(form, "panel2").Enabled);
                Thread.Sleep(200); // as a person would: the reader thread of the closed connection ends first
                Click(form, "connectToClientButton");
                Assert.False(Find<Button>(form, "connectToClientButton").Enabled);
                // A market buy of 5 over the new connection fills the sell placed over the old
                // one, and the form updates that older row to Executed.
                PlaceOrder(form, "IAK", "buy", "5");
                WaitFor(() => (string)Row(form, "IAK", "Sell").Cells[11].Value == "Executed");
                Click(form, "DisconnectButton");
            }
        }

        [Fact]
        public void RecoveryFileRestoresOrdersAndConnectRefreshesThem()
        {
            string recoveryFile = ConfigurationManager.AppSettings["RecoveryFilepath"], placed;
            using (var crashed = ShowNewForm())
            {
                Click(crashed, "connectToClientButton");
                PlaceOrder(crashed, "OIH", "buy", "20", "9");
                placed = (string)Row(crashed, "OIH", "Buy").Cells[12].Value;
                // Reads under the lock the form saves under, so the file is not read mid-save; the
                // wait ends once the buy is in the file.
                WaitFor(() => { lock (Form1.dataSourceList) return File.Exists(recoveryFile) && File.ReadAllText(recoveryFile).Contains("OIH"); });
                Click(crashed, "DisconnectButton");
            }
            // With the form closed, a raw connection sends a market sell of 20 OIH with id 0900,
            // which executes the saved buy; reading the reply waits until the server has answered.
            using (var trader = new TcpClient("127.0.0.1", int.Parse(ConfigurationManager.AppSettings["ServerPort"])))
            {
                var sell = new Order { orderIndicator = "1", orderID = "0900", buysellInd = "S", symbol = "OIH", pendingQuantity = "20", orderType = "M", limitPrice = "9", version = "0" };
                trader.GetStream().Write(Encoding.ASCII.GetBytes(sell.GetOrderString()), 0, 44);
                trader.GetStream().Read(new byte[88], 0, 88);
            }
            // An empty preparation keeps the recovery file, so the new form restores the buy as
            // Pending with the same cell 12 value; connecting then brings in its executed state.
            using (var form = ShowNewForm(() => { }))
            {
                Assert.Equal("Pending", Row(form, "OIH", "Buy").Cells[11].Value);
                Assert.Equal(placed, Row(form, "OIH", "Buy").Cells[12].Value);
                Click(form, "connectToClientButton");
                WaitFor(() => (string)Row(form, "OIH", "Buy").Cells[11].Value == "Executed");
                Click(form, "DisconnectButton");
            }
        }

        [Fact]
        public void SelectedRowIsModified()
        {
            using (var form = ShowNewForm())
            {
                Click(form, "connectToClientButton");
                PlaceOrder(form, "CARZ", "sell", "40", "11");
                // Selecting the row loads the symbol and quantity into the entry fields and
                // relabels place_Order as Modify Order, so the next click modifies that order.
                Row(form, "CARZ", "Sell").Selected = true;
                Application.DoEvents();
                Assert.Equal("CARZ", Find<TextBox>(form, "scrip").Text);
                Assert.Equal("40", Find<TextBox>(form, "order_Quantity").Text);
                Assert.Equal("Modify Order", Find<Button>(form, "place_Order").Text);
                Find<TextBox>(form, "order_Quantity").Text = "60";
                Click(form, "place_Order");
                // Version 1 in cell 13 shows the modify went through, moving the version from 0 to
                // 1; the quantity cell then reads 60.
                WaitFor(() => (string)Row(form, "CARZ", "Sell").Cells[13].Value == "1");
                Assert.Equal("60", Row(form, "CARZ", "Sell").Cells[5].Value);
                Click(form, "DisconnectButton");
            }
        }

        [Fact]
        public void TickedOrderIsModifiedThroughTheGridModifyButton()
        {
            using (var form = ShowNewForm())
            {
                Click(form, "connectToClientButton");
                PlaceOrder(form, "FAB", "buy", "1500", "4");
                WaitFor(() => (string)Row(form, "FAB", "Buy").Cells[10].Value == "4.00");
                // A ticked row and the grid modify button load that order into the entry fields,
                // side and limit type included; the new price 5 comes back as 5.00 with version 1.
                Row(form, "FAB", "Buy").Cells[0].Value = true;
                Find<Button>(form, "modify_grid_button").Visible = true; // the designer hides it
                Click(form, "modify_grid_button");
                Assert.Equal("FAB", Find<TextBox>(form, "scrip").Text);
                Assert.Equal("1500", Find<TextBox>(form, "order_Quantity").Text);
                Assert.True(Find<RadioButton>(form, "buy").Checked);
                Assert.True(Find<RadioButton>(form, "limit_Order").Checked);
                Find<TextBox>(form, "limit_Price").Text = "5";
                Click(form, "place_Order");
                WaitFor(() => (string)Row(form, "FAB", "Buy").Cells[13].Value == "1");
                Assert.Equal("5.00", Row(form, "FAB", "Buy").Cells[10].Value);
                Click(form, "DisconnectButton");
            }
        }

        [Fact]
        public void RecoveryFileWithoutOrdersStillShowsNewOrders()
        {
            // The recovery file holds an empty serialized BindingList<Order>; a new order must
            // still show Pending right after the click, with no wait.
            using (var form = ShowNewForm(() =>
            {
                using (Stream stream = File.Open(ConfigurationManager.AppSettings["RecoveryFilepath"], FileMode.Create))
                    new BinaryFormatter().Serialize(stream, new BindingList<Order>());
            }))
            {
                Click(form, "connectToClientButton");
                PlaceOrder(form, "PDP", "buy", "20", "9");
                Assert.Equal("Pending", Row(form, "PDP", "Buy").Cells[11].Value);
                Click(form, "DisconnectButton");
            }
        }
    }
}
