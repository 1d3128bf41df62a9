// Stand-in for the host program's DORTATEC.CommonTools: only the members the plug-in calls.
using System;
using System.Globalization;

namespace DORTATEC
{
    public static class CommonTools
    {
        /// <summary>
        /// True for a whole or a decimal number, with an optional sign.
        /// </summary>
        public static bool IsNum(string strValue)
        {
            double value;
            return double.TryParse(strValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// The IPv4 address after strIP, carrying into the octet before (192.168.0.255 -> 192.168.1.0).
        /// A text that is no address throws.
        /// </summary>
        public static string GetNextIP(string strIP)
        {
            string[] parts = strIP.Split('.');
            if (parts.Length != 4)
            {
                throw new FormatException("不是IP地址：" + strIP);
            }
            uint value = 0;
            foreach (string part in parts)
            {
                value = value * 256 + byte.Parse(part, CultureInfo.InvariantCulture);
            }
            value++;
            return (value >> 24) + "." + ((value >> 16) & 255) + "." + ((value >> 8) & 255) + "." + (value & 255);
        }
    }
}
