// Stand-in for the host program's map-point base class. It keeps the point's row of the host's
// map-point table (DeviceTable) and takes the host's events; the host's mouse handling and its
// renderer are not rebuilt, so OnDoubleClick, OnRClick, InitResurce and UpdateDisplay are plain.
using System;
using System.Data;
using System.Xml;

namespace DORTATEC.DORTATECControls
{
    public class DeviceBase
    {
        public DataRow dataRow;
        public string addressCode;
        public string state2 = "";
        public string m_strState2LastTime = "";
        public string imagePath;
        public string imageURL;

        public DeviceBase()
        {
        }

        public DeviceBase(DataRow row)
        {
            this.dataRow = row;
        }

        public virtual bool Initialize()
        {
            return InitData();
        }

        protected virtual bool InitData()
        {
            if (this.dataRow == null)
            {
                return false;
            }
            this.addressCode = this.dataRow["KW"].ToString();
            this.imagePath = this.dataRow["ImagePath"].ToString();
            this.imageURL = this.imagePath;
            return true;
        }

        public virtual void OnDoubleClick(EventArgs e)
        {
        }

        public virtual void OnRClick(EventArgs e)
        {
        }

        /// <summary>
        /// A new row of the same table, not yet added, with the same values.
        /// </summary>
        public virtual DataRow GetColoneInfo()
        {
            DataRow row = this.dataRow.Table.NewRow();
            row.ItemArray = this.dataRow.ItemArray;
            return row;
        }

        public virtual string GetString(string strName)
        {
            return "";
        }

        public virtual void SetString(string strName, string strValue)
        {
        }

        /// <summary>
        /// True only for an event that the host addresses to this point.
        /// </summary>
        public virtual bool ProcessEvent(XmlNode xmlNodeEvent)
        {
            XmlAttribute address = xmlNodeEvent.Attributes == null ? null : xmlNodeEvent.Attributes["address"];
            return address != null && address.Value == this.addressCode;
        }

        public virtual string GetDescription()
        {
            return "设备名称：" + this.dataRow["Name"] + "；\n地址码：" + this.addressCode;
        }

        /// <summary>
        /// The host's alarm: one line on standard output.
        /// </summary>
        protected void Alarm(XmlNode xmlNodeEvent)
        {
            Console.WriteLine("报警：" + this.dataRow["Name"] + "（" + this.addressCode + "）" +
                xmlNodeEvent.Attributes["eventname"].Value);
        }

        protected void InitResurce()
        {
        }

        protected void UpdateDisplay()
        {
        }
    }
}
