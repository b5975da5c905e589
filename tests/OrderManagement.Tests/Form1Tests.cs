using System.ComponentModel;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using Order_Management;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrderManagement.Tests
{
    public class Form1Tests
    {
        static Form1 ShowNewForm()
        {
            Form1.dataSourceList = new BindingList<Order>();
            File.Delete(ConfigurationManager.AppSettings["RecoveryFilepath"]);
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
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
            Assert.Equal("10001BbbbbbbbSPY00000100L0000001250000000000", order.GetObjectByteArray());
        }
    }
}
