using System;

/// <summary>Starts on the menu, then reads one command a line until the input ends or the game quits.</summary>
public static class Program
{
    public static void Main()
    {
        Commands.Start();
        Console.WriteLine("Menu loaded. Commands: wait S, click NAME, toggle NAME, tap NAME, key NAME, show");
        string line;
        while (!Commands.quit && (line = Console.ReadLine()) != null)
        {
            string answer = Commands.Run(line);
            if (answer.Length > 0)
                Console.WriteLine(answer);
        }
    }
}
