using System;
using System.IO;
using Xunit;

// The apps read and write the process's console, so no two of them may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    /// <summary>
    /// Runs the app as its Program.Main does, with the input lines given; returns what it printed.
    /// </summary>
    public static string Run(Windows.UI.Xaml.Application app, string input)
    {
        var (stdin, stdout) = (Console.In, Console.Out);
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        try
        {
            app.Run();
        }
        finally
        {
            Console.SetIn(stdin);
            Console.SetOut(stdout);
        }
        return output.ToString();
    }
}
