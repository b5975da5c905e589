namespace Order_Management
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cancel_button = new System.Windows.Forms.Button();
            this.modify_grid_button = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.report_Grid = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.symbol_box = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.TextBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.scrip_label = new System.Windows.Forms.Label();
            this.scrip = new System.Windows.Forms.TextBox();
            this.order_Id = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.market_Order = new System.Windows.Forms.RadioButton();
            this.limit_Order = new System.Windows.Forms.RadioButton();
            this.modify_Order = new System.Windows.Forms.Button();
            this.limit_Price = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buy = new System.Windows.Forms.RadioButton();
            this.sell = new System.Windows.Forms.RadioButton();
            this.place_Order = new System.Windows.Forms.Button();
            this.limit_Price_label = new System.Windows.Forms.Label();
            this.order_Quantity = new System.Windows.Forms.TextBox();
            this.type = new System.Windows.Forms.Label();
            this.order_Quantity_label = new System.Windows.Forms.Label();
            this.order_Type = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.connectToClientButton = new System.Windows.Forms.Button();
            this.DisconnectButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report_Grid)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1295, 556);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Order";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cancel_button);
            this.panel3.Controls.Add(this.modify_grid_button);
            this.panel3.Location = new System.Drawing.Point(9, 254);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(268, 34);
            this.panel3.TabIndex = 33;
            // 
            // cancel_button
            // 
            this.cancel_button.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.cancel_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cancel_button.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cancel_button.Location = new System.Drawing.Point(14, 6);
            this.cancel_button.Margin = new System.Windows.Forms.Padding(4);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(100, 28);
            this.cancel_button.TabIndex = 32;
            this.cancel_button.Text = "Cancel";
            this.cancel_button.UseVisualStyleBackColor = false;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // modify_grid_button
            // 
            this.modify_grid_button.Location = new System.Drawing.Point(31, 6);
            this.modify_grid_button.Margin = new System.Windows.Forms.Padding(4);
            this.modify_grid_button.Name = "modify_grid_button";
            this.modify_grid_button.Size = new System.Drawing.Size(100, 28);
            this.modify_grid_button.TabIndex = 31;
            this.modify_grid_button.Text = "Modify";
            this.modify_grid_button.UseVisualStyleBackColor = true;
            this.modify_grid_button.Visible = false;
            this.modify_grid_button.Click += new System.EventHandler(this.modify_grid_button_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.report_Grid);
            this.panel1.Location = new System.Drawing.Point(1, 313);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1248, 237);
            this.panel1.TabIndex = 31;
            // 
            // report_Grid
            // 
            this.report_Grid.AllowUserToAddRows = false;
            this.report_Grid.AllowUserToDeleteRows = false;
            this.report_Grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(219)))), ((int)(((byte)(236)))));
            this.report_Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.report_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.report_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.report_Grid.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.report_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(122)))), ((int)(((byte)(183)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.report_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.report_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.report_Grid.DefaultCellStyle = dataGridViewCellStyle3;
            this.report_Grid.EnableHeadersVisualStyles = false;
            this.report_Grid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(201)))), ((int)(((byte)(226)))));
            this.report_Grid.Location = new System.Drawing.Point(4, 7);
            this.report_Grid.Margin = new System.Windows.Forms.Padding(4);
            this.report_Grid.Name = "report_Grid";
            this.report_Grid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.report_Grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.report_Grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.report_Grid.Size = new System.Drawing.Size(1210, 200);
            this.report_Grid.TabIndex = 29;
            this.report_Grid.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.report_Grid_RowStateChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.symbol_box);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.version);
            this.panel2.Controls.Add(this.resetButton);
            this.panel2.Controls.Add(this.scrip_label);
            this.panel2.Controls.Add(this.scrip);
            this.panel2.Controls.Add(this.order_Id);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.modify_Order);
            this.panel2.Controls.Add(this.limit_Price);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.place_Order);
            this.panel2.Controls.Add(this.limit_Price_label);
            this.panel2.Controls.Add(this.order_Quantity);
            this.panel2.Controls.Add(this.type);
            this.panel2.Controls.Add(this.order_Quantity_label);
            this.panel2.Controls.Add(this.order_Type);
            this.panel2.Location = new System.Drawing.Point(-57, 7);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1346, 239);
            this.panel2.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Desktop;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(54, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1293, 3);
            this.label2.TabIndex = 33;
            // 
            // symbol_box
            // 
            this.symbol_box.BackColor = System.Drawing.SystemColors.Control;
            this.symbol_box.FormattingEnabled = true;
            this.symbol_box.Location = new System.Drawing.Point(465, 21);
            this.symbol_box.Margin = new System.Windows.Forms.Padding(4);
            this.symbol_box.Name = "symbol_box";
            this.symbol_box.Size = new System.Drawing.Size(160, 24);
            this.symbol_box.TabIndex = 32;
            this.symbol_box.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label1.Location = new System.Drawing.Point(723, 124);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "Version";
            // 
            // version
            // 
            this.version.BackColor = System.Drawing.SystemColors.Control;
            this.version.Location = new System.Drawing.Point(857, 124);
            this.version.Margin = new System.Windows.Forms.Padding(4);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(132, 22);
            this.version.TabIndex = 30;
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.resetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.resetButton.Location = new System.Drawing.Point(613, 159);
            this.resetButton.Margin = new System.Windows.Forms.Padding(4);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(100, 28);
            this.resetButton.TabIndex = 29;
            this.resetButton.Text = "Reset";
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click_1);
            // 
            // scrip_label
            // 
            this.scrip_label.AutoSize = true;
            this.scrip_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.scrip_label.Location = new System.Drawing.Point(63, 21);
            this.scrip_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.scrip_label.Name = "scrip_label";
            this.scrip_label.Size = new System.Drawing.Size(54, 16);
            this.scrip_label.TabIndex = 7;
            this.scrip_label.Text = "Symbol";
            // 
            // scrip
            // 
            this.scrip.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.scrip.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.scrip.BackColor = System.Drawing.SystemColors.Control;
            this.scrip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.scrip.Location = new System.Drawing.Point(175, 21);
            this.scrip.Margin = new System.Windows.Forms.Padding(4);
            this.scrip.MaxLength = 10;
            this.scrip.Name = "scrip";
            this.scrip.Size = new System.Drawing.Size(281, 22);
            this.scrip.TabIndex = 14;
            // 
            // order_Id
            // 
            this.order_Id.Location = new System.Drawing.Point(1052, 207);
            this.order_Id.Margin = new System.Windows.Forms.Padding(4);
            this.order_Id.Name = "order_Id";
            this.order_Id.Size = new System.Drawing.Size(132, 22);
            this.order_Id.TabIndex = 26;
            this.order_Id.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.market_Order);
            this.groupBox2.Controls.Add(this.limit_Order);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox2.Location = new System.Drawing.Point(173, 66);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(296, 55);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // market_Order
            // 
            this.market_Order.AutoSize = true;
            this.market_Order.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.market_Order.Location = new System.Drawing.Point(8, 20);
            this.market_Order.Margin = new System.Windows.Forms.Padding(4);
            this.market_Order.Name = "market_Order";
            this.market_Order.Size = new System.Drawing.Size(104, 20);
            this.market_Order.TabIndex = 11;
            this.market_Order.TabStop = true;
            this.market_Order.Text = "Market Order";
            this.market_Order.UseVisualStyleBackColor = true;
            this.market_Order.CheckedChanged += new System.EventHandler(this.market_Order_CheckedChanged);
            // 
            // limit_Order
            // 
            this.limit_Order.AutoSize = true;
            this.limit_Order.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.limit_Order.Location = new System.Drawing.Point(147, 20);
            this.limit_Order.Margin = new System.Windows.Forms.Padding(4);
            this.limit_Order.Name = "limit_Order";
            this.limit_Order.Size = new System.Drawing.Size(90, 20);
            this.limit_Order.TabIndex = 12;
            this.limit_Order.TabStop = true;
            this.limit_Order.Text = "Limit Order";
            this.limit_Order.UseVisualStyleBackColor = true;
            this.limit_Order.CheckedChanged += new System.EventHandler(this.limit_Order_CheckedChanged);
            // 
            // modify_Order
            // 
            this.modify_Order.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.modify_Order.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.modify_Order.Location = new System.Drawing.Point(336, 159);
            this.modify_Order.Margin = new System.Windows.Forms.Padding(4);
            this.modify_Order.Name = "modify_Order";
            this.modify_Order.Size = new System.Drawing.Size(100, 28);
            this.modify_Order.TabIndex = 25;
            this.modify_Order.Text = "Modify Order";
            this.modify_Order.UseVisualStyleBackColor = false;
            this.modify_Order.Visible = false;
            this.modify_Order.Click += new System.EventHandler(this.modify_Order_Click);
            // 
            // limit_Price
            // 
            this.limit_Price.BackColor = System.Drawing.SystemColors.Control;
            this.limit_Price.Enabled = false;
            this.limit_Price.Location = new System.Drawing.Point(175, 133);
            this.limit_Price.Margin = new System.Windows.Forms.Padding(4);
            this.limit_Price.MaxLength = 10;
            this.limit_Price.Name = "limit_Price";
            this.limit_Price.Size = new System.Drawing.Size(145, 22);
            this.limit_Price.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buy);
            this.groupBox1.Controls.Add(this.sell);
            this.groupBox1.Location = new System.Drawing.Point(856, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(183, 55);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // buy
            // 
            this.buy.AutoSize = true;
            this.buy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buy.Location = new System.Drawing.Point(8, 10);
            this.buy.Margin = new System.Windows.Forms.Padding(4);
            this.buy.Name = "buy";
            this.buy.Size = new System.Drawing.Size(49, 20);
            this.buy.TabIndex = 3;
            this.buy.TabStop = true;
            this.buy.Text = "Buy";
            this.buy.UseVisualStyleBackColor = true;
            // 
            // sell
            // 
            this.sell.AutoSize = true;
            this.sell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.sell.Location = new System.Drawing.Point(100, 11);
            this.sell.Margin = new System.Windows.Forms.Padding(4);
            this.sell.Name = "sell";
            this.sell.Size = new System.Drawing.Size(49, 20);
            this.sell.TabIndex = 4;
            this.sell.TabStop = true;
            this.sell.Text = "Sell";
            this.sell.UseVisualStyleBackColor = true;
            // 
            // place_Order
            // 
            this.place_Order.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.place_Order.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.place_Order.Location = new System.Drawing.Point(444, 159);
            this.place_Order.Margin = new System.Windows.Forms.Padding(4);
            this.place_Order.Name = "place_Order";
            this.place_Order.Size = new System.Drawing.Size(100, 28);
            this.place_Order.TabIndex = 23;
            this.place_Order.Text = "Place Order";
            this.place_Order.UseVisualStyleBackColor = false;
            this.place_Order.Click += new System.EventHandler(this.place_Order_Click);
            // 
            // limit_Price_label
            // 
            this.limit_Price_label.AutoSize = true;
            this.limit_Price_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.limit_Price_label.Location = new System.Drawing.Point(63, 133);
            this.limit_Price_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.limit_Price_label.Name = "limit_Price_label";
            this.limit_Price_label.Size = new System.Drawing.Size(69, 16);
            this.limit_Price_label.TabIndex = 21;
            this.limit_Price_label.Text = "Limit Price";
            // 
            // order_Quantity
            // 
            this.order_Quantity.BackColor = System.Drawing.SystemColors.Control;
            this.order_Quantity.Location = new System.Drawing.Point(856, 79);
            this.order_Quantity.Margin = new System.Windows.Forms.Padding(4);
            this.order_Quantity.MaxLength = 8;
            this.order_Quantity.Name = "order_Quantity";
            this.order_Quantity.Size = new System.Drawing.Size(132, 22);
            this.order_Quantity.TabIndex = 16;
            // 
            // type
            // 
            this.type.AutoSize = true;
            this.type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.type.Location = new System.Drawing.Point(723, 21);
            this.type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.type.Name = "type";
            this.type.Size = new System.Drawing.Size(40, 16);
            this.type.TabIndex = 10;
            this.type.Text = "Type";
            // 
            // order_Quantity_label
            // 
            this.order_Quantity_label.AutoSize = true;
            this.order_Quantity_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.order_Quantity_label.Location = new System.Drawing.Point(723, 79);
            this.order_Quantity_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.order_Quantity_label.Name = "order_Quantity_label";
            this.order_Quantity_label.Size = new System.Drawing.Size(93, 16);
            this.order_Quantity_label.TabIndex = 8;
            this.order_Quantity_label.Text = "Order Quantity";
            // 
            // order_Type
            // 
            this.order_Type.AutoSize = true;
            this.order_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.order_Type.Location = new System.Drawing.Point(63, 80);
            this.order_Type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.order_Type.Name = "order_Type";
            this.order_Type.Size = new System.Drawing.Size(77, 16);
            this.order_Type.TabIndex = 9;
            this.order_Type.Text = "Order Type";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tabControl1.Location = new System.Drawing.Point(6, 34);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1303, 585);
            this.tabControl1.TabIndex = 0;
            // 
            // connectToClientButton
            // 
            this.connectToClientButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.connectToClientButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.connectToClientButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.connectToClientButton.Location = new System.Drawing.Point(20, 4);
            this.connectToClientButton.Margin = new System.Windows.Forms.Padding(4);
            this.connectToClientButton.Name = "connectToClientButton";
            this.connectToClientButton.Size = new System.Drawing.Size(100, 28);
            this.connectToClientButton.TabIndex = 1;
            this.connectToClientButton.Text = "Connect";
            this.connectToClientButton.UseVisualStyleBackColor = false;
            this.connectToClientButton.Click += new System.EventHandler(this.connectToClientButton_Click);
            // 
            // DisconnectButton
            // 
            this.DisconnectButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DisconnectButton.Enabled = false;
            this.DisconnectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.DisconnectButton.Location = new System.Drawing.Point(160, 4);
            this.DisconnectButton.Margin = new System.Windows.Forms.Padding(4);
            this.DisconnectButton.Name = "DisconnectButton";
            this.DisconnectButton.Size = new System.Drawing.Size(112, 28);
            this.DisconnectButton.TabIndex = 2;
            this.DisconnectButton.Text = "Disconnect";
            this.DisconnectButton.UseVisualStyleBackColor = false;
            this.DisconnectButton.Click += new System.EventHandler(this.DisconnectButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1317, 630);
            this.Controls.Add(this.DisconnectButton);
            this.Controls.Add(this.connectToClientButton);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "Order Management Application";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.report_Grid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.Button modify_grid_button;
        private System.Windows.Forms.DataGridView report_Grid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label scrip_label;
        private System.Windows.Forms.TextBox scrip;
        private System.Windows.Forms.TextBox order_Id;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton market_Order;
        private System.Windows.Forms.RadioButton limit_Order;
        private System.Windows.Forms.TextBox limit_Price;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton buy;
        private System.Windows.Forms.RadioButton sell;
        private System.Windows.Forms.Button place_Order;
        private System.Windows.Forms.Label limit_Price_label;
        private System.Windows.Forms.TextBox order_Quantity;
        private System.Windows.Forms.Label type;
        private System.Windows.Forms.Label order_Quantity_label;
        private System.Windows.Forms.Label order_Type;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button connectToClientButton;
        private System.Windows.Forms.Button DisconnectButton;
        private System.Windows.Forms.Button modify_Order;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox version;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox symbol_box;
        private System.Windows.Forms.Label label2;
    }
}
