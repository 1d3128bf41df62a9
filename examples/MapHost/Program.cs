// Does the host program's part for the PTK5500 plug-in: loads the map-point table from an XML
// file, shows the settings dialog, clones a map point and hands panel events to the map points.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DORTATEC.CommuticationFactory;
using DORTATEC.DORTATECControls;
using DORTATEC.Integration;

namespace MapHost
{
    /// <summary>
    /// Command-line host: args[0] is the map-point table's XML file, args[1] the command, args[2]
    /// an address code or an events file.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("用法：MapHost.exe DEVICES.xml add | edit KW | clone KW | events EVENTS.xml");
                return 2;
            }
            string strFile = args[0];
            // One static table is shared with the settings panel, which makes its new rows from
            // it; with no file the table starts empty.
            DataTable table = DeviceTable.Devices;
            if (File.Exists(strFile))
            {
                table.ReadXml(strFile);
            }

            if (args[1] == "add")
            {
                // The panel's new row takes ImagePath from device.imagePath, so the icon is set
                // first.
                PTK5500Host device = new PTK5500Host();
                device.imagePath = device.imageURL = "PTK5500_Normal.gif";
                DataRow row = ShowConfig(device);
                // Null means cancelled; the returned row is detached until it is added here.
                if (row != null)
                {
                    table.Rows.Add(row);
                }
            }
            else if (args[1] == "events")
            {
                // Each point whose tag1 is PTK gets every event in file order, then prints its
                // description and icon.
                XmlNodeList events = EventReader.Read(args[2]);
                foreach (DataRow row in table.Select("tag1 = 'PTK'"))
                {
                    PTK5500Host device = new PTK5500Host(row);
                    device.Initialize();
                    foreach (XmlNode xmlNodeEvent in events)
                    {
                        device.ProcessEvent(xmlNodeEvent);
                    }
                    Console.WriteLine(device.GetDescription());
                    Console.WriteLine("图标：" + device.imagePath);
                }
                // Returns before the write, so event results are not saved.
                return 0;
            }
            else
            {
                // Doubled quotes keep the address inside the filter's literal: O'B gives 'O''B'.
                DataRow[] rows = table.Select("KW = '" + args[2].Replace("'", "''") + "'");
                if (rows.Length == 0)
                {
                    Console.Error.WriteLine("没有地址码为 " + args[2] + " 的设备");
                    return 1;
                }
                PTK5500Host device = new PTK5500Host(rows[0]);
                device.Initialize();
                if (args[1] == "clone")
                {
                    DataRow clone = device.GetColoneInfo();
                    table.Rows.Add(clone);
                    Console.WriteLine(clone["KW"]);
                }
                else
                {
                    // Editing writes into the point's own row, which is already in the table.
                    ShowConfig(device);
                }
            }
            table.WriteXml(strFile, XmlWriteMode.WriteSchema);
            return 0;
        }

        /// <summary>
        /// Shows the settings dialog for the device; the row it saved, or null when it was not saved.
        /// </summary>
        private static DataRow ShowConfig(PTK5500Host device)
        {
            PTK5500HostConfig config = new PTK5500HostConfig("", device);
            using (Form form = new Form())
            {
                form.Text = "PTK5500 报警主机设置";
                // Initialize runs after the panel is on the form, as in the panel tests.
                form.ClientSize = config.Size;
                form.Controls.Add(config);
                config.Initialize();
                // OK comes only after a save that passes; rowDevice is then the new or edited row.
                return form.ShowDialog() == DialogResult.OK ? config.rowDevice : null;
            }
        }
    }
}
