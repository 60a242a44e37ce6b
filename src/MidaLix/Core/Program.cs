/*
 * Starts the web host on port 2626 on all interfaces, either as a Windows service or as a console
 * process. It runs as a service unless a debugger is attached or "--console" is passed, and that
 * flag is removed before the remaining arguments go to the host builder. As a service, the content
 * root becomes the executable's directory instead of the current directory.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.WindowsServices;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace MidaLix.Core
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var pathToContentRoot = Directory.GetCurrentDirectory();
            var isService = !(Debugger.IsAttached || args.Contains("--console"));
            var arguments = args.Where(arg => arg != "--console").ToArray();

            if (isService)
            {
                var pathToExe = Process.GetCurrentProcess().MainModule.FileName;
                pathToContentRoot = Path.GetDirectoryName(pathToExe);
            }


            var host = WebHost.CreateDefaultBuilder(arguments)
                .UseUrls("http://*:2626")
                .UseContentRoot(pathToContentRoot)
                .UseStartup<Startup>()
                .Build();

            if (isService)
            {
                host.RunAsService();
            }
            else
            {
                host.Run();
            }
        }
    }
}
