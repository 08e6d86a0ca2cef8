namespace OrderQuerytool
    {
    partial class Displayinformation
        {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
            {
            this.Model_Name = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.engineer = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Orderregiontext = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Ownertext = new System.Windows.Forms.ComboBox();
            this.Customercodetext = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Orderquantitytext = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Producttypetext = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProductPNtext = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CustomerOrdertext = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SONumbertext = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Deliverydate = new System.Windows.Forms.DateTimePicker();
            this.Othertext = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SWtext = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.LGEtext = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.Area_Option = new System.Windows.Forms.TextBox();
            this.Tool_CRC = new System.Windows.Forms.TextBox();
            this.Tool_option6 = new System.Windows.Forms.TextBox();
            this.Tool_option5 = new System.Windows.Forms.TextBox();
            this.Tool_option4 = new System.Windows.Forms.TextBox();
            this.Tool_option3 = new System.Windows.Forms.TextBox();
            this.Tool_option2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Tool_option1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.CoolBlueGain = new System.Windows.Forms.TextBox();
            this.WarmBlueGain = new System.Windows.Forms.TextBox();
            this.MediumBlueGain = new System.Windows.Forms.TextBox();
            this.CoolGreenGain = new System.Windows.Forms.TextBox();
            this.WarmGreenGain = new System.Windows.Forms.TextBox();
            this.MediumGreenGain = new System.Windows.Forms.TextBox();
            this.CoolRedGain = new System.Windows.Forms.TextBox();
            this.WarmRedGain = new System.Windows.Forms.TextBox();
            this.MediumRedGain = new System.Windows.Forms.TextBox();
            this.btnSavedata = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Model_Name
            // 
            this.Model_Name.Location = new System.Drawing.Point(107, 97);
            this.Model_Name.Name = "Model_Name";
            this.Model_Name.Size = new System.Drawing.Size(113, 21);
            this.Model_Name.TabIndex = 121;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 122;
            this.label15.Text = "机型名";
            // 
            // engineer
            // 
            this.engineer.FormattingEnabled = true;
            this.engineer.Items.AddRange(new object[] {
            "工程师A"});
            this.engineer.Location = new System.Drawing.Point(574, 121);
            this.engineer.Name = "engineer";
            this.engineer.Size = new System.Drawing.Size(120, 20);
            this.engineer.TabIndex = 120;
            this.engineer.Text = "请选择";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(479, 124);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 119;
            this.label14.Text = "软件工程师";
            // 
            // Orderregiontext
            // 
            this.Orderregiontext.Location = new System.Drawing.Point(339, 72);
            this.Orderregiontext.Name = "Orderregiontext";
            this.Orderregiontext.Size = new System.Drawing.Size(113, 21);
            this.Orderregiontext.TabIndex = 117;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(244, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 118;
            this.label13.Text = "地区/国家:";
            // 
            // Ownertext
            // 
            this.Ownertext.FormattingEnabled = true;
            this.Ownertext.Items.AddRange(new object[] {
            "销售员A",
            "销售员B",
            "销售员C",
            "销售员D"});
            this.Ownertext.Location = new System.Drawing.Point(107, 47);
            this.Ownertext.Name = "Ownertext";
            this.Ownertext.Size = new System.Drawing.Size(113, 20);
            this.Ownertext.TabIndex = 116;
            this.Ownertext.Text = "请选择";
            // 
            // Customercodetext
            // 
            this.Customercodetext.Location = new System.Drawing.Point(107, 22);
            this.Customercodetext.Name = "Customercodetext";
            this.Customercodetext.Size = new System.Drawing.Size(113, 21);
            this.Customercodetext.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 115;
            this.label11.Text = "客户代号";
            // 
            // Orderquantitytext
            // 
            this.Orderquantitytext.Location = new System.Drawing.Point(107, 72);
            this.Orderquantitytext.Name = "Orderquantitytext";
            this.Orderquantitytext.Size = new System.Drawing.Size(113, 21);
            this.Orderquantitytext.TabIndex = 108;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 114;
            this.label6.Text = "销售数量";
            // 
            // Producttypetext
            // 
            this.Producttypetext.Location = new System.Drawing.Point(576, 48);
            this.Producttypetext.Name = "Producttypetext";
            this.Producttypetext.Size = new System.Drawing.Size(120, 21);
            this.Producttypetext.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(481, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 113;
            this.label5.Text = "物料名称";
            // 
            // ProductPNtext
            // 
            this.ProductPNtext.Location = new System.Drawing.Point(339, 47);
            this.ProductPNtext.Name = "ProductPNtext";
            this.ProductPNtext.Size = new System.Drawing.Size(113, 21);
            this.ProductPNtext.TabIndex = 106;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(244, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 112;
            this.label4.Text = "物料编码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 111;
            this.label3.Text = "销售员";
            // 
            // CustomerOrdertext
            // 
            this.CustomerOrdertext.Location = new System.Drawing.Point(576, 23);
            this.CustomerOrdertext.Name = "CustomerOrdertext";
            this.CustomerOrdertext.Size = new System.Drawing.Size(120, 21);
            this.CustomerOrdertext.TabIndex = 105;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(481, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 110;
            this.label2.Text = "客户订单号";
            // 
            // SONumbertext
            // 
            this.SONumbertext.Location = new System.Drawing.Point(339, 22);
            this.SONumbertext.Name = "SONumbertext";
            this.SONumbertext.Size = new System.Drawing.Size(113, 21);
            this.SONumbertext.TabIndex = 104;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 109;
            this.label1.Text = "单据编号（SO）";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(339, 95);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(125, 21);
            this.dateTimePicker1.TabIndex = 132;
            // 
            // Deliverydate
            // 
            this.Deliverydate.Location = new System.Drawing.Point(576, 95);
            this.Deliverydate.Name = "Deliverydate";
            this.Deliverydate.Size = new System.Drawing.Size(130, 21);
            this.Deliverydate.TabIndex = 131;
            // 
            // Othertext
            // 
            this.Othertext.Location = new System.Drawing.Point(107, 171);
            this.Othertext.Name = "Othertext";
            this.Othertext.Size = new System.Drawing.Size(381, 21);
            this.Othertext.TabIndex = 125;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 175);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 130;
            this.label12.Text = "备注";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(480, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 129;
            this.label10.Text = "交货日期";
            // 
            // SWtext
            // 
            this.SWtext.Location = new System.Drawing.Point(107, 146);
            this.SWtext.Name = "SWtext";
            this.SWtext.Size = new System.Drawing.Size(381, 21);
            this.SWtext.TabIndex = 124;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 128;
            this.label9.Text = "软件情况";
            // 
            // LGEtext
            // 
            this.LGEtext.Location = new System.Drawing.Point(107, 121);
            this.LGEtext.Name = "LGEtext";
            this.LGEtext.Size = new System.Drawing.Size(322, 21);
            this.LGEtext.TabIndex = 123;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 127;
            this.label8.Text = "LG提交情况";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(244, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 126;
            this.label7.Text = "下单日期";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(472, 71);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 22);
            this.button2.TabIndex = 150;
            this.button2.Text = "区域码:";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // Area_Option
            // 
            this.Area_Option.Location = new System.Drawing.Point(574, 73);
            this.Area_Option.Name = "Area_Option";
            this.Area_Option.Size = new System.Drawing.Size(122, 21);
            this.Area_Option.TabIndex = 149;
            // 
            // Tool_CRC
            // 
            this.Tool_CRC.Location = new System.Drawing.Point(172, 372);
            this.Tool_CRC.Name = "Tool_CRC";
            this.Tool_CRC.Size = new System.Drawing.Size(105, 21);
            this.Tool_CRC.TabIndex = 146;
            this.Tool_CRC.Text = "Value";
            // 
            // Tool_option6
            // 
            this.Tool_option6.Location = new System.Drawing.Point(172, 345);
            this.Tool_option6.Name = "Tool_option6";
            this.Tool_option6.Size = new System.Drawing.Size(105, 21);
            this.Tool_option6.TabIndex = 145;
            this.Tool_option6.Text = "Value";
            // 
            // Tool_option5
            // 
            this.Tool_option5.Location = new System.Drawing.Point(172, 317);
            this.Tool_option5.Name = "Tool_option5";
            this.Tool_option5.Size = new System.Drawing.Size(105, 21);
            this.Tool_option5.TabIndex = 144;
            this.Tool_option5.Text = "Value";
            // 
            // Tool_option4
            // 
            this.Tool_option4.Location = new System.Drawing.Point(172, 290);
            this.Tool_option4.Name = "Tool_option4";
            this.Tool_option4.Size = new System.Drawing.Size(105, 21);
            this.Tool_option4.TabIndex = 143;
            this.Tool_option4.Text = "Value";
            // 
            // Tool_option3
            // 
            this.Tool_option3.Location = new System.Drawing.Point(172, 264);
            this.Tool_option3.Name = "Tool_option3";
            this.Tool_option3.Size = new System.Drawing.Size(105, 21);
            this.Tool_option3.TabIndex = 142;
            this.Tool_option3.Text = "Value";
            // 
            // Tool_option2
            // 
            this.Tool_option2.Location = new System.Drawing.Point(172, 235);
            this.Tool_option2.Name = "Tool_option2";
            this.Tool_option2.Size = new System.Drawing.Size(105, 21);
            this.Tool_option2.TabIndex = 141;
            this.Tool_option2.Text = "Value";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(27, 375);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 140;
            this.label16.Text = "Tool CRC";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 348);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(143, 12);
            this.label17.TabIndex = 139;
            this.label17.Text = "ToolOPT6_Energy/Country";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(27, 320);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(119, 12);
            this.label18.TabIndex = 138;
            this.label18.Text = "ToolOPT5_JackID/Key";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 293);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 137;
            this.label19.Text = "ToolOPT4_Etc";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(27, 267);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(107, 12);
            this.label20.TabIndex = 136;
            this.label20.Text = "ToolOPT3_PQ/Sound";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(27, 238);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 135;
            this.label21.Text = "ToolOPT2_Power";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(27, 210);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 134;
            this.label22.Text = "ToolOPT1_Product";
            // 
            // Tool_option1
            // 
            this.Tool_option1.Location = new System.Drawing.Point(172, 207);
            this.Tool_option1.Name = "Tool_option1";
            this.Tool_option1.Size = new System.Drawing.Size(105, 21);
            this.Tool_option1.TabIndex = 133;
            this.Tool_option1.Text = "Value";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(550, 275);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 165;
            this.label23.Text = "Cool ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(487, 275);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 164;
            this.label24.Text = "Warm";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(415, 275);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 163;
            this.label25.Text = "Medium ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(346, 347);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 162;
            this.label26.Text = "blue Gain";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(346, 320);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 161;
            this.label27.Text = "Green Gain";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(346, 293);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 160;
            this.label28.Text = "Red Gain";
            // 
            // CoolBlueGain
            // 
            this.CoolBlueGain.Location = new System.Drawing.Point(547, 344);
            this.CoolBlueGain.Name = "CoolBlueGain";
            this.CoolBlueGain.Size = new System.Drawing.Size(38, 21);
            this.CoolBlueGain.TabIndex = 159;
            this.CoolBlueGain.Text = "192";
            // 
            // WarmBlueGain
            // 
            this.WarmBlueGain.Location = new System.Drawing.Point(481, 344);
            this.WarmBlueGain.Name = "WarmBlueGain";
            this.WarmBlueGain.Size = new System.Drawing.Size(38, 21);
            this.WarmBlueGain.TabIndex = 158;
            this.WarmBlueGain.Text = "128";
            // 
            // MediumBlueGain
            // 
            this.MediumBlueGain.Location = new System.Drawing.Point(417, 344);
            this.MediumBlueGain.Name = "MediumBlueGain";
            this.MediumBlueGain.Size = new System.Drawing.Size(38, 21);
            this.MediumBlueGain.TabIndex = 157;
            this.MediumBlueGain.Text = "192";
            // 
            // CoolGreenGain
            // 
            this.CoolGreenGain.Location = new System.Drawing.Point(547, 317);
            this.CoolGreenGain.Name = "CoolGreenGain";
            this.CoolGreenGain.Size = new System.Drawing.Size(38, 21);
            this.CoolGreenGain.TabIndex = 156;
            this.CoolGreenGain.Text = "172";
            // 
            // WarmGreenGain
            // 
            this.WarmGreenGain.Location = new System.Drawing.Point(481, 317);
            this.WarmGreenGain.Name = "WarmGreenGain";
            this.WarmGreenGain.Size = new System.Drawing.Size(38, 21);
            this.WarmGreenGain.TabIndex = 155;
            this.WarmGreenGain.Text = "160";
            // 
            // MediumGreenGain
            // 
            this.MediumGreenGain.Location = new System.Drawing.Point(417, 317);
            this.MediumGreenGain.Name = "MediumGreenGain";
            this.MediumGreenGain.Size = new System.Drawing.Size(38, 21);
            this.MediumGreenGain.TabIndex = 154;
            this.MediumGreenGain.Text = "192";
            // 
            // CoolRedGain
            // 
            this.CoolRedGain.Location = new System.Drawing.Point(547, 290);
            this.CoolRedGain.Name = "CoolRedGain";
            this.CoolRedGain.Size = new System.Drawing.Size(38, 21);
            this.CoolRedGain.TabIndex = 153;
            this.CoolRedGain.Text = "172";
            // 
            // WarmRedGain
            // 
            this.WarmRedGain.Location = new System.Drawing.Point(481, 290);
            this.WarmRedGain.Name = "WarmRedGain";
            this.WarmRedGain.Size = new System.Drawing.Size(38, 21);
            this.WarmRedGain.TabIndex = 152;
            this.WarmRedGain.Text = "192";
            // 
            // MediumRedGain
            // 
            this.MediumRedGain.Location = new System.Drawing.Point(417, 290);
            this.MediumRedGain.Name = "MediumRedGain";
            this.MediumRedGain.Size = new System.Drawing.Size(38, 21);
            this.MediumRedGain.TabIndex = 151;
            this.MediumRedGain.Text = "192";
            // 
            // btnSavedata
            // 
            this.btnSavedata.Location = new System.Drawing.Point(588, 380);
            this.btnSavedata.Name = "btnSavedata";
            this.btnSavedata.Size = new System.Drawing.Size(75, 23);
            this.btnSavedata.TabIndex = 166;
            this.btnSavedata.Text = "修改并保存";
            this.btnSavedata.UseVisualStyleBackColor = true;
            this.btnSavedata.Click += new System.EventHandler(this.btnSavedata_Click);
            // 
            // Displayinformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 433);
            this.Controls.Add(this.btnSavedata);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.CoolBlueGain);
            this.Controls.Add(this.WarmBlueGain);
            this.Controls.Add(this.MediumBlueGain);
            this.Controls.Add(this.CoolGreenGain);
            this.Controls.Add(this.WarmGreenGain);
            this.Controls.Add(this.MediumGreenGain);
            this.Controls.Add(this.CoolRedGain);
            this.Controls.Add(this.WarmRedGain);
            this.Controls.Add(this.MediumRedGain);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Area_Option);
            this.Controls.Add(this.Tool_CRC);
            this.Controls.Add(this.Tool_option6);
            this.Controls.Add(this.Tool_option5);
            this.Controls.Add(this.Tool_option4);
            this.Controls.Add(this.Tool_option3);
            this.Controls.Add(this.Tool_option2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.Tool_option1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.Deliverydate);
            this.Controls.Add(this.Othertext);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SWtext);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.LGEtext);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Model_Name);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.engineer);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Orderregiontext);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Ownertext);
            this.Controls.Add(this.Customercodetext);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Orderquantitytext);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Producttypetext);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ProductPNtext);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CustomerOrdertext);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SONumbertext);
            this.Controls.Add(this.label1);
            this.Name = "Displayinformation";
            this.Text = "订单信息";
            this.Load += new System.EventHandler(this.Displayinformation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox Model_Name;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox engineer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Orderregiontext;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Ownertext;
        public System.Windows.Forms.TextBox Customercodetext;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Orderquantitytext;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Producttypetext;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ProductPNtext;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox CustomerOrdertext;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SONumbertext;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker Deliverydate;
        private System.Windows.Forms.TextBox Othertext;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox SWtext;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox LGEtext;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.TextBox Area_Option;
        public System.Windows.Forms.TextBox Tool_CRC;
        public System.Windows.Forms.TextBox Tool_option6;
        public System.Windows.Forms.TextBox Tool_option5;
        public System.Windows.Forms.TextBox Tool_option4;
        public System.Windows.Forms.TextBox Tool_option3;
        public System.Windows.Forms.TextBox Tool_option2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox Tool_option1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox CoolBlueGain;
        public System.Windows.Forms.TextBox WarmBlueGain;
        public System.Windows.Forms.TextBox MediumBlueGain;
        public System.Windows.Forms.TextBox CoolGreenGain;
        public System.Windows.Forms.TextBox WarmGreenGain;
        public System.Windows.Forms.TextBox MediumGreenGain;
        public System.Windows.Forms.TextBox CoolRedGain;
        public System.Windows.Forms.TextBox WarmRedGain;
        public System.Windows.Forms.TextBox MediumRedGain;
        private System.Windows.Forms.Button btnSavedata;
        }
    }
