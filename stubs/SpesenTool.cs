// Stand-in for Programm\SpesenTool.exe, the expense program: prints its working directory and each argument.
using System;

internal static class SpesenTool
{
    private static void Main(string[] args)
    {
        Console.WriteLine(Environment.CurrentDirectory);
        foreach (string a in args)
            Console.WriteLine("[" + a + "]");
    }
}
