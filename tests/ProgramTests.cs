/*
 * Tests the console program end to end by starting its built assembly, typing lines on standard
 * input and searching its output text. Run writes all input, closes stdin, then reads the whole
 * output. The first input line is a number checked for a third digit, and the second is a day
 * number.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class ProgramTests
{
    // Starts the built program as a user does and types the given lines into it.
    static string Run(string input)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var process = Process.Start(start)!;
        process.StandardInput.Write(input);
        // Closing stdin marks the end of input, so the program cannot block waiting for another
        // line.
        process.StandardInput.Close();
        // Reading all output before WaitForExit prevents a deadlock if the output pipe fills.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    [Fact]
    public void PrintsSecondDigitOfRandomNumber()
    {
        // Capturing the printed number's middle digit and the reported digit lets the check pass
        // whatever random three-digit number appears.
        Match match = Regex.Match(Run("100\n1\n"), @"Вторая цифра в числе \d(\d)\d -> (\d)");
        Assert.True(match.Success);
        Assert.Equal(match.Groups[1].Value, match.Groups[2].Value);
    }

    [Theory]
    [InlineData("123", 3)]
    [InlineData("4567", 6)]
    [InlineData("98765", 7)]
    [InlineData("1234567", 3)]
    public void PrintsThirdDigit(string number, int digit)
    {
        Assert.Contains($"Третья цифра числа {number} -> {digit}", Run(number + "\n1\n"));
    }

    [Fact]
    public void StopsWhenThereIsNoThirdDigit()
    {
        // Only one line is typed, and the output must not ask about the weekday.
        string output = Run("99\n");
        Assert.Contains("Третьей цифры нет", output);
        Assert.DoesNotContain("день недели", output);
    }

    [Theory]
    [InlineData("6", "(этот день выходной) -> да")]
    [InlineData("3", "(этот день не выходной) -> нет")]
    [InlineData("9", "это вообще не день недели")]
    public void TellsWhetherDayIsOff(string day, string answer)
    {
        // The number 100 has a third digit, so the program goes on to read the day.
        Assert.Contains(answer, Run("100\n" + day + "\n"));
    }
}
