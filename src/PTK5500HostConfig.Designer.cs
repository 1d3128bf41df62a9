namespace DORTATEC.Integration
{
    partial class PTK5500HostConfig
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

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label17 = new System.Windows.Forms.Label();
            this.labelChannel = new System.Windows.Forms.Label();
            this.textBoxHostID = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxPass = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSave = new DORTATEC.DORTATECControls.DORTATECTableControlItem();
            this.textBoxAlarmId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(362, 36);
            this.txtAddress.TabIndex = 9;
            this.txtAddress.Text = "192.168.0.4";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(75, 169);
            this.txtDeviceName.TabIndex = 8;
            // 
            // labelAddressCode
            // 
            this.labelAddressCode.Location = new System.Drawing.Point(308, 39);
            // 
            // labelDeviceN
            // 
            this.labelDeviceN.Location = new System.Drawing.Point(7, 173);
            // 
            // labelZuoBiao
            // 
            this.labelZuoBiao.Location = new System.Drawing.Point(31, 119);
            // 
            // labelmap
            // 
            this.labelmap.Location = new System.Drawing.Point(7, 39);
            // 
            // labelJiGou
            // 
            this.labelJiGou.Location = new System.Drawing.Point(7, 67);
            // 
            // cmbDept
            // 
            this.cmbDept.Location = new System.Drawing.Point(75, 89);
            // 
            // labelzerenminjing
            // 
            this.labelzerenminjing.Location = new System.Drawing.Point(7, 92);
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(90, 116);
            this.txtX.TabIndex = 3;
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(157, 116);
            this.txtY.TabIndex = 4;
            // 
            // textBoxVRatio
            // 
            this.textBoxVRatio.Location = new System.Drawing.Point(226, 116);
            this.textBoxVRatio.TabIndex = 5;
            // 
            // labelhengzuobiao
            // 
            this.labelhengzuobiao.Location = new System.Drawing.Point(75, 119);
            // 
            // labelzongzuobiao
            // 
            this.labelzongzuobiao.Location = new System.Drawing.Point(141, 119);
            // 
            // labelzhuang
            // 
            this.labelzhuang.Location = new System.Drawing.Point(208, 119);
            // 
            // txtMap
            // 
            this.txtMap.Location = new System.Drawing.Point(75, 36);
            this.txtMap.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(269, 174);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(556, 39);
            // 
            // labelDaxiao
            // 
            this.labelDaxiao.Location = new System.Drawing.Point(31, 146);
            // 
            // txtH
            // 
            this.txtH.Location = new System.Drawing.Point(90, 143);
            this.txtH.TabIndex = 6;
            // 
            // txtW
            // 
            this.txtW.Location = new System.Drawing.Point(157, 143);
            this.txtW.TabIndex = 7;
            // 
            // labelgao
            // 
            this.labelgao.Location = new System.Drawing.Point(75, 146);
            // 
            // labelkuan
            // 
            this.labelkuan.Location = new System.Drawing.Point(141, 146);
            // 
            // labelinterfaceName
            // 
            this.labelinterfaceName.Location = new System.Drawing.Point(296, 174);
            // 
            // cmbInterfaceName
            // 
            this.cmbInterfaceName.Location = new System.Drawing.Point(362, 171);
            this.cmbInterfaceName.TabIndex = 14;
            // 
            // txtOrg
            // 
            this.txtOrg.Location = new System.Drawing.Point(75, 63);
            this.txtOrg.TabIndex = 1;
            // 
            // button3DInfoPoint
            // 
            this.button3DInfoPoint.Location = new System.Drawing.Point(206, 6);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.label17.Location = new System.Drawing.Point(284, 146);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 59;
            this.label17.Text = "报警机端口：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChannel
            // 
            this.labelChannel.AutoSize = true;
            this.labelChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.labelChannel.Location = new System.Drawing.Point(284, 64);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(77, 12);
            this.labelChannel.TabIndex = 54;
            this.labelChannel.Text = "通信机编号：";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHostID
            // 
            this.textBoxHostID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.textBoxHostID.Location = new System.Drawing.Point(362, 61);
            this.textBoxHostID.Name = "textBoxHostID";
            this.textBoxHostID.Size = new System.Drawing.Size(192, 21);
            this.textBoxHostID.TabIndex = 11;
            this.textBoxHostID.Text = "1";
            // 
            // textBoxPort
            // 
            this.textBoxPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.textBoxPort.Location = new System.Drawing.Point(362, 143);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(192, 21);
            this.textBoxPort.TabIndex = 10;
            this.textBoxPort.Text = "7700";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.label15.Location = new System.Drawing.Point(284, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 54;
            this.label15.Text = "布撤防密码：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPass
            // 
            this.textBoxPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.textBoxPass.Location = new System.Drawing.Point(362, 115);
            this.textBoxPass.Name = "textBoxPass";
            this.textBoxPass.Size = new System.Drawing.Size(192, 21);
            this.textBoxPass.TabIndex = 12;
            this.textBoxPass.Text = "1234";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(556, 148);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 60;
            this.label18.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(556, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 60;
            this.label19.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(556, 119);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 60;
            this.label20.Text = "*";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(220)))));
            this.btnSave.ColorMouseOver = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnSave.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(220)))));
            this.btnSave.ColorSelect = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(118)))), ((int)(((byte)(193)))));
            this.btnSave.DisplayText = "保存";
            this.btnSave.Font = new System.Drawing.Font("黑体", 9F);
            this.btnSave.Index = -1;
            this.btnSave.Location = new System.Drawing.Point(255, 210);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Selected = false;
            this.btnSave.ShowBorder = false;
            this.btnSave.Size = new System.Drawing.Size(61, 24);
            this.btnSave.TabControl = null;
            this.btnSave.TabIndex = 113;
            this.btnSave.TabPanel = null;
            this.btnSave.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnSave.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.btnSave.TextFont = new System.Drawing.Font("黑体", 10.5F);
            this.btnSave.TextLeft = 14;
            this.btnSave.TextTop = 6;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // textBoxAlarmId
            // 
            this.textBoxAlarmId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.textBoxAlarmId.Location = new System.Drawing.Point(362, 89);
            this.textBoxAlarmId.Name = "textBoxAlarmId";
            this.textBoxAlarmId.Size = new System.Drawing.Size(192, 21);
            this.textBoxAlarmId.TabIndex = 114;
            this.textBoxAlarmId.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.label1.Location = new System.Drawing.Point(284, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 115;
            this.label1.Text = "报警机编号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(556, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 116;
            this.label2.Text = "*";
            // 
            // PTK5500HostConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxAlarmId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBoxPort);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBoxPass);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBoxHostID);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.labelChannel);
            this.Controls.Add(this.btnSave);
            this.Name = "PTK5500HostConfig";
            this.Size = new System.Drawing.Size(571, 247);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.labelChannel, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.labelAddressCode, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.textBoxHostID, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.textBoxPass, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.textBoxPort, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.cmbInterfaceName, 0);
            this.Controls.SetChildIndex(this.labelinterfaceName, 0);
            this.Controls.SetChildIndex(this.txtDeviceName, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.labelDeviceN, 0);
            this.Controls.SetChildIndex(this.cmbDept, 0);
            this.Controls.SetChildIndex(this.labelzhuang, 0);
            this.Controls.SetChildIndex(this.labelkuan, 0);
            this.Controls.SetChildIndex(this.labelzongzuobiao, 0);
            this.Controls.SetChildIndex(this.labelgao, 0);
            this.Controls.SetChildIndex(this.labelhengzuobiao, 0);
            this.Controls.SetChildIndex(this.labelDaxiao, 0);
            this.Controls.SetChildIndex(this.labelZuoBiao, 0);
            this.Controls.SetChildIndex(this.labelzerenminjing, 0);
            this.Controls.SetChildIndex(this.labelJiGou, 0);
            this.Controls.SetChildIndex(this.labelmap, 0);
            this.Controls.SetChildIndex(this.txtX, 0);
            this.Controls.SetChildIndex(this.txtY, 0);
            this.Controls.SetChildIndex(this.txtMap, 0);
            this.Controls.SetChildIndex(this.txtOrg, 0);
            this.Controls.SetChildIndex(this.button3DInfoPoint, 0);
            this.Controls.SetChildIndex(this.txtH, 0);
            this.Controls.SetChildIndex(this.txtW, 0);
            this.Controls.SetChildIndex(this.textBoxVRatio, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.textBoxAlarmId, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.TextBox textBoxHostID;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxPass;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        protected DORTATEC.DORTATECControls.DORTATECTableControlItem btnSave;
        private System.Windows.Forms.TextBox textBoxAlarmId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
