using O.BizControl.BaseControl;
namespace O.Menu.Manage.AdviceToApprove
{
    partial class PanelForStrageFu1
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
            this.oLabelTextBox8 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox9 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox10 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox11 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.oLabelTextBox1);
            this.oPanel1.Controls.Add(this.oLabelTextBox2);
            this.oPanel1.Controls.Add(this.oLabelTextBox3);
            this.oPanel1.Controls.Add(this.oLabelTextBox4);
            this.oPanel1.Controls.Add(this.oLabelTextBox5);
            this.oPanel1.Controls.Add(this.oLabelTextBox8);
            this.oPanel1.Controls.Add(this.oLabelTextBox9);
            this.oPanel1.Controls.Add(this.oLabelTextBox10);
            this.oPanel1.Controls.Add(this.oLabelTextBox11);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.oLabelTextBox1.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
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
            this.oLabelTextBox2.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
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
            this.oLabelTextBox3.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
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
            this.oLabelTextBox4.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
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
            this.oLabelTextBox5.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox5.Value = "--";
            // 
            // oLabelTextBox8
            // 
            this.oLabelTextBox8.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox8.LabelText = "埋单类型：";
            this.oLabelTextBox8.Location = new System.Drawing.Point(299, 9);
            this.oLabelTextBox8.Name = "oLabelTextBox8";
            this.oLabelTextBox8.ReadOnly = true;
            this.oLabelTextBox8.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox8.TabIndex = 7;
            this.oLabelTextBox8.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox8.Value = "--";
            // 
            // oLabelTextBox9
            // 
            this.oLabelTextBox9.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox9.LabelText = "触发条件：";
            this.oLabelTextBox9.Location = new System.Drawing.Point(299, 43);
            this.oLabelTextBox9.Name = "oLabelTextBox9";
            this.oLabelTextBox9.ReadOnly = true;
            this.oLabelTextBox9.Size = new System.Drawing.Size(700, 30);
            this.oLabelTextBox9.TabIndex = 2;
            this.oLabelTextBox9.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox9.Value = "--";
            // 
            // oLabelTextBox10
            // 
            this.oLabelTextBox10.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox10.LabelText = "委托价格：";
            this.oLabelTextBox10.Location = new System.Drawing.Point(299, 77);
            this.oLabelTextBox10.Name = "oLabelTextBox10";
            this.oLabelTextBox10.ReadOnly = true;
            this.oLabelTextBox10.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox10.TabIndex = 8;
            this.oLabelTextBox10.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox10.Value = "--";
            // 
            // oLabelTextBox11
            // 
            this.oLabelTextBox11.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox11.LabelText = "有效时间：";
            this.oLabelTextBox11.Location = new System.Drawing.Point(299, 111);
            this.oLabelTextBox11.Name = "oLabelTextBox11";
            this.oLabelTextBox11.ReadOnly = true;
            this.oLabelTextBox11.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox11.TabIndex = 9;
            this.oLabelTextBox11.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox11.Value = "--";
            // 
            // PanelForStrageFu1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Name = "PanelForStrageFu1";
            this.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OPanel oPanel1;
        private OLabelTextBox oLabelTextBox8;
        private OLabelTextBox oLabelTextBox5;
        private OLabelTextBox oLabelTextBox4;
        private OLabelTextBox oLabelTextBox3;
        private OLabelTextBox oLabelTextBox9;
        private OLabelTextBox oLabelTextBox2;
        private OLabelTextBox oLabelTextBox1;
        private OLabelTextBox oLabelTextBox11;
        private OLabelTextBox oLabelTextBox10;
    }
}
