[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts a program as a user would, answering its prompts through Console.In.
/// The tests share the console, so they don't run in parallel.
/// </summary>
internal static class ProgramRunner
{
    public static string Run(Type typeOfProgram, string answers = "\n")
    {
        TextReader consoleIn = Console.In;
        TextWriter consoleOut = Console.Out;
        StringWriter output = new();
        Console.SetIn(new StringReader(answers));
        Console.SetOut(output);
        try
        {
            typeOfProgram.Assembly.EntryPoint!.Invoke(null, [Array.Empty<string>()]);
        }
        finally
        {
            Console.SetIn(consoleIn);
            Console.SetOut(consoleOut);
        }

        return output.ToString();
    }

    public static string[] Lines(string output) => output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
}
