/*
 * Stores one order as display strings: setters turn single-letter codes into words and strip
 * leading pad characters, and getters reformat quantities with digit-group separators. The derived
 * getters, executedQuantity and percentPending, parse the formatted quantity and pendingQuantity
 * values back into numbers after removing commas, so they depend on those getters. GetOrderString
 * reverses the decoding, turning words back into letters and padding each field to a fixed width.
 */
using System;
using System.Linq;

namespace Order_Management
{
    [Serializable]
    public class Order
    {
        private string _buysellInd;
        private string _symbol;
        private string _limitprice;
        private string _status;
        private string _version;
        private string _quantity;
        private string _pendingQuantity;
        private string _orderType;

        #region Properties

        public string orderID { get; set; }
        public string orderIndicator { get; set; }

        public string buysellInd
        {
            get => _buysellInd;
            set
            {
                // A value other than "B" or "S" leaves the previous value unchanged, or null if
                // none was ever set.
                if (value == "B")
                {
                    _buysellInd = "Buy";
                }

                if (value == "S")
                {
                    _buysellInd = "Sell";
                }
            }
        }

        public string symbol
        {
            get => _symbol;
            // Leading 'b' characters count as padding, which matches PadLeft(10, 'b') in
            // GetOrderString; for example "bbbbbbbXYZ" is stored as "XYZ".
            set =>
                _symbol = !string.IsNullOrWhiteSpace(value) ? value.TrimStart(new char[] {'b'}) : value;
        }

        public string quantity
        {
            get
            {
                // Leading zeros were trimmed on set, so "00001500" is stored as "1500" and shown
                // as "1,500". An all-zero value like "0000" trims to empty and reads as 0.
                var qty = !string.IsNullOrWhiteSpace(_quantity)
                    ? Convert.ToInt32(_quantity)
                    : 0;
                return $"{qty:n0}";
            }
            set =>
                _quantity = !string.IsNullOrWhiteSpace(value) ? value.TrimStart(new char[] {'0'}) : value;
        }

        public string executedQuantity
        {
            get
            {
                // For example, a quantity of "1,500" with "500" pending gives "1,000" executed.
                var qty = Convert.ToInt32(quantity.Replace(",", ""));
                var pendingQty = Convert.ToInt32(pendingQuantity.Replace(",", ""));

                return $"{qty - pendingQty:n0}";
            }
        }

        public string pendingQuantity
        {
            get
            {
                var qty = 0;
                if (!string.IsNullOrWhiteSpace(_pendingQuantity))
                {
                    qty = Convert.ToInt32(_pendingQuantity.Replace(",", ""));
                }

                // An empty or unset pending quantity is shown as "0" rather than formatted.
                return !string.IsNullOrWhiteSpace(_pendingQuantity) ? $"{qty:n0}" : "0";
            }
            set =>
                _pendingQuantity = !string.IsNullOrWhiteSpace(value) ? value.TrimStart(new char[] {'0'}) : value;
        }

        public string percentPending
        {
            get
            {
                var qty = Convert.ToDouble(quantity.Replace(",", ""));
                var pendingQty = Convert.ToDouble(pendingQuantity.Replace(",", ""));
                var decimalPart = 0.0;
                // The division is skipped when nothing is pending, so the result stays 0.00. For
                // example, 250 pending of 1,000 gives "25.00 %".
                if (pendingQty != 0)
                {
                    decimalPart = (100 * pendingQty) / qty;
                }
                
                return $"{decimalPart:0.00} %";
            }
        }

        public string orderType
        {
            get => _orderType;
            set
            {
                // A code other than "M" or "L" leaves the previous order type unchanged.
                if (value == "M")
                {
                    _orderType = "Market";
                }

                if (value == "L")
                {
                    _orderType = "Limit";
                }
            }
        }

        public string limitPrice
        {
            get => _limitprice;
            set =>
                _limitprice = !string.IsNullOrWhiteSpace(value) ? value.TrimStart(new char[] {'0'}) : value;
        }

        public string status
        {
            get => _status;
            set
            {
                switch (value)
                {
                    case "0":
                        _status = "Pending";
                        break;
                    case "1":
                        _status = "Executed";
                        break;
                    case "2":
                        _status = "Partially Executed";
                        break;
                    case "3":
                        _status = "Cancelled";
                        break;
                    case "9":
                        _status = "mod_Reject";
                        break;
                    // An unmatched code is kept as given and is not translated.
                    default:
                        _status = value;
                        break;
                }

            }
        }

        /// <summary>
        /// Set once, when the object is built, using local time and the current culture's format.
        /// </summary>
        public string dateTime { get; } = DateTime.Now.ToString();

        public string version
        {
            get => _version;
            set =>
                _version = !string.IsNullOrWhiteSpace(value) ? value.TrimStart(new char[] {'0'}) : value;
        }
        #endregion

        public string GetOrderString()
        {
            // The integer part is padded to 8 digits, and the fraction is padded or cut to 2
            // digits. For example, "12.5" becomes "00000012" followed by "50".
            var price = !string.IsNullOrWhiteSpace(limitPrice) ? limitPrice : "0";
            var decimalPart = "0";
            if (!string.IsNullOrWhiteSpace(limitPrice) && limitPrice.Contains('.'))
            {
                var priceSplit = limitPrice.Split('.');
                price = priceSplit[0];
                decimalPart = priceSplit[1];
            }
            // Field order is indicator, ID, side letter, symbol padded with 'b' to 10, pending
            // quantity zero-padded to 8, type letter, price, a literal "0" and version zero-padded
            // to 8. Any side other than "Buy" is written as 'S', and any type other than "Market"
            // as 'L'.
            var order_str = orderIndicator + orderID + (buysellInd == "Buy" ? 'B' : 'S') +
                            symbol.PadLeft(10, 'b') + pendingQuantity.Replace(",", "").PadLeft(8, '0') +
                            (orderType == "Market" ? 'M' : 'L') + price.PadLeft(8,'0') + decimalPart.PadRight(2,'0').Substring(0, 2) + "0" + version.PadLeft(8, '0');
            return order_str;
        }
    }
}
