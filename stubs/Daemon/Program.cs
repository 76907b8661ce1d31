// Stand-in for "PDF Print Server Daemon.exe", the print server that the configuration window starts
// and stops. The daemon itself is another program and is not part of this project: this one
// watches no folder and prints nothing. Like the daemon, it runs until a newline arrives on its
// standard input, and then ends with exit code 0.
using System;

namespace PDF_Print_Server_Daemon
{
    static class Program
    {
        static int Main()
        {
            Console.ReadLine();
            return 0;
        }
    }
}
