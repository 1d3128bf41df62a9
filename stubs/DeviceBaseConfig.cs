// Stand-in for the host program's settings panel base: the common fields of a map point (map,
// coordinates, size, name, address) on a UserControl. The host's map picker is not rebuilt:
// txtMap.Tag, the map's ID, follows the text typed into txtMap.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORTATEC.DORTATECControls
{
    public class DeviceBaseConfig : UserControl
    {
        public DataRow rowDevice;
        protected DeviceBase deviceBase;

        protected TextBox txtMap = new TextBox { Width = 192 };
        protected TextBox txtOrg = new TextBox { Width = 192 };
        protected ComboBox cmbDept = new ComboBox { Width = 192 };
        protected TextBox txtX = new TextBox { Width = 48 };
        protected TextBox txtY = new TextBox { Width = 48 };
        protected TextBox textBoxVRatio = new TextBox { Width = 48 };
        protected TextBox txtH = new TextBox { Width = 48 };
        protected TextBox txtW = new TextBox { Width = 48 };
        protected TextBox txtDeviceName = new TextBox { Width = 192 };
        protected TextBox txtAddress = new TextBox { Width = 192 };
        protected ComboBox cmbInterfaceName = new ComboBox { Width = 192 };
        protected Button button3DInfoPoint = new Button { Text = "3D信息点", Width = 80 };
        protected Label labelmap = new Label { Text = "所属地图：", AutoSize = true };
        protected Label labelJiGou = new Label { Text = "所属机构：", AutoSize = true };
        protected Label labelzerenminjing = new Label { Text = "责任民警：", AutoSize = true };
        protected Label labelZuoBiao = new Label { Text = "坐标：", AutoSize = true };
        protected Label labelhengzuobiao = new Label { Text = "X", AutoSize = true };
        protected Label labelzongzuobiao = new Label { Text = "Y", AutoSize = true };
        protected Label labelzhuang = new Label { Text = "Z", AutoSize = true };
        protected Label labelDaxiao = new Label { Text = "大小：", AutoSize = true };
        protected Label labelgao = new Label { Text = "高", AutoSize = true };
        protected Label labelkuan = new Label { Text = "宽", AutoSize = true };
        protected Label labelDeviceN = new Label { Text = "名称：", AutoSize = true };
        protected Label labelAddressCode = new Label { Text = "地址码：", AutoSize = true };
        protected Label labelinterfaceName = new Label { Text = "接口：", AutoSize = true };
        protected Label label10 = new Label { Text = "*", ForeColor = Color.Red, AutoSize = true };
        protected Label label11 = new Label { Text = "*", ForeColor = Color.Red, AutoSize = true };

        public DeviceBaseConfig()
        {
            this.Controls.AddRange(new Control[] { txtMap, txtOrg, cmbDept, txtX, txtY, textBoxVRatio, txtH, txtW,
                txtDeviceName, txtAddress, cmbInterfaceName, button3DInfoPoint, labelmap, labelJiGou,
                labelzerenminjing, labelZuoBiao, labelhengzuobiao, labelzongzuobiao, labelzhuang, labelDaxiao,
                labelgao, labelkuan, labelDeviceN, labelAddressCode, labelinterfaceName, label10, label11 });
            txtMap.TextChanged += delegate { txtMap.Tag = txtMap.Text; };
        }

        public DeviceBaseConfig(string xml, DeviceBase db)
            : this()
        {
            this.deviceBase = db;
            this.rowDevice = db.dataRow;
        }

        /// <summary>
        /// The host calls this once it has made the panel.
        /// </summary>
        public virtual void Initialize()
        {
            InitData();
        }

        protected virtual void InitData()
        {
            if (rowDevice == null)
            {
                return;
            }
            txtMap.Text = rowDevice["MapID"].ToString();
            txtMap.Tag = rowDevice["MapID"];
            txtX.Text = rowDevice["X"].ToString();
            txtY.Text = rowDevice["Y"].ToString();
            txtW.Text = rowDevice["W"].ToString();
            txtH.Text = rowDevice["H"].ToString();
            txtDeviceName.Text = rowDevice["Name"].ToString();
            txtAddress.Text = rowDevice["KW"].ToString();
        }

        public virtual bool CheckData()
        {
            return true;
        }

        /// <summary>
        /// A new row of the host's map-point table from the fields, not yet added to the table.
        /// </summary>
        public virtual DataRow CreateNewDeviceRow()
        {
            DataRow row = DeviceTable.Devices.NewRow();
            WriteFields(row);
            row["ImagePath"] = deviceBase.imagePath;
            return row;
        }

        public virtual DeviceBase EditDevice()
        {
            WriteFields(deviceBase.dataRow);
            return deviceBase;
        }

        private void WriteFields(DataRow row)
        {
            row["MapID"] = txtMap.Tag;
            row["X"] = txtX.Text.Trim();
            row["Y"] = txtY.Text.Trim();
            row["W"] = txtW.Text.Trim();
            row["H"] = txtH.Text.Trim();
            row["Name"] = txtDeviceName.Text.Trim();
            row["KW"] = txtAddress.Text.Trim();
        }
    }
}
