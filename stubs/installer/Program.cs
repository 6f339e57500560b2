// Stand-in for the program's installer: the real one cannot be had here. It only says where it was started, and ends.
using System;
using System.Reflection;

static class Program
{
    static void Main() => Console.WriteLine("Installer stand-in (no installation) started at " + Assembly.GetExecutingAssembly().Location);
}
