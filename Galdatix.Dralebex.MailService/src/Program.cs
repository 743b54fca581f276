/*
 * Runs MailService from a console until Enter is pressed when the process is interactive, and
 * otherwise hands it to the service control manager.
 */
using System.ServiceProcess;

namespace Galdatix.Dralebex.MailService
{
    public static class Program
    {
        private static void Main(string[] pArgs)
        {
            var sMailService = new MailService();

            if (System.Environment.UserInteractive)
            {
                sMailService.Start();
                System.Console.WriteLine("Press Enter to terminate ...");
                System.Console.ReadLine();
                sMailService.Stop();
            }
            else
            {
                ServiceBase.Run(sMailService);
            }
        }
    }
}
