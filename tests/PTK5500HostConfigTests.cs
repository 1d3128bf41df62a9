/*
 * Drives the PTK5500 settings panel as the host shows it. Each test puts the panel on a shown
 * Form, sets its non-public fields by reflection, calls its private save handler, and checks the
 * row, the device and the form's DialogResult. A timer closes any message box the save raises and
 * hands back its text, so a refused field shows up as a message and a save that passes as null.
 * All tests work on the shared static DeviceTable.Devices. One of them removes a column and puts
 * it back in finally.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DORTATEC.DORTATECControls;
using Xunit;

namespace DORTATEC.Integration.Tests
{
    public class PTK5500HostConfigTests
    {
        /// <summary>
        /// The panel in a Form, as the host shows it, made and initialized for the device.
        /// </summary>
        private static PTK5500HostConfig Show(DeviceBase device, Form form)
        {
            // Show rather than ShowDialog keeps the test thread running, so the form's
            // DialogResult and Visible can be read after saving.
            PTK5500HostConfig config = new PTK5500HostConfig("", device);
            form.Controls.Add(config);
            config.Initialize();
            form.Show();
            return config;
        }

        /// <summary>
        /// A field of the panel or of its base, by its name.
        /// </summary>
        private static Control Field(PTK5500HostConfig config, string strName)
        {
            // Climbs the base types because GetField with NonPublic skips private fields declared
            // in a base class; a name found on no type throws once type becomes null.
            for (Type type = typeof(PTK5500HostConfig); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (Control)field.GetValue(config);
                }
            }
        }

        private static void Fill(PTK5500HostConfig config)
        {
            Field(config, "txtMap").Text = "1";
            Field(config, "txtX").Text = "100";
            Field(config, "txtY").Text = "200.5";
            Field(config, "txtW").Text = "32";
            Field(config, "txtH").Text = "32";
            Field(config, "txtDeviceName").Text = "一号主机";
        }

        /// <summary>
        /// Clicks Save and closes the message box that it may show; gives the box's text, or null.
        /// </summary>
        private static string Save(PTK5500HostConfig config)
        {
            string strMessage = null;
            // A Windows Forms timer ticks on the UI thread, and the modal message box pumps
            // messages, so the tick can find and close the box while the save handler is still
            // blocked in it.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // The box is found by its type name and its text is read from a private
                        // field, which assumes a message box built as a managed Form.
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            strMessage = (string)open.GetType().GetField("msgbox_text",
                                BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                            // Closing changes Application.OpenForms, so the loop stops here
                            // instead of going on enumerating it.
                            open.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                typeof(PTK5500HostConfig).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(config, new object[] { config, EventArgs.Empty });
            }
            return strMessage;
        }

        [Fact]
        public void SaveOfNewPointMakesRowAndClosesWithOK()
        {
            PTK5500Host device = new PTK5500Host();
            device.imagePath = device.imageURL = "PTK5500_Normal.gif";
            using (Form form = new Form())
            {
                PTK5500HostConfig config = Show(device, form);
                // A device with no row opens with host ID 1, alarm ID 0, password 1234 and port
                // 7700.
                Assert.Equal(new[] { "1", "0", "1234", "7700" }, new[] { Field(config, "textBoxHostID").Text,
                    Field(config, "textBoxAlarmId").Text, Field(config, "textBoxPass").Text, Field(config, "textBoxPort").Text });
                Fill(config);
                // Spaces around the port check that it is trimmed: the row gets 7701.
                Field(config, "textBoxPort").Text = " 7701 ";

                Assert.Null(Save(config));

                DataRow row = config.rowDevice;
                Assert.Equal(new object[] { "一号主机", "1", "100", "200.5", "32", "32", "192.168.0.4", "PTK5500_Normal.gif",
                    "PTK", "1", "1234", "0", "7701" }, row.ItemArray);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void SaveOfStoredPointWritesTrimmedValuesAndClosesWithOK()
        {
            PTK5500Host device = PTK5500HostTests.Load("192.168.0.4");
            using (Form form = new Form())
            {
                PTK5500HostConfig config = Show(device, form);
                Assert.Equal(new[] { "2", "3", "4321", "7701" }, new[] { Field(config, "textBoxHostID").Text,
                    Field(config, "textBoxAlarmId").Text, Field(config, "textBoxPass").Text, Field(config, "textBoxPort").Text });
                Field(config, "textBoxHostID").Text = " 5 ";
                Field(config, "textBoxAlarmId").Text = "6 ";
                Field(config, "textBoxPass").Text = " 8888";
                Field(config, "textBoxPort").Text = "7702";

                Assert.Null(Save(config));

                // Saving an existing point writes into its own row rather than making a new one.
                Assert.Same(device.dataRow, config.rowDevice);
                Assert.Equal(new[] { "5", "6", "8888", "7702" }, new[] { device.GetString("HOSTID"),
                    device.GetString("ALARMID"), device.GetString("DEVICEPASS"), device.GetString("DEVICEPORT") });
                // The same values through the row: tag2 host ID, tag3 password, tag4 alarm ID,
                // tag5 port.
                Assert.Equal(new object[] { "5", "8888", "6", "7702" }, new[] { device.dataRow["tag2"],
                    device.dataRow["tag3"], device.dataRow["tag4"], device.dataRow["tag5"] });
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void FailedRowOfNewPointKeepsDialogOpen()
        {
            PTK5500Host device = new PTK5500Host();
            device.imagePath = device.imageURL = "PTK5500_Normal.gif";
            DataColumn column = DeviceTable.Devices.Columns["tag5"];
            // Without tag5 the new row cannot be written, so the save must fail without a message
            // box and leave the dialog open.
            DeviceTable.Devices.Columns.Remove(column);
            try
            {
                using (Form form = new Form())
                {
                    PTK5500HostConfig config = Show(device, form);
                    Fill(config);

                    Assert.Null(Save(config));

                    Assert.Null(config.rowDevice);
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    Assert.True(form.Visible);
                }
            }
            finally
            {
                // tag5 is the last column, so adding it back restores the column order that the
                // other tests' ItemArray checks rely on.
                DeviceTable.Devices.Columns.Add(column);
            }
        }

        /// <summary>
        /// Each case empties or spoils one field: an empty txtMap also empties its Tag through
        /// TextChanged, 1a is no number, and a blank host ID counts as empty.
        /// </summary>
        [Theory]
        [InlineData("txtMap", "", "所属地图不能为空！")]
        [InlineData("txtX", "1a", "设备信息点坐标不合法！")]
        [InlineData("textBoxHostID", " ", "通信机编号不能为空！")]
        [InlineData("textBoxPort", "", "报警机端口不能为空！")]
        public void RefusedFieldShowsItsMessageAndKeepsDialogOpen(string strField, string strValue, string strMessage)
        {
            PTK5500Host device = new PTK5500Host();
            device.imagePath = device.imageURL = "PTK5500_Normal.gif";
            using (Form form = new Form())
            {
                PTK5500HostConfig config = Show(device, form);
                Fill(config);
                Field(config, strField).Text = strValue;

                Assert.Equal(strMessage, Save(config));

                // A refused save sets no row and leaves the form shown with DialogResult None.
                Assert.Null(config.rowDevice);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.True(form.Visible);
            }
        }
    }
}
