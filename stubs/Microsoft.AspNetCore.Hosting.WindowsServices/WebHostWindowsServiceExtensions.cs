// Stand-in for the Microsoft.AspNetCore.Hosting.WindowsServices package, which is not served
// here; the Windows service manager is not on these machines either. RunAsService runs the web
// host in the foreground until it is stopped (Ctrl+C or SIGTERM).
namespace Microsoft.AspNetCore.Hosting.WindowsServices
{
    public static class WebHostWindowsServiceExtensions
    {
        public static void RunAsService(this IWebHost host)
        {
            host.Run();
        }
    }
}
