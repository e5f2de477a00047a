// Stand-in for the device: starts the app as Android's launcher does and reads typed commands.
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("The app cannot start yet: its start (Application class and launcher activity) has not landed.");
            return 1;
        }
    }
}
