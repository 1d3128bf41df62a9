/*
 * Checks the PTK5500 map point against rows and events made in memory. The tests cover settings
 * loaded from tag2 to tag5, settings read and written by key, and status and alarm events that
 * change the status, refresh time and icon. They also cover the description text and cloning with
 * the next IP address. Row and Load are shared with the settings-panel tests. Capture swaps a
 * console writer to see what the point writes to standard output or error.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using DORTATEC.DORTATECControls;
using Xunit;

// The dialog tests use Windows Forms and the host tests swap the console: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORTATEC.Integration.Tests
{
    public class PTK5500HostTests
    {
        /// <summary>
        /// A stored row of the host's map-point table, as the host hands it to the plug-in.
        /// </summary>
        internal static DataRow Row(string strKW)
        {
            // Made from the shared table but never added, so the tests leave no rows in it; values
            // are in column order, with tag2 to tag5 being host ID, password, alarm ID and port.
            DataRow row = DeviceTable.Devices.NewRow();
            row.ItemArray = new object[] { "一号主机", "1", "100", "200", "32", "32", strKW, "PTK5500_Normal.gif",
                "PTK", "2", "4321", "3", "7701" };
            return row;
        }

        internal static PTK5500Host Load(string strKW)
        {
            PTK5500Host host = new PTK5500Host(Row(strKW));
            // Initialize reads the row into the point before any test looks at it.
            host.Initialize();
            return host;
        }

        private static XmlNode Event(string strAttributes)
        {
            XmlDocument doc = new XmlDocument();
            // Attributes are pasted into the tag as written, so their values use single quotes.
            doc.LoadXml("<event " + strAttributes + "/>");
            return doc.DocumentElement;
        }

        private static XmlNode StatusEvent(string strStatus)
        {
            // A status event: eventname 状态, with the new status in tag and its time in time.
            return Event("address='192.168.0.4' eventname='状态' tag='" + strStatus + "' time='2026-12-13 10:00:00'");
        }

        /// <summary>
        /// Runs the action with standard output or standard error caught, and gives what was written.
        /// </summary>
        private static string Capture(bool bError, Action action)
        {
            TextWriter old = bError ? Console.Error : Console.Out;
            StringWriter writer = new StringWriter();
            try
            {
                if (bError) { Console.SetError(writer); } else { Console.SetOut(writer); }
                action();
            }
            finally
            {
                // Restored in finally, so a failing assert inside the action does not leave the
                // console redirected.
                if (bError) { Console.SetError(old); } else { Console.SetOut(old); }
            }
            return writer.ToString();
        }

        [Fact]
        public void LoadsSettingsStatusAndIconFromRow()
        {
            PTK5500Host host = Load("192.168.0.4");

            Assert.Equal("2", host.m_strHostId);
            Assert.Equal("4321", host.m_strDevicePass);
            Assert.Equal("3", host.m_strAlarmId);
            Assert.Equal("7701", host.m_strPort);
            // The row holds no status, so a loaded point starts at 正常.
            Assert.Equal("正常", host.state2);
            Assert.Equal("PTK5500_Normal.gif", host.imagePath);
        }

        [Fact]
        public void SettingsAreWrittenAndReadByKey()
        {
            PTK5500Host host = new PTK5500Host();
            string[] keys = { "HOSTID", "ALARMID", "DEVICEPASS", "DEVICEPORT" };
            foreach (string strKey in keys)
            {
                host.SetString(strKey, strKey + "-value");
            }
            // Keys are case-sensitive: a lower-case key is not found and gives an empty string.
            host.SetString("hostid", "ignored");

            foreach (string strKey in keys)
            {
                Assert.Equal(strKey + "-value", host.GetString(strKey));
            }
            Assert.Equal("", host.GetString("hostid"));
        }

        [Fact]
        public void StatusEventSetsStatusAndTimeAndAlarmEventRaisesHostAlarm()
        {
            PTK5500Host host = Load("192.168.0.4");

            Assert.True(host.ProcessEvent(StatusEvent("掉线")));
            // An alarm event returns true and writes a line naming the point and the event to
            // standard output.
            string strOut = Capture(false, () =>
                Assert.True(host.ProcessEvent(Event("address='192.168.0.4' eventname='防区报警'"))));

            Assert.Equal("掉线", host.state2);
            Assert.Equal("2026-12-13 10:00:00", host.m_strState2LastTime);
            Assert.Equal("PTK5500_Alarm.gif", host.imagePath);
            Assert.Contains("一号主机", strOut);
            Assert.Contains("防区报警", strOut);
        }

        [Theory]
        [InlineData("掉线", "PTK5500_Alarm.gif")]
        [InlineData("故障", "PTK5500_Alarm.gif")]
        [InlineData("不录像", "PTK5500_Alarm.gif")]
        [InlineData("视频丢失", "PTK5500_Alarm.gif")]
        [InlineData("用户名密码错误", "PTK5500_Alarm.gif")]
        [InlineData("正常", "PTK5500_Normal.gif")]
        public void StatusSelectsAlarmOrNormalIcon(string strStatus, string strIcon)
        {
            PTK5500Host host = Load("192.168.0.4");
            // A third icon is set first, so each case proves that the status event itself sets
            // both imagePath and imageURL.
            host.imagePath = host.imageURL = "PTK5500_Other.gif";

            host.ProcessEvent(StatusEvent(strStatus));

            Assert.Equal(strIcon, host.imagePath);
            Assert.Equal(strIcon, host.imageURL);
        }

        [Fact]
        public void EventsNotForThisPointOrWithoutNameChangeNothing()
        {
            PTK5500Host host = Load("192.168.0.4");

            // Another address, or none at all, gives false and changes nothing.
            Assert.False(host.ProcessEvent(Event("address='192.168.0.5' eventname='状态' tag='掉线' time='t'")));
            Assert.False(host.ProcessEvent(Event("eventname='状态' tag='掉线' time='t'")));
            // The right address without eventname still gives true, but writes an error to
            // standard error.
            string strError = Capture(true, () => Assert.True(host.ProcessEvent(Event("address='192.168.0.4' tag='掉线'"))));

            Assert.NotEqual("", strError);
            Assert.Equal("正常", host.state2);
            // The refresh time keeps its empty start value.
            Assert.Equal("", host.m_strState2LastTime);
            Assert.Equal("PTK5500_Normal.gif", host.imagePath);
        }

        [Fact]
        public void NameWithAlarmAndStatusRaisesAlarmAndSetsStatus()
        {
            PTK5500Host host = Load("192.168.0.4");

            // A name holding both 报警 and 状态 raises the alarm and also applies the status from tag.
            string strOut = Capture(false, () => host.ProcessEvent(
                Event("address='192.168.0.4' eventname='状态报警' tag='故障' time='2026-12-13 10:05:00'")));

            Assert.Contains("状态报警", strOut);
            Assert.Equal("故障", host.state2);
            Assert.Equal("PTK5500_Alarm.gif", host.imagePath);
        }

        [Fact]
        public void DescriptionAddsStatusAndRefreshTime()
        {
            PTK5500Host host = Load("192.168.0.4");
            host.ProcessEvent(StatusEvent("故障"));

            // The base text followed by the status and the refresh time, each part ending in ； and
            // a line break.
            Assert.Equal("设备名称：一号主机；\n地址码：192.168.0.4；\n设备状态：故障；\n刷新时刻：2026-12-13 10:00:00",
                host.GetDescription());
        }

        [Fact]
        public void CloneIsANewRowWithTheNextAddress()
        {
            PTK5500Host host = Load("192.168.0.4");

            DataRow clone = host.GetColoneInfo();

            Assert.NotSame(host.dataRow, clone);
            // The clone is detached: the caller adds it to a table.
            Assert.Equal(DataRowState.Detached, clone.RowState);
            Assert.Equal("192.168.0.5", clone["KW"]);
            // Apart from KW, every value is copied.
            clone["KW"] = "192.168.0.4";
            Assert.Equal(host.dataRow.ItemArray, clone.ItemArray);
        }

        [Fact]
        public void CloneOfPointWhoseAddressIsNoIPKeepsItsAddress()
        {
            PTK5500Host host = Load("门口主机");

            DataRow clone = null;
            // 门口主机 is no IP address, so the test expects an error on standard error and the old KW
            // kept.
            string strError = Capture(true, () => clone = host.GetColoneInfo());

            Assert.NotEqual("", strError);
            Assert.Equal("门口主机", clone["KW"]);
        }

        [Fact]
        public void MouseIsHandedToHostWithoutThrowing()
        {
            PTK5500Host host = Load("192.168.0.4");

            // The mouse handlers are handed on without throwing and leave the status as it was.
            host.OnDoubleClick(EventArgs.Empty);
            host.OnRClick(EventArgs.Empty);

            Assert.Equal("正常", host.state2);
        }
    }
}
