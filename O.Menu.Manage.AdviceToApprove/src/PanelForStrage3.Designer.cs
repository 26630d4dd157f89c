using O.BizControl.BaseControl;
namespace O.Menu.Manage.AdviceToApprove
{
    partial class PanelForStrage3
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
            this.oLabelTextBox1.LabelText = "证券代码：";
            this.oLabelTextBox1.Location = new System.Drawing.Point(12, 13);
            this.oLabelTextBox1.Name = "oLabelTextBox1";
            this.oLabelTextBox1.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox1.TabIndex = 0;
            this.oLabelTextBox1.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox1.Value = "--";
            // 
            // oLabelTextBox2
            // 
            this.oLabelTextBox2.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox2.LabelText = "证券名称：";
            this.oLabelTextBox2.Location = new System.Drawing.Point(12, 51);
            this.oLabelTextBox2.Name = "oLabelTextBox2";
            this.oLabelTextBox2.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox2.TabIndex = 2;
            this.oLabelTextBox2.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox2.Value = "--";
            // 
            // oLabelTextBox3
            // 
            this.oLabelTextBox3.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox3.LabelText = "止盈价格：";
            this.oLabelTextBox3.Location = new System.Drawing.Point(12, 91);
            this.oLabelTextBox3.Name = "oLabelTextBox3";
            this.oLabelTextBox3.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox3.TabIndex = 3;
            this.oLabelTextBox3.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox3.Value = "--";
            // 
            // oLabelTextBox4
            // 
            this.oLabelTextBox4.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox4.LabelText = "止盈数量：";
            this.oLabelTextBox4.Location = new System.Drawing.Point(12, 132);
            this.oLabelTextBox4.Name = "oLabelTextBox4";
            this.oLabelTextBox4.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox4.TabIndex = 4;
            this.oLabelTextBox4.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox4.Value = "--";
            // 
            // oLabelTextBox5
            // 
            this.oLabelTextBox5.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox5.LabelText = "委托价格：";
            this.oLabelTextBox5.Location = new System.Drawing.Point(12, 168);
            this.oLabelTextBox5.Name = "oLabelTextBox5";
            this.oLabelTextBox5.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox5.TabIndex = 5;
            this.oLabelTextBox5.TextBoxType = O.BizControl.BaseControl.TextBoxMode.String;
            this.oLabelTextBox5.Value = "--";
            // 
            // PanelForStrage3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Name = "PanelForStrage3";
            this.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OPanel oPanel1;
        private OLabelTextBox oLabelTextBox5;
        private OLabelTextBox oLabelTextBox4;
        private OLabelTextBox oLabelTextBox3;
        private OLabelTextBox oLabelTextBox2;
        private OLabelTextBox oLabelTextBox1;
    }
}
