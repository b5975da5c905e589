/*
 * Runs the single order-entry window: the user fills in the form to place or modify orders and
 * ticks grid rows to cancel them. Each order is sent over a TCP connection as ASCII text, and
 * replies come back as fixed 44-byte records. A background receive thread decodes each reply and
 * hands it to the UI thread, which updates the matching entry in the static dataSourceList that
 * the report grid is bound to. A second background thread writes that list to a recovery file
 * every ten seconds. At startup the constructor reloads the file, and if it held orders, the next
 * successful Connect asks the server for the status of each one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Configuration;
using log4net;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Order_Management
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds every order shown in the grid; grid row i is dataSourceList[i], which ChangeColor
        /// and report_Grid_RowStateChanged rely on. It is shared by the UI thread, the save thread
        /// (which locks it) and the receive thread (which reaches it only through Invoke).
        /// ReadFromBinaryFile replaces the whole instance at startup.
        /// </summary>
        public static BindingList<Order> dataSourceList = new BindingList<Order>();
        Queue<Order> orderObjectList = new Queue<Order>();
        /// <summary>
        /// Replaced by a fresh TcpClient on every Connect click; SendOrder and
        /// ReceiveDataFromServer always use whichever instance is current.
        /// </summary>
        TcpClient client = new TcpClient();
        /// <summary>
        /// Counter behind GetOrderID, also incremented once per order by CheckStatus, so IDs issued
        /// after a status check skip those values.
        /// </summary>
        public int UniqueID;
        /// <summary>
        /// True when the recovery file held at least one order at startup; it makes
        /// connectToClientButton_Click run CheckStatus.
        /// </summary>
        private bool isWindowCrashed;
        private static readonly ILog Log = LogManager.GetLogger(typeof(Form1));

        public Form1()
        {
            InitializeComponent();
            // Both entry panels stay disabled until a connection succeeds;
            // connectToClientButton_Click enables them.
            panel2.Enabled = false;
            panel3.Enabled = false;

            // The grid takes 90% of the primary screen width, e.g. 1920 - Convert.ToInt32(192.0) =
            // 1728 px; InitializeGrid then sizes its columns from this width, so it must run after
            // this line.
            report_Grid.Width = Screen.PrimaryScreen.Bounds.Width - Convert.ToInt32(Screen.PrimaryScreen.Bounds.Width * 0.1);
            InitializeGrid();
            label2.Width = Screen.PrimaryScreen.Bounds.Width;
            report_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Must follow InitializeGrid, because a successful load rebinds report_Grid to the
            // deserialized list in place of the BindingSource set up there.
            isWindowCrashed = ReadFromBinaryFile();

            //Loading Symbols for Autocomplete
            scrip.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // Suggestions come only from the fixed list below; the designer also limits the box to
            // 10 upper-case characters.
            scrip.AutoCompleteSource = AutoCompleteSource.CustomSource;
            AutoCompleteStringCollection autocompletesymbol = new AutoCompleteStringCollection();
            String[] items = { "CACG", "CATH", "FAB", "FANZ", "RBUS", "REEM", "IAK", "IAT", "IBCE", "OEF", "OIH", "OILD", "VALQ", "VBK", "VCIT", "AADR", "ACT", "AAXJ", "BAB", "BBH", "BCD", "BBC", "CARZ", "CATH", "CDC", "DALT", "DAX", "DBE", "GAMR", "EDOG", "MATF", "IWR", "XLF", "VXF", "EMLP", "TILT", "CFO", "PEY", "PDP", "SPY", "FXI", "USO" };
            autocompletesymbol.AddRange(items);
            scrip.AutoCompleteCustomSource = autocompletesymbol;
        }

        private void InitializeGrid()
        {
            try
            {
                // An unbound checkbox column is added before the data source is attached, so it
                // stays at index 0 and the columns generated from Order start at index 1;
                // GetTickedOrders reads the ticks from this column.
                DataGridViewCheckBoxColumn dataGridViewCheckBox = new DataGridViewCheckBoxColumn();
                dataGridViewCheckBox.ValueType = typeof(bool);
                dataGridViewCheckBox.Name = "";
                int tableWidth = report_Grid.Width;
                report_Grid.Columns.Add(dataGridViewCheckBox);
                report_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                report_Grid.Columns[0].Width = 20;
                // CellBeginEdit is routed to order_selected, which has an empty body, so editing a
                // cell triggers nothing extra.
                report_Grid.CellBeginEdit += new DataGridViewCellCancelEventHandler(order_selected);

                BindingSource bindSource = new BindingSource(dataSourceList, null);
                report_Grid.DataSource = bindSource;

                // The indexes below depend on the order in which binding generates the Order
                // columns; if the bound properties change, headers, widths and the cell indexes in
                // GetTickedOrders all shift. Widths are fractions of tableWidth, e.g. 0.05 * 1728
                // = 86.4, rounded to 86 px.
                report_Grid.Columns[0].ReadOnly = false;
                report_Grid.Columns[0].HeaderText = "";
                report_Grid.Columns[1].ReadOnly = true;
                report_Grid.Columns[1].HeaderText = "Order Id";
                report_Grid.Columns[1].Width = Convert.ToInt32(tableWidth * 0.05);
                report_Grid.Columns[2].ReadOnly = true;
                report_Grid.Columns[2].HeaderText = "Order Indicator";
                // Column 2 holds the order indicator and is hidden, but GetTickedOrders still
                // reads it.
                report_Grid.Columns[2].Visible = false;
                report_Grid.Columns[3].ReadOnly = true;
                report_Grid.Columns[3].HeaderText = "Buy/Sell";
                report_Grid.Columns[3].Width = Convert.ToInt32(tableWidth * 0.07);
                report_Grid.Columns[4].ReadOnly = true;
                report_Grid.Columns[4].HeaderText = "Symbol";
                report_Grid.Columns[4].Width = Convert.ToInt32(tableWidth * 0.07);
                report_Grid.Columns[5].ReadOnly = true;
                report_Grid.Columns[5].HeaderText = "Original Quantity";
                report_Grid.Columns[5].Width = Convert.ToInt32(tableWidth * 0.07);
                report_Grid.Columns[6].ReadOnly = true;
                report_Grid.Columns[6].HeaderText = "Executed Quantity";
                report_Grid.Columns[6].Width = Convert.ToInt32(tableWidth * 0.07);
                report_Grid.Columns[7].ReadOnly = true;
                report_Grid.Columns[7].HeaderText = "Pending Quantity";
                report_Grid.Columns[7].Width = Convert.ToInt32(tableWidth * 0.07);
                report_Grid.Columns[8].ReadOnly = true;
                report_Grid.Columns[8].HeaderText = "% Pending Quantity";
                report_Grid.Columns[8].Width = Convert.ToInt32(tableWidth * 0.08);
                report_Grid.Columns[9].ReadOnly = true;
                report_Grid.Columns[9].HeaderText = "Order Type";
                report_Grid.Columns[9].Width = Convert.ToInt32(tableWidth * 0.08);
                report_Grid.Columns[10].ReadOnly = true;
                report_Grid.Columns[10].HeaderText = "Market/Limit Price";
                report_Grid.Columns[10].Width = Convert.ToInt32(tableWidth * 0.09);
                report_Grid.Columns[11].ReadOnly = true;
                report_Grid.Columns[11].HeaderText = "Status";
                report_Grid.Columns[11].Width = Convert.ToInt32(tableWidth * 0.07);
                report_Grid.Columns[12].ReadOnly = true;
                report_Grid.Columns[12].HeaderText = "Date";
                report_Grid.Columns[12].Width = Convert.ToInt32(tableWidth * 0.13);
                report_Grid.Columns[13].ReadOnly = true;
                report_Grid.Columns[13].HeaderText = "Version No.";
                report_Grid.Columns[13].Width = Convert.ToInt32(tableWidth * 0.10);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        private void reset_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void order_selected(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the entry panel to new-order mode: it clears every input, re-enables the fields
        /// that row selection locks, and restores the button caption that place_Order_Click uses to
        /// choose between placing and modifying. It also enables panel2 whatever the connection
        /// state. Unchecking the radio buttons fires their CheckedChanged handlers, but those act
        /// only when a button becomes checked, so limit_Price is disabled explicitly.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                scrip.Clear();
                buy.Checked = false;
                sell.Checked = false;
                order_Quantity.Clear();
                limit_Price.Clear();
                market_Order.Checked = false;
                limit_Order.Checked = false;
                limit_Price.Enabled = false;
                order_Id.Text = "";
                panel2.Enabled = true;
                scrip.Enabled = true;
                version.Clear();
                buy.Enabled = true;
                sell.Enabled = true;
                market_Order.Enabled = true;
                limit_Order.Enabled = true;
                place_Order.Text = "Place Order";
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void report_Grid_cellValueChanged(object sender, EventArgs e)
        {

        }

        private void place_Order_Click(object sender, EventArgs e)
        {

            try
            {
                // The mode comes from the caption alone: report_Grid_RowStateChanged sets "Modify
                // Order" and ResetForm sets "Place Order" back.
                bool isModify = (sender as Button).Text.Contains("Modify");

                if (isModify)
                {
                    // Looks up the grid order whose ID is in the hidden order_Id box. Commas are
                    // stripped before parsing, so "1,000" becomes 1000.
                    Order currentOrder = dataSourceList.FirstOrDefault(o => o.orderID == order_Id.Text);
                    int currentQuantity = Convert.ToInt32(currentOrder.quantity.Replace(",",""));
                    int pendingQuantity = Convert.ToInt32(currentOrder.pendingQuantity.Replace(",", ""));
                    int executedQuantity =Convert.ToInt32(currentOrder.executedQuantity.Replace(",",""));
                    int modifyQuantity = Convert.ToInt32(order_Quantity.Text.Replace(",",""));


                    // A modification must ask for more than has already been executed, e.g.
                    // executed 300 and new quantity 1000 give a pending quantity of 700, while a
                    // new quantity of 300 is refused with a message.
                    if (modifyQuantity > executedQuantity)
                    {
                        // order_Id is non-empty on this path, so the indicator sent here is "3".
                        // The list entry is changed in place before sending, so the grid shows the
                        // new values before any reply arrives.
                        currentOrder.orderIndicator = string.IsNullOrWhiteSpace(order_Id.Text)?"1" : "3"; 
                        currentOrder.quantity =  Convert.ToString( modifyQuantity);
                        currentOrder.limitPrice = !string.IsNullOrWhiteSpace(limit_Price.Text) ? limit_Price.Text : "0";
                        currentOrder.version = !string.IsNullOrWhiteSpace(version.Text) ? version.Text : "0";
                        currentOrder.pendingQuantity = Convert.ToString(modifyQuantity - executedQuantity);
                        SendOrder(currentOrder);
                        ResetForm();
                    }
                    else
                    {
                        MessageBox.Show("Cannot Modify Executed Quantity");
                    }
                }
                else
                {

                    // The checks run in a fixed order and stop at the first failure: symbol, side,
                    // order type, quantity, then the limit price (needed only for limit orders),
                    // and finally a numeric parse of each.
                    if (string.IsNullOrWhiteSpace(scrip.Text))
                    {
                        MessageBox.Show("Please Fill the Symbol for Order");
                        return;
                    }
                    if (!buy.Checked && !sell.Checked)
                    {
                        MessageBox.Show("Please Select the Buy or Sell option for Order");
                        return;
                    }
                    if (!market_Order.Checked && !limit_Order.Checked)
                    {
                        MessageBox.Show("Please Select the Order Type for Order");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(order_Quantity.Text))
                    {
                        MessageBox.Show("Please Fill the Order Quantity for Order");
                        return;
                    }
                    if (limit_Order.Checked && string.IsNullOrWhiteSpace(limit_Price.Text))
                    {
                        MessageBox.Show("Please Fill the Limit Price for Order");
                        return;
                    }
                    else
                    {
                        double limitPriceValue;
                        int checkforNumeric;

                        if (limit_Order.Checked && !double.TryParse(limit_Price.Text, out limitPriceValue))
                        {
                            MessageBox.Show("Invalid Inputs");
                            return;
                        }

                        if (!int.TryParse(order_Quantity.Text, out checkforNumeric))
                        {
                            MessageBox.Show("Invalid Inputs");
                            return;
                        }

                    }
                    // An empty order_Id gets a fresh number from GetOrderID and indicator "1";
                    // otherwise the existing ID is reused with indicator "3". An empty limit price
                    // is sent as "0", and the order always starts as "Pending".
                    Order newOrder = new Order
                    {
                        orderID = string.IsNullOrWhiteSpace(order_Id.Text) ? GetOrderID() : order_Id.Text,
                        orderIndicator = string.IsNullOrWhiteSpace(order_Id.Text) ? "1" : "3",
                        orderType = market_Order.Checked ? "M" : "L",
                        symbol = scrip.Text,
                        buysellInd = buy.Checked ? "B" : "S",
                        status = "Pending",
                        quantity = !string.IsNullOrWhiteSpace(order_Quantity.Text.Replace(",","")) ? order_Quantity.Text.Replace(",","") : "0",
                        limitPrice = !string.IsNullOrWhiteSpace(limit_Price.Text) ? limit_Price.Text : "0",
                        version = !string.IsNullOrWhiteSpace(version.Text) ? version.Text : "0",
                        pendingQuantity = !string.IsNullOrWhiteSpace(order_Quantity.Text.Replace(",","")) ? order_Quantity.Text.Replace(",","") : "0"
                    };

                    if (newOrder.orderType == "Market")
                    {
                        newOrder.limitPrice = GenerateMarketPrice();
                    }
                    // The list gets the order only if its ID is not already there, but it is sent
                    // to the server in either case.
                    if (!dataSourceList.Any(s => s.orderID == newOrder.orderID))
                        dataSourceList.Add(newOrder);
                    SendOrder(newOrder);
                    ResetForm();

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private string GenerateMarketPrice()
        {
            try
            {
                // Random.Next(12, 600) returns a whole number from 12 to 599 inclusive, returned
                // as text.
                Random random = new Random();
                return Convert.ToString(random.Next(12, 600));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }


        /// <summary>
        /// Applies one decoded server reply on the UI thread. A null reply (a record that failed to
        /// decode) is ignored. A "mod_Reject" status only shows a message and leaves the list
        /// untouched. Otherwise every list entry with the same ID takes the reply's status, pending
        /// quantity, limit price and version, and its row is recoloured by status. A reply whose ID
        /// is not in the list is appended as a new row.
        /// </summary>
        private void UpdateOrderObject(Order orderObj)
        {
            try
            {
                if (orderObj == null)
                    return;
                bool isFound = false;
                if (orderObj.status == "mod_Reject")
                {
                    MessageBox.Show("Order modification Request rejected.");
                    return;
                }
                foreach (Order order in dataSourceList)
                {
                    if (order.orderID == orderObj.orderID)
                    {
                        isFound = true;
                        order.status = orderObj.status;
                        order.pendingQuantity = orderObj.pendingQuantity;
                        order.limitPrice = orderObj.limitPrice;
                        order.version = orderObj.version;
                        // finding the index

                        int index = dataSourceList.IndexOf(order);

                        // An "Executed" reply also forces the pending quantity to "0", overriding
                        // the value just copied. Any status other than the three named here leaves
                        // the row colour unchanged.
                        if (order.status == "Executed")
                        {
                            ChangeColor(index, Color.LightGreen);
                            order.pendingQuantity = "0";
                        }
                        else if (order.status == "Cancelled")
                        {
                            ChangeColor(index, Color.LightPink);
                        }
                        else if (order.status == "Partially Executed")
                        {
                            ChangeColor(index, Color.LemonChiffon);
                        }
                    }
                }
                if (!isFound)
                {
                    dataSourceList.Add(orderObj);
                }

                report_Grid.Refresh();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        /// <summary>
        /// Paints every cell of one grid row. The index is a position in dataSourceList and relies
        /// on grid rows matching list positions one to one; an out-of-range index throws and is
        /// only logged.
        /// </summary>
        private void ChangeColor(int index, Color color)
        {
            try
            {
                for (int i = 0; i < report_Grid.Rows[index].Cells.Count; i++)
                {
                    report_Grid.Rows[index].Cells[i].Style.BackColor = color;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Sends every order in the list again with its indicator set to "4"; the replies come back
        /// through ReceiveDataFromServer like any other. Each order also bumps UniqueID once.
        /// </summary>
        private void CheckStatus()
        {
            try
            {
                foreach (Order orderObject in dataSourceList)
                {
                    UniqueID++;
                    orderObject.orderIndicator = "4";
                    SendOrder(orderObject);
                }
                report_Grid.Refresh();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        /// <summary>
        /// Body of the background receive thread. It reads replies as long as the client stays
        /// connected and passes each decoded Order to UpdateOrderObject on the UI thread.
        /// </summary>
        private void ReceiveDataFromServer()
        {
            try
            {
                if (client != null)
                {
                    NetworkStream stream = client.GetStream();
                    while (client != null && client.Connected)
                    {
                        try
                        {
                            // Each reply is exactly 44 bytes, the sum of the field widths in
                            // GetOrderObject (1+4+1+10+8+1+10+1+8).
                            byte[] myReadBuffer = new byte[44];
                            int bytesRead = 0, count;
                            // Stream.Read may return fewer bytes than asked for, so the loop keeps
                            // reading until the buffer is full or Read returns 0.
                            do
                            {
                                count = stream.Read(myReadBuffer, bytesRead, myReadBuffer.Length - bytesRead);
                                bytesRead += count;
                            } while (count > 0 && bytesRead < myReadBuffer.Length);
                            // A short read means the stream ended in the middle of a record; the
                            // thread leaves the loop and ends.
                            if (bytesRead < myReadBuffer.Length)
                                break;
                            String myCompleteMessage = Encoding.ASCII.GetString(myReadBuffer, 0, myReadBuffer.Length);

                            Order orderObj = GetOrderObject(myCompleteMessage);
                            // Grid updates must run on the thread that owns the form, so the reply
                            // is marshalled with Invoke, which blocks until UpdateOrderObject
                            // returns. Any exception while reading one record is swallowed, and
                            // the loop goes on while the client stays connected.
                            if (report_Grid.InvokeRequired)
                            {
                                RefreshGrid fp = new RefreshGrid(UpdateOrderObject);
                                this.Invoke(fp, new object[] { orderObj });
                            }
                        }
                        catch (Exception )
                        {
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Pre-increments the counter and zero-pads it to at least four digits, e.g. 6 becomes
        /// "0007"; values with five or more digits are returned unpadded.
        /// </summary>
        private string GetOrderID()
        {
            UniqueID++;
            return UniqueID.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// Left-pads with '0' to 10 characters, e.g. "123.5" becomes "000000123.5"; longer input is
        /// returned unchanged and null stays null.
        /// </summary>
        private string GetLimitPrice(string price)
        {
            if (price != null)
                return price.PadLeft(10, '0');
            else
                return null;
        }

        /// <summary>
        /// Same as GetLimitPrice, but pads to 8 characters, e.g. "500" becomes "00000500".
        /// </summary>
        private string GetQuantity(string quantity)
        {
            if (quantity != null)
                return quantity.PadLeft(8, '0');
            else
                return null;
        }

        /// <summary>
        /// Pads on the left with the letter 'b' rather than a space, e.g. "SPY" becomes
        /// "bbbbbbbSPY".
        /// </summary>
        private string GetSymbol(string symbol)
        {
            if (symbol != null)
                return symbol.PadLeft(10, 'b');
            else
                return null;
        }

        /// <summary>
        /// Splits one 44-character reply into fixed-width fields in this order: indicator, ID,
        /// side, symbol, pending quantity, type, price, status, version. Any exception, such as a
        /// short string, is logged and gives null, which UpdateOrderObject ignores.
        /// </summary>
        private Order GetOrderObject(string value)
        {
            try
            {
                int[] orderArray = { 1, 4, 1, 10, 8, 1, 10, 1, 8 };
                List<string> orderBreakdown = new List<string>();
                string remainingValue = value;
                for (int j = 0; j < remainingValue.Length; j++)
                {
                    orderBreakdown.Add(remainingValue.Substring(0, orderArray[j]));
                    remainingValue = remainingValue.Substring(orderArray[j]);
                }
                orderBreakdown.Add(remainingValue);

                // The 10-character price field gets a decimal point after its eighth character,
                // e.g. "0000012350" becomes "00000123.50".
                return new Order
                {
                    orderIndicator = orderBreakdown[0],
                    orderID = orderBreakdown[1],
                    buysellInd = orderBreakdown[2],
                    symbol = orderBreakdown[3],
                    pendingQuantity = orderBreakdown[4],
                    orderType = orderBreakdown[5],
                    limitPrice = orderBreakdown[6].Substring(0, 8) + "." + orderBreakdown[6].Substring(8),
                    status = orderBreakdown[7],
                    version = orderBreakdown[8],
                };
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Enables the price box only when Limit becomes checked; the paired event on the button
        /// losing its check does nothing here.
        /// </summary>
        private void limit_Order_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rbtn = sender as RadioButton;
                if (rbtn != null && rbtn.Checked)
                {
                    limit_Price.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Disables the price box when Market becomes checked. Text already typed stays in the box
        /// and is still read by place_Order_Click.
        /// </summary>
        private void market_Order_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rbtn = sender as RadioButton;
                if (rbtn != null && rbtn.Checked)
                {
                    limit_Price.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        /// <summary>
        /// Formats the order with Order.GetOrderString and writes its ASCII bytes to the current
        /// connection. When the client is not connected nothing is sent and nothing is logged, so
        /// callers such as place_Order_Click still update the list and reset the form.
        /// </summary>
        private void SendOrder(Order order)
        {
            try
            {
                string orderString = order.GetOrderString();
                if (client != null && client.Connected)
                {
                    byte[] byte_data = Encoding.ASCII.GetBytes(orderString);
                    NetworkStream network_stream = client.GetStream();
                    network_stream.Write(byte_data, 0, byte_data.Length);
                    network_stream.Flush();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Builds new Order objects from the grid cells of every ticked row, rather than returning
        /// the list entries themselves, so changing them does not change the grid. Display values
        /// are mapped back to codes: "Buy" to "B" and anything else to "S", "Market" to "M" and
        /// anything else to "L".
        /// </summary>
        private List<Order> GetTickedOrders(Object sender)
        {
            List<Order> orderlist = new List<Order>();
            int rowCount = report_Grid.Rows.Count;
            Order orderObj = null;
            try
            {
                for (int i = 0; i < rowCount; i++)
                {
                    var ticked = report_Grid.Rows[i].Cells[0].Value;
                    // A checkbox cell with no value counts as unticked; a ticked cell's value
                    // prints as "True".
                    if (ticked != null && ticked.ToString() == "True")
                    {
                        orderObj = new Order();
                        orderObj.orderID = Convert.ToString(report_Grid.Rows[i].Cells[1].Value);
                        orderObj.orderIndicator = Convert.ToString(report_Grid.Rows[i].Cells[2].Value);
                        orderObj.buysellInd = Convert.ToString(report_Grid.Rows[i].Cells[3].Value) == "Buy" ? "B" : "S";
                        orderObj.symbol = Convert.ToString(report_Grid.Rows[i].Cells[4].Value);
                        orderObj.quantity = Convert.ToString(report_Grid.Rows[i].Cells[5].Value).Replace(",", "");
                        orderObj.pendingQuantity = Convert.ToString(report_Grid.Rows[i].Cells[7].Value);
                        orderObj.orderType = Convert.ToString(report_Grid.Rows[i].Cells[9].Value) == "Market" ? "M" : "L";
                        orderObj.limitPrice = Convert.ToString(report_Grid.Rows[i].Cells[10].Value);
                        orderObj.status = Convert.ToString(report_Grid.Rows[i].Cells[11].Value);
                        orderObj.version = Convert.ToString(report_Grid.Rows[i].Cells[13].Value);
                        orderlist.Add(orderObj);
                    }
                    // Every row's tick is cleared after reading, so each button press acts only on
                    // the rows ticked since the last press.
                    report_Grid.Rows[i].Cells[0].Value = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return orderlist;
        }
        public void SerializeObject()
        {

            try
            {
                Order newOrder = new Order();
                BinaryFormatter binaryFormatter = new BinaryFormatter();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void button3_Click_1(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Body of the background save thread. Every ten seconds it overwrites the recovery file at
        /// the RecoveryFilepath setting with the whole list. Because the catch is outside the loop,
        /// the first failure ends the thread and saving stops.
        /// </summary>
        public void SaveToBinaryFile()
        {
            try
            {
                while (true)
                {
                    // The lock is held for the whole write, so another thread that locks the same
                    // list waits until the file is written.
                    lock (dataSourceList)
                    {
                        using (Stream stream = File.Open(ConfigurationSettings.AppSettings["RecoveryFilepath"], FileMode.Create))
                        {
                            //dataSourceList is the collections that needs to ba saved
                            BinaryFormatter bin = new BinaryFormatter();
                            bin.Serialize(stream, dataSourceList);
                        }
                    }
                    Thread.Sleep(10000);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Restores the list saved by SaveToBinaryFile and reports whether it held any orders.
        /// </summary>
        public bool ReadFromBinaryFile()
        {
            bool isFileAvailable = false;
            try
            {
                // OpenOrCreate creates an empty file when none exists; deserializing an empty file
                // throws, which is logged, and the method returns false while keeping the original
                // empty list.
                using (Stream stream = File.Open(ConfigurationSettings.AppSettings["RecoveryFilepath"], FileMode.OpenOrCreate))
                {
                    BinaryFormatter bin = new BinaryFormatter();
                    dataSourceList = (BindingList<Order>)bin.Deserialize(stream);
                }
                // Rebinds the grid directly to the loaded list instance, since the BindingSource
                // created in InitializeGrid still points at the list that was replaced.
                report_Grid.DataSource = dataSourceList;
                if (dataSourceList != null && dataSourceList.Count > 0)
                {
                    isFileAvailable = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return isFileAvailable;

        }
        /// <summary>
        /// Sends a request built straight from the form with the fixed indicator "3", padding the
        /// symbol, quantity and price with GetSymbol, GetQuantity and GetLimitPrice. It neither
        /// validates input nor touches dataSourceList, so the grid changes only if a reply arrives.
        /// </summary>
        private void modify_Order_Click(object sender, EventArgs e)
        {
            try
            {
                string orderindicator = "3";
                string orderId = order_Id.Text;
                string orderType = "";
                if (market_Order.Checked)

                    orderType = "M";
                else
                    orderType = "L";
                string symbol = scrip.Text;
                symbol = GetSymbol(symbol);
                string buySell = "";
                if (buy.Checked)
                    buySell = "B";
                else
                    buySell = "S";
                string orderStatus = "Pending";
                string quantity = "";
                if (order_Quantity.Text != null)
                    quantity = order_Quantity.Text;
                else
                    quantity = "0";


                quantity = GetQuantity(quantity);

                string limitPrice = "";
                if ((limit_Price.Text != null) || (limit_Price.Text != ""))
                    limitPrice = limit_Price.Text;
                else
                    limitPrice = "0";
                limitPrice = GetLimitPrice(limitPrice);
                Order modifyOrder = new Order
                {
                    orderID = orderId,
                    buysellInd = buySell,
                    symbol = symbol,
                    quantity = quantity,
                    orderType = orderType,
                    status = orderStatus,
                    orderIndicator = orderindicator,
                    limitPrice = limitPrice

                };
                SendOrder(modifyOrder);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }


        private void resetButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                ResetForm();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Sends indicator "2" for each ticked order whose status is "Pending" or "Partially
        /// Executed", and shows a message for ticked orders that are already "Cancelled" or
        /// "Executed". Ticked orders with any other status are skipped silently.
        /// </summary>
        private void cancel_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<Order> orderListObject = GetTickedOrders(sender);
                foreach (Order obj in orderListObject)
                {
                    if ((obj.status == "Pending") || (obj.status == "Partially Executed"))
                    {
                        obj.orderIndicator = "2";
                        SendOrder(obj);
                    }
                    else if (obj.status == "Cancelled")
                    {
                        MessageBox.Show("Order for Order Id " + obj.orderID + " is already Cancelled.");
                        continue;
                    }
                    else if (obj.status == "Executed")
                    {
                        MessageBox.Show("Order for Order Id " + obj.orderID + " is already Completed.");
                        continue;
                    }
                }
                report_Grid.Refresh();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                // Runs even after an error, so the selection is always cleared and the form always
                // returns to new-order mode.
                report_Grid.ClearSelection();
                ResetForm();
            }
        }

        /// <summary>
        /// Loads the one ticked order into the form. The form is reset first, and GetTickedOrders
        /// clears all ticks, so a refused attempt (zero or several ticked) leaves a blank form and
        /// no ticks.
        /// </summary>
        private void modify_grid_button_Click(object sender, EventArgs e)
        {
            try
            {
                ResetForm();
                List<Order> orderlist = GetTickedOrders(sender);
                if (orderlist != null && orderlist.Count > 1)
                {
                    MessageBox.Show("Modification for Multiple Orders is not supported.");
                }
                else if (orderlist != null && orderlist.Count < 1)
                {
                    MessageBox.Show("Please select order to modify.");
                }
                else
                {
                    scrip.Enabled = false;
                    scrip.Text = orderlist[0].symbol;
                    order_Quantity.Text = orderlist[0].quantity.Replace(",", "");
                    limit_Price.Text = orderlist[0].limitPrice;
                    order_Id.Text = orderlist[0].orderID;
                    version.Text = orderlist[0].version;
                    if (orderlist[0].buysellInd == "Buy")
                    {
                        buy.Checked = true;
                    }
                    else
                    {
                        sell.Checked = true;
                    }
                    if (orderlist[0].orderType == "Market")
                    {
                        market_Order.Checked = true;
                    }
                    else
                    {
                        limit_Order.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            panel1.Enabled = false;
        }

        /// <summary>
        /// Connects with the ServerIpAddress and ServerPort settings; a failed Connect throws, and
        /// the user sees the exception message. After a successful connect it starts the receive
        /// and save threads. Both are background threads, so they do not keep the process alive
        /// after the form closes.
        /// </summary>
        private void connectToClientButton_Click(object sender, EventArgs e)
        {
            try
            {
                client = new TcpClient();
                string IPAddress = ConfigurationSettings.AppSettings["ServerIpAddress"];
                int port = Convert.ToInt32(ConfigurationSettings.AppSettings["ServerPort"]);
                client.Connect(IPAddress, port);
                if (client.Connected)
                {
                    Log.Info("Client Connected");
                    connectToClientButton.Enabled = false;
                    DisconnectButton.Enabled = true;
                    panel2.Enabled = true;
                    panel3.Enabled = true;
                }
                Thread receiveThread = new Thread(new ThreadStart(ReceiveDataFromServer));
                receiveThread.Name = "receiveresponse";
                receiveThread.IsBackground = true;
                receiveThread.Start();
                Thread saveThread = new Thread(new ThreadStart(SaveToBinaryFile));
                saveThread.Name = "savetofile";
                saveThread.IsBackground = true;
                saveThread.Start();
                // The status check needs the live connection, so it can only run here, after
                // Connect, and never from the constructor that loads the recovery file.
                if (isWindowCrashed)
                {
                    CheckStatus();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes the current client, then sets the buttons and panels to match its Connected
        /// state. Closing the socket also ends the receive thread's loop.
        /// </summary>
        private void DisconnectButton_Click(object sender, EventArgs e)
        {
            try
            {
                client.Close();
                if (client != null && client.Connected)
                {
                    DisconnectButton.Enabled = true;
                    connectToClientButton.Enabled = false;
                    panel2.Enabled = true;
                    panel3.Enabled = true;
                }
                else
                {
                    DisconnectButton.Enabled = false;
                    connectToClientButton.Enabled = true;
                    panel2.Enabled = false;
                    panel3.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Fills the form from the row whose Selected state changed, in either direction, and
        /// switches the main button to "Modify Order". The row index is used directly as a position
        /// in dataSourceList.
        /// </summary>
        private void report_Grid_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                if (e.StateChanged.HasFlag(DataGridViewElementStates.Selected))
                {
                    place_Order.Text = "Modify Order";
                    Order order = dataSourceList[e.Row.Index];
                    order_Id.Text = order.orderID;
                    scrip.Text = order.symbol;
                    limit_Price.Text = order.limitPrice.Replace(",","");
                    order_Quantity.Text = order.quantity.Replace(",","");
                    version.Text = order.version;
                    // Both the short codes and the full words are accepted, because this order may
                    // come from the form (codes) or from a server reply or recovery file.
                    if ((order.buysellInd == "B") || (order.buysellInd == "Buy"))
                    {
                        buy.Checked = true;
                    }
                    else
                    {
                        sell.Checked = true;
                    }
                    if ((order.orderType == "M") || (order.orderType == "Market"))
                    {
                        market_Order.Checked = true;
                    }
                    else
                    {
                        limit_Order.Checked = true;
                    }
                    // Symbol, side and type are locked so that only quantity, price and version
                    // can be changed; ResetForm unlocks them.
                    scrip.Enabled = false;
                    buy.Enabled = false;
                    sell.Enabled = false;
                    market_Order.Enabled = false;
                    limit_Order.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }
    }
}
