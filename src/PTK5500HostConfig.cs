/*
 * Edits the four connection settings of a PTK5500Host inside the shared device configuration
 * panel. InitData fills the text boxes from rowDevice's tag2–tag5 columns, or from the device
 * through GetString when there is no row. On save, CheckData validates the base fields and the
 * four settings. A new device then gets a row built by CreateNewDeviceRow and tagged "PTK"; an
 * existing one is updated by EditDevice, which writes through SetString and copies the values back
 * into its row. Exceptions are logged through ErrorsAccess.Write and become false or null results.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DORTATEC;
using DORTATEC.DORTATECControls;
using DORTATEC.Common;

namespace DORTATEC.Integration
{
    public partial class PTK5500HostConfig : DeviceBaseConfig
    {
        public PTK5500HostConfig()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both constructors call InitializeComponent after the base constructor, so the designer
        /// positions given here replace the base layout of shared controls such as txtAddress.
        /// </summary>
        public PTK5500HostConfig(string xml, DeviceBase db)
            : base(xml, db)
        {
            InitializeComponent();
        }

        public override void Initialize()
        {
            try
            {
                base.Initialize();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        protected override void InitData()
        {
            try
            {
                base.InitData();

                // rowDevice takes priority; with no row, the values come from the device object,
                // which holds its defaults or whatever InitData loaded.
                if (rowDevice != null)
                {
                    textBoxHostID.Text = rowDevice["tag2"].ToString();
                    textBoxAlarmId.Text = rowDevice["tag4"].ToString();
                    textBoxPass.Text = rowDevice["tag3"].ToString();
                    textBoxPort.Text = rowDevice["tag5"].ToString();
                }
                else
                {
                    textBoxHostID.Text =deviceBase.GetString("HOSTID");
                    textBoxAlarmId.Text = deviceBase.GetString("ALARMID");
                    textBoxPort.Text = deviceBase.GetString("DEVICEPORT");
                    textBoxPass.Text = deviceBase.GetString("DEVICEPASS");
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing a single message box.
        /// Coordinate and size fields are not trimmed: they must be non-empty and accepted by
        /// CommonTools.IsNum.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                if (!base.CheckData())
                {
                    return false;
                }

                // txtMap.Tag must be set as well as the visible text; a null Tag throws, and the
                // catch returns false without showing a message.
                if (txtMap.Text.Trim() == String.Empty || txtMap.Tag.ToString().Trim() == String.Empty)
                {
                    MessageBox.Show("所属地图不能为空！");
                    return false;
                }

                if (txtX.Text == String.Empty || !DORTATEC.CommonTools.IsNum(txtX.Text) ||
                    txtY.Text == String.Empty || !DORTATEC.CommonTools.IsNum(txtY.Text))
                {
                    MessageBox.Show("设备信息点坐标不合法！");
                    return false;
                }

                if (txtW.Text == String.Empty || !DORTATEC.CommonTools.IsNum(txtW.Text) ||
                    txtH.Text == String.Empty || !DORTATEC.CommonTools.IsNum(txtH.Text))
                {
                    MessageBox.Show("设备信息点大小不合法！");
                    return false;
                }

                if (txtDeviceName.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("设备信息点名称不能为空！");
                    return false;
                }

                if (txtAddress.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("设备信息点地址码不能为空！");
                    return false;
                }

                // The four device settings are only checked for being non-empty after trimming;
                // their format is not checked here.
                if (textBoxHostID.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("通信机编号不能为空！");
                    return false;
                }

                if (textBoxAlarmId.Text.Trim() == "")
                {
                    MessageBox.Show("报警机编号不能为空！");
                    return false;
                }

                if (textBoxPass.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("设备密码不能为空！");
                    return false;
                }

                if (textBoxPort.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("报警机端口不能为空！");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //数据检查
                if (!CheckData())
                {
                    return;
                }

                // Whether the device already has a dataRow decides between create and edit. If
                // EditDevice returns null, reading its dataRow throws and the catch logs it, so
                // the dialog stays open.
                if (deviceBase.dataRow == null)
                {
                    this.rowDevice = CreateNewDeviceRow();
                }
                else
                {
                    this.rowDevice = EditDevice().dataRow;
                }

                // A null row from a failed create returns without closing, so the user can correct
                // the input and save again.
                if (this.rowDevice == null)
                {
                    return;
                }
                // DialogResult is set before Close so the code that showed the form receives OK.
                this.ParentForm.DialogResult = DialogResult.OK;
                this.ParentForm.Close();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        public override System.Data.DataRow CreateNewDeviceRow()
        {
            try
            {
                System.Data.DataRow row = base.CreateNewDeviceRow();

                // tag1 gets the marker "PTK", and tag2–tag5 get the trimmed settings in the same
                // columns that PTK5500Host.InitData reads. Any throw, including one from the base,
                // returns null.
                row["tag1"] = "PTK";
                row["tag2"] = textBoxHostID.Text.Trim();
                row["tag3"] = textBoxPass.Text.Trim();
                row["tag4"] = textBoxAlarmId.Text.Trim();
                row["tag5"] = textBoxPort.Text.Trim();


                return row;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return null;
            }
        }

        public override DeviceBase EditDevice()
        {
            try
            {
                // The base result is ignored and this.deviceBase is returned. Values go through
                // SetString first and are read back with GetString into the row, so the device
                // fields and row columns end up equal.
                base.EditDevice();

                this.deviceBase.SetString("HOSTID", textBoxHostID.Text.Trim());
                this.deviceBase.SetString("ALARMID", textBoxAlarmId.Text.Trim());
                this.deviceBase.SetString("DEVICEPASS", textBoxPass.Text.Trim());
                this.deviceBase.SetString("DEVICEPORT", textBoxPort.Text.Trim());

                this.deviceBase.dataRow["tag2"] = this.deviceBase.GetString("HOSTID");
                this.deviceBase.dataRow["tag3"] = this.deviceBase.GetString("DEVICEPASS");
                this.deviceBase.dataRow["tag4"] = this.deviceBase.GetString("ALARMID");
                this.deviceBase.dataRow["tag5"] = this.deviceBase.GetString("DEVICEPORT");

                return this.deviceBase;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return null;
            }
        }
    }
}
