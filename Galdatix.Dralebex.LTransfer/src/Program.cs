/*
 * Sets Turkish as the default culture, then runs TransferService as a console process stopped by
 * Enter or under the Windows service host.
 */
using System;
using System.ServiceProcess;

namespace Galdatix.Dralebex.LTransfer
{
    public static class Program
    {
        private static void Main()
        {
            // Set before the service is built so threads started afterwards default to Turkish
            // formatting.
            var ci = new System.Globalization.CultureInfo("tr");
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = ci;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = ci;

            var myService = new TransferService();
            // A console run calls Start and DoStop directly instead of going through
            // ServiceBase.Run.
            if (Environment.UserInteractive)
            {
                myService.Start();
                Console.WriteLine("Press Enter to terminate ...");
                Console.ReadLine();
                myService.DoStop();
            }
            else
            {
                ServiceBase.Run(myService);
            }
        }
    }
}
