namespace O.Menu.Manage.AdviceToApprove
{
    partial class PanelForStrageFu3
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.oLabelTextBox1 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox2 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox3 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox4 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox5 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox6 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox7 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox8 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox9 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox10 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox11 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox13 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox14 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox15 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox16 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox12 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.oLabelTextBox12);
            this.oPanel1.Controls.Add(this.oLabelTextBox1);
            this.oPanel1.Controls.Add(this.oLabelTextBox2);
            this.oPanel1.Controls.Add(this.oLabelTextBox3);
            this.oPanel1.Controls.Add(this.oLabelTextBox4);
            this.oPanel1.Controls.Add(this.oLabelTextBox5);
            this.oPanel1.Controls.Add(this.oLabelTextBox6);
            this.oPanel1.Controls.Add(this.oLabelTextBox7);
            this.oPanel1.Controls.Add(this.oLabelTextBox8);
            this.oPanel1.Controls.Add(this.oLabelTextBox9);
            this.oPanel1.Controls.Add(this.oLabelTextBox10);
            this.oPanel1.Controls.Add(this.oLabelTextBox11);
            this.oPanel1.Controls.Add(this.oLabelTextBox13);
            this.oPanel1.Controls.Add(this.oLabelTextBox14);
            this.oPanel1.Controls.Add(this.oLabelTextBox15);
            this.oPanel1.Controls.Add(this.oLabelTextBox16);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.TabIndex = 0;
            // 
            // oLabelTextBox1
            // 
            this.oLabelTextBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox1.LabelText = "产品名称：";
            this.oLabelTextBox1.Location = new System.Drawing.Point(12, 9);
            this.oLabelTextBox1.Name = "oLabelTextBox1";
            this.oLabelTextBox1.ReadOnly = true;
            this.oLabelTextBox1.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox1.TabIndex = 0;
            this.oLabelTextBox1.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox1.Value = "--";
            // 
            // oLabelTextBox2
            // 
            this.oLabelTextBox2.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox2.LabelText = "单元名称：";
            this.oLabelTextBox2.Location = new System.Drawing.Point(12, 43);
            this.oLabelTextBox2.Name = "oLabelTextBox2";
            this.oLabelTextBox2.ReadOnly = true;
            this.oLabelTextBox2.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox2.TabIndex = 1;
            this.oLabelTextBox2.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox2.Value = "--";
            // 
            // oLabelTextBox3
            // 
            this.oLabelTextBox3.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox3.LabelText = "证券代码：";
            this.oLabelTextBox3.Location = new System.Drawing.Point(12, 77);
            this.oLabelTextBox3.Name = "oLabelTextBox3";
            this.oLabelTextBox3.ReadOnly = true;
            this.oLabelTextBox3.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox3.TabIndex = 3;
            this.oLabelTextBox3.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox3.Value = "--";
            // 
            // oLabelTextBox4
            // 
            this.oLabelTextBox4.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox4.LabelText = "证券名称：";
            this.oLabelTextBox4.Location = new System.Drawing.Point(12, 111);
            this.oLabelTextBox4.Name = "oLabelTextBox4";
            this.oLabelTextBox4.ReadOnly = true;
            this.oLabelTextBox4.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox4.TabIndex = 4;
            this.oLabelTextBox4.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox4.Value = "--";
            // 
            // oLabelTextBox5
            // 
            this.oLabelTextBox5.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox5.LabelText = "委托方向：";
            this.oLabelTextBox5.Location = new System.Drawing.Point(12, 145);
            this.oLabelTextBox5.Name = "oLabelTextBox5";
            this.oLabelTextBox5.ReadOnly = true;
            this.oLabelTextBox5.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox5.TabIndex = 5;
            this.oLabelTextBox5.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox5.Value = "--";
            // 
            // oLabelTextBox6
            // 
            this.oLabelTextBox6.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox6.LabelText = "埋单类型：";
            this.oLabelTextBox6.Location = new System.Drawing.Point(12, 181);
            this.oLabelTextBox6.Name = "oLabelTextBox6";
            this.oLabelTextBox6.ReadOnly = true;
            this.oLabelTextBox6.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox6.TabIndex = 7;
            this.oLabelTextBox6.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox6.Value = "--";
            // 
            // oLabelTextBox7
            // 
            this.oLabelTextBox7.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox7.LabelText = "投资类型：";
            this.oLabelTextBox7.Location = new System.Drawing.Point(12, 217);
            this.oLabelTextBox7.Name = "oLabelTextBox7";
            this.oLabelTextBox7.ReadOnly = true;
            this.oLabelTextBox7.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox7.TabIndex = 10;
            this.oLabelTextBox7.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox7.Value = "--";
            // 
            // oLabelTextBox8
            // 
            this.oLabelTextBox8.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox8.LabelText = "合约代码：";
            this.oLabelTextBox8.Location = new System.Drawing.Point(299, 9);
            this.oLabelTextBox8.Name = "oLabelTextBox8";
            this.oLabelTextBox8.ReadOnly = true;
            this.oLabelTextBox8.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox8.TabIndex = 11;
            this.oLabelTextBox8.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox8.Value = "--";
            // 
            // oLabelTextBox9
            // 
            this.oLabelTextBox9.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox9.LabelText = "委托配比：";
            this.oLabelTextBox9.Location = new System.Drawing.Point(299, 43);
            this.oLabelTextBox9.Name = "oLabelTextBox9";
            this.oLabelTextBox9.ReadOnly = true;
            this.oLabelTextBox9.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox9.TabIndex = 2;
            this.oLabelTextBox9.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox9.Value = "--";
            // 
            // oLabelTextBox10
            // 
            this.oLabelTextBox10.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox10.LabelText = "监控配比：";
            this.oLabelTextBox10.Location = new System.Drawing.Point(299, 77);
            this.oLabelTextBox10.Name = "oLabelTextBox10";
            this.oLabelTextBox10.ReadOnly = true;
            this.oLabelTextBox10.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox10.TabIndex = 8;
            this.oLabelTextBox10.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox10.Value = "--";
            // 
            // oLabelTextBox11
            // 
            this.oLabelTextBox11.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox11.LabelText = "价        差：";
            this.oLabelTextBox11.Location = new System.Drawing.Point(299, 111);
            this.oLabelTextBox11.Name = "oLabelTextBox11";
            this.oLabelTextBox11.ReadOnly = true;
            this.oLabelTextBox11.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox11.TabIndex = 9;
            this.oLabelTextBox11.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox11.Value = "--";
            // 
            // oLabelTextBox13
            // 
            this.oLabelTextBox13.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox13.LabelText = "委托数量：";
            this.oLabelTextBox13.Location = new System.Drawing.Point(299, 145);
            this.oLabelTextBox13.Name = "oLabelTextBox13";
            this.oLabelTextBox13.ReadOnly = true;
            this.oLabelTextBox13.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox13.TabIndex = 13;
            this.oLabelTextBox13.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox13.Value = "--";
            // 
            // oLabelTextBox14
            // 
            this.oLabelTextBox14.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox14.LabelText = "业务类型：";
            this.oLabelTextBox14.Location = new System.Drawing.Point(299, 181);
            this.oLabelTextBox14.Name = "oLabelTextBox14";
            this.oLabelTextBox14.ReadOnly = true;
            this.oLabelTextBox14.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox14.TabIndex = 14;
            this.oLabelTextBox14.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox14.Value = "--";
            // 
            // oLabelTextBox15
            // 
            this.oLabelTextBox15.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox15.LabelText = "第一腿价格：";
            this.oLabelTextBox15.LabelWidth = 80;
            this.oLabelTextBox15.Location = new System.Drawing.Point(590, 9);
            this.oLabelTextBox15.Name = "oLabelTextBox15";
            this.oLabelTextBox15.ReadOnly = true;
            this.oLabelTextBox15.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox15.TabIndex = 15;
            this.oLabelTextBox15.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox15.Value = "--";
            // 
            // oLabelTextBox16
            // 
            this.oLabelTextBox16.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox16.LabelText = "第二腿价格：";
            this.oLabelTextBox16.LabelWidth = 80;
            this.oLabelTextBox16.Location = new System.Drawing.Point(590, 43);
            this.oLabelTextBox16.Name = "oLabelTextBox16";
            this.oLabelTextBox16.ReadOnly = true;
            this.oLabelTextBox16.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox16.TabIndex = 16;
            this.oLabelTextBox16.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox16.Value = "--";
            // 
            // oLabelTextBox12
            // 
            this.oLabelTextBox12.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox12.LabelText = "有效时间：";
            this.oLabelTextBox12.Location = new System.Drawing.Point(299, 217);
            this.oLabelTextBox12.Name = "oLabelTextBox12";
            this.oLabelTextBox12.ReadOnly = true;
            this.oLabelTextBox12.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox12.TabIndex = 17;
            this.oLabelTextBox12.TextBoxType = O.BizControl.BaseControl.TextBoxMode.StringNullable;
            this.oLabelTextBox12.Value = "--";
            // 
            // PanelForStrageFu3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PanelForStrageFu3";
            this.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox6;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox5;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox4;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox3;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox9;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox2;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox1;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox11;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox10;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox7;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox8;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox13;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox14;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox15;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox16;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox12;
    }
}
