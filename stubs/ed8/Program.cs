// Stand-in for the game, ed8.exe, which cannot be had here. It only records that it was started
// and with which arguments: a line on its output and the same line in ed8.log in its own folder.
using System;
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        string line = "ed8 started with: " + string.Join(" ", args);
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ed8.log"), line + Environment.NewLine);
    }
}
