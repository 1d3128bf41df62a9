/*
 * Models one alarm-host device on the map and keeps four connection settings as strings: host id,
 * alarm id, device password and port. InitData loads them from the tag2–tag5 columns of the data
 * row, and GetString/SetString expose them by fixed key names. ProcessEvent takes XML event nodes
 * once the base class accepts them. It raises an alarm for names containing "报警", and for names
 * containing "状态" it records the status and its time. It then calls ChangeImage, which chooses an
 * _Alarm or _Normal image from state2 and redraws. Each override catches exceptions and logs them
 * through ErrorsAccess.Write instead of rethrowing.
 */
using DORTATEC;
using System;
using System.Data;
using DORTATEC.DORTATECControls;
using DORTATEC.Common;
using DORTATEC.CommuticationFactory;
using System.Xml;

namespace DORTATEC.Integration
{
    public class PTK5500Host : DeviceBase
    {
        /// <summary>
        /// These defaults hold until InitData overwrites them from the row, and they match the
        /// initial text of the config form's boxes.
        /// </summary>
        public string m_strPort = "7700";
        public string m_strHostId = "1";
        public string m_strAlarmId = "0";
        public string m_strDevicePass = "1234";

        public PTK5500Host()
            : base()
        {
        }

        public PTK5500Host(DataRow row)
            : base(row)
        {
        }

        /// <summary>
        /// The base result is discarded, so this override returns true even when the base reports
        /// failure.
        /// </summary>
        public override bool Initialize()
        {
            base.Initialize();
            return true;
        }

        /// <summary>
        /// 双击函数
        /// </summary>
        /// <param name="e"></param>
        public override void OnDoubleClick(EventArgs e)
        {
            try
            {

                base.OnDoubleClick(e);
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// Takes the base row and sets its KW column to CommonTools.GetNextIP applied to this
        /// device's addressCode; if that throws, the base row is returned without the new KW value.
        /// </summary>
        public override DataRow GetColoneInfo()
        {
            DataRow row = base.GetColoneInfo();

            try
            {
                row["KW"] = CommonTools.GetNextIP(addressCode);

                return row;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return row;
            }
        }

        protected override bool InitData()
        {
            try
            {
                // Stops before reading any tag when the base fails, so the four fields keep their
                // current values.
                if (!base.InitData())
                {
                    return false;
                }

                // Column mapping is tag2 host id, tag3 password, tag4 alarm id and tag5 port; the
                // config form writes these same columns, so both sides must change together. A
                // DBNull cell becomes an empty string, while a missing column throws and the
                // method returns false.
                this.m_strHostId = this.dataRow["tag2"].ToString();

                this.m_strDevicePass = this.dataRow["tag3"].ToString();
                this.m_strAlarmId = this.dataRow["tag4"].ToString();
                this.m_strPort = this.dataRow["tag5"].ToString();

                // An empty status is set to "正常" so that ChangeImage, which reads only state2,
                // chooses the _Normal image on first load.
                if (this.state2 == "") { this.state2 = "正常"; }
                ChangeImage("");

                return true;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return false;
            }

        }

        /// <summary>
        /// Keys are matched exactly and are case-sensitive; an unknown key returns an empty string,
        /// which looks the same as a field that holds an empty value.
        /// </summary>
        public override string GetString(string strName)
        {
            try
            {
                if (strName == "HOSTID")
                {
                    return this.m_strHostId;
                }
                else if (strName == "ALARMID")
                {
                    return this.m_strAlarmId;
                }
                else if (strName == "DEVICEPASS")
                {
                    return this.m_strDevicePass;
                }
                else if (strName == "DEVICEPORT")
                {
                    return this.m_strPort;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
            return "";
        }
        /// <summary>
        /// Unknown keys are ignored silently; the keys match GetString, and the config form's
        /// EditDevice writes through this method and then reads back through GetString.
        /// </summary>
        public override void SetString(string strName, string strValue)
        {
            try
            {
                if (strName == "HOSTID")
                {
                    this.m_strHostId = strValue;
                }
                else if (strName == "ALARMID")
                {
                    this.m_strAlarmId = strValue;
                }
                else if (strName == "DEVICEPASS")
                {
                    this.m_strDevicePass = strValue;
                }
                else if (strName == "DEVICEPORT")
                {
                    this.m_strPort = strValue;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        //多态ProcessEvent
        public override bool ProcessEvent(XmlNode xmlNodeEvent)
        {
            // An event the base rejects returns false and changes no state; once the base accepts
            // it, this method returns true even if the handling below throws.
            if (!base.ProcessEvent(xmlNodeEvent))
            {
                return false;
            }

            try
            {
                // A missing eventname attribute throws, the catch logs it, and true is still
                // returned. Both Contains checks run, so a name holding "报警" and "状态" raises the
                // alarm and also updates the status.
                string strEventName = xmlNodeEvent.Attributes["eventname"].Value.Trim();
                if (strEventName.Contains("报警"))
                {
                    Alarm(xmlNodeEvent);
                }

                if (strEventName.Contains("状态"))
                {
                    // The tag attribute becomes the new state2 and time is kept for
                    // GetDescription; ChangeImage below then reads this new state2.
                    this.state2 = xmlNodeEvent.Attributes["tag"].Value.Trim();
                    this.m_strState2LastTime = xmlNodeEvent.Attributes["time"].Value.Trim();
                }

                //媒体处理多态
                ChangeImage(strEventName);

            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }

            return true;
        }

        public void ChangeImage(string strCommand)
        {
            try
            {
                // The argument is replaced by state2, so callers cannot force an image; only the
                // status text decides.
                strCommand = this.state2;
                //设置图片
                if (strCommand.Contains("掉线"))
                {
                    this.imagePath = this.imagePath.Split('_')[0] + "_Alarm.gif";
                    this.imageURL = this.imageURL.Split('_')[0] + "_Alarm.gif";
                }
                else if (strCommand.Contains("故障"))
                {
                    this.imagePath = this.imagePath.Split('_')[0] + "_Alarm.gif";
                    this.imageURL = this.imageURL.Split('_')[0] + "_Alarm.gif";
                }
                else if (strCommand.Contains("不录像"))
                {
                    this.imagePath = this.imagePath.Split('_')[0] + "_Alarm.gif";
                    this.imageURL = this.imageURL.Split('_')[0] + "_Alarm.gif";
                }
                else if (strCommand.Contains("视频丢失"))
                {
                    this.imagePath = this.imagePath.Split('_')[0] + "_Alarm.gif";
                    this.imageURL = this.imageURL.Split('_')[0] + "_Alarm.gif";
                }
                else if (strCommand.Contains("用户名密码错误"))
                {
                    this.imagePath = this.imagePath.Split('_')[0] + "_Alarm.gif";
                    this.imageURL = this.imageURL.Split('_')[0] + "_Alarm.gif";
                }
                else
                {
                    this.imagePath = this.imagePath.Split('_')[0] + "_Normal.gif";
                    this.imageURL = this.imageURL.Split('_')[0] + "_Normal.gif";
                }
                InitResurce();
                UpdateDisplay();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        public override string GetDescription()
        {
            string str = base.GetDescription();
            // Appends state2 and the time recorded by ProcessEvent to the base text, each on a new
            // line after a full-width semicolon.
            str += "；\n设备状态：" + this.state2;
            str += "；\n刷新时刻：" + this.m_strState2LastTime;
            return str;
        }

        /// <summary>
        /// 右键函数
        /// </summary>
        /// <param name="e"></param>
        public override void OnRClick(EventArgs e)
        {
            try
            {

                base.OnRClick(e);
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
    }
}
