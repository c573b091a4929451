/// <summary>
/// Runs the built program as a separate process with its local hour set through the TZ variable,
/// then checks the greeting, the repeated station prompt and the open-or-closed answer.
/// </summary>
public class ProgramTests {
    private const string Prompt = "Which station are you inquiring about? Please enter NYC, or London. Input:";

    // Runs the built program in a fixed-offset time zone where the local hour is the one given,
    // types the input, closes it, and returns what the program wrote.
    private static string Run(int hour, string input) {
        // Offset is the hours to add to UTC, folded into -11..12; for hour 1 at UTC hour 20, (1 -
        // 20) % 24 is -19, and adding 24 gives 5.
        int offset = ((hour - System.DateTime.UtcNow.Hour) % 24 + 24) % 24;
        if (offset > 12) {
            offset -= 24;
        }
        var start = new System.Diagnostics.ProcessStartInfo("dotnet", "Program.dll") {
            WorkingDirectory = System.AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        // Etc/GMT zone names carry the reversed sign, so offset 5 becomes Etc/GMT-5, which is
        // UTC+5.
        start.Environment["TZ"] = "Etc/GMT" + (offset > 0 ? "-" : "+") + System.Math.Abs(offset);
        using var process = System.Diagnostics.Process.Start(start);
        process.StandardInput.Write(input);
        // Closing input makes Read see end of input and exit with code 0, which the assertion
        // below expects.
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Xunit.Assert.Equal(0, process.ExitCode);
        return output;
    }

    [Xunit.Theory]
    [Xunit.InlineData("London", 1, "The London Station is open.")]
    [Xunit.InlineData("London", 13, "The London Station is closed.")]
    [Xunit.InlineData("London", 0, "The London Station is closed.")]
    [Xunit.InlineData("NYC", 6, "The New York Station is open.")]
    [Xunit.InlineData("NYC", 18, "The New York Station is closed.")]
    [Xunit.InlineData("NYC", 5, "The New York Station is closed.")]
    public void AnswersFromTheLocalHour(string station, int hour, string answer) {
        string[] lines = Run(hour, station + "\n").Split('\n');
        // The first line is skipped because it holds the clock time, and the final empty string
        // comes from the last newline.
        Xunit.Assert.Equal(new[] { Prompt, answer, Prompt, "" }, lines[1..]);
    }

    [Xunit.Fact]
    public void GreetsThenAsksAgainUntilAStationIsNamed() {
        string[] lines = Run(6, "london\n\nNYC\n").Split('\n');
        Xunit.Assert.Matches(@"^Hello! Your current time is:0?6:\d\d:\d\d", lines[0]);
        Xunit.Assert.Equal(new[] { Prompt, Prompt, Prompt, "The New York Station is open.", Prompt, "" }, lines[1..]);
    }
}
