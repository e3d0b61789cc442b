using System;
using ExcelDna.Integration;

namespace ObleVo.UDF.Example
{
    /// <summary>
    /// Does the host's part, as Excel would: opens the add-in, calls the worksheet function that the
    /// command line names with its arguments, prints what it returns and closes the add-in.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            IExcelAddIn addIn = new MyFunctions();
            addIn.AutoOpen();
            try
            {
                if (args.Length == 2 && args[0] == "TS_HELLO")
                {
                    Console.WriteLine(MyFunctions.TS_HELLO(args[1]));
                }
                else if (args.Length == 4 && args[0] == "TS_CUBE")
                {
                    Console.WriteLine(MyFunctions.TS_CUBE(args[1], args[2], args[3]) ?? "(null)");
                }
                else
                {
                    Console.Error.WriteLine("usage: ObleVo.UDF.Example.exe TS_HELLO <name> | TS_CUBE <encrypted> <key> <chartNo>");
                    return 1;
                }
            }
            finally
            {
                addIn.AutoClose();
            }
            return 0;
        }
    }
}
