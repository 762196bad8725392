using System;
using System.IO;
using System.Windows;
using Ewidencje;

namespace Host
{
    /// <summary>
    /// Does the host program's part: prepares the module with the control XML named by the first
    /// argument, opens its start window and runs until the last window closes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            var application = new Application { ShutdownMode = ShutdownMode.OnLastWindowClose };
            IEwidencjeNET module = new Ewidencje.EwidencjeNET();

            if (!module.PrzygotujEwidencjeNET(File.ReadAllText(args[0])) || !module.OtwórzEwidencjeNET())
            {
                Console.Error.WriteLine(module.DajOstatniBlad());
                return 1;
            }
            return application.Run();
        }
    }
}
