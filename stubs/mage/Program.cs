// Stand-in for the Windows SDK's mage.exe, which no registry serves: only "-cc", which clears the
// ClickOnce application cache (the Apps\2.0 folder under LocalApplicationData).
using System;
using System.IO;

namespace Mage
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1 || !args[0].Equals("-cc", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("usage: mage -cc");
                return 1;
            }
            string cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Apps", "2.0");
            try
            {
                Directory.Delete(cache, true);
            }
            catch (DirectoryNotFoundException)
            {
                // Nothing is cached, or another copy cleared it first.
            }
            Console.WriteLine("Application cache successfully cleared.");
            return 0;
        }
    }
}
