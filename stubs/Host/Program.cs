// Stand-in for the phone: starts the app, prints the page it shows, then takes each command-line
// argument as a tap and prints the page shown after it.
using System;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var app = Phone.Start();
            Console.Write(Phone.Show(Phone.CurrentPage(app)));
            foreach (var target in args)
            {
                if (!Phone.Tap(Phone.CurrentPage(app), target))
                {
                    Console.WriteLine("Nothing to tap: " + target);
                    return 1;
                }
                Console.WriteLine();
                Console.Write(Phone.Show(Phone.CurrentPage(app)));
            }
            return 0;
        }
    }
}
