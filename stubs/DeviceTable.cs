// Stand-in for the host program's map-point table: one row a map point, KW its address code,
// ImagePath its icon, tag1..tag5 the plug-in's own settings.
using System.Data;

namespace DORTATEC.DORTATECControls
{
    public static class DeviceTable
    {
        public static readonly DataTable Devices = Create();

        private static DataTable Create()
        {
            DataTable table = new DataTable("Device");
            foreach (string strColumn in new string[] { "Name", "MapID", "X", "Y", "W", "H", "KW", "ImagePath",
                "tag1", "tag2", "tag3", "tag4", "tag5" })
            {
                table.Columns.Add(strColumn, typeof(string));
            }
            return table;
        }
    }
}
