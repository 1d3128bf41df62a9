// Stand-in for the host program's error log: errors go to standard error.
using System;

namespace DORTATEC.Common
{
    public static class ErrorsAccess
    {
        public static void Write(Exception ex)
        {
            Console.Error.WriteLine(ex);
        }
    }
}
