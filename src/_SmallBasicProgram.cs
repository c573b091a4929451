/// <summary>
/// Prints the current clock time, then loops asking for a station name, and runs a station check
/// only when the input equals "London" or "NYC"; other input just prompts again. Each check adds an
/// offset to the local hour, multiplies by 100 into an HHMM-style number, and compares it against
/// 900 and 2100. The static fields keep the last input and computed times between calls.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive input;
    private static Microsoft.SmallBasic.Library.Primitive lt;
    private static Microsoft.SmallBasic.Library.Primitive nt;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Hello! Your current time is:" + Microsoft.SmallBasic.Library.Clock.Time);
        // The loop has no exit condition, so the program keeps prompting until the window is
        // closed.
        while (true) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Which station are you inquiring about? Please enter NYC, or London. Input:");
            input = Microsoft.SmallBasic.Library.TextWindow.Read();
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(input == (Microsoft.SmallBasic.Library.Primitive)"London")) {
                londonStation();
            } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(input == (Microsoft.SmallBasic.Library.Primitive)"NYC")) {
                newYorkStation();
            }
        }
    }
    internal static void londonStation() {
        // The sum is not wrapped at 24, so for example hour 10 gives 1800 (open), while hour 20
        // gives 2800 (closed); London reads open only for local hours 1 to 12.
        lt = (Microsoft.SmallBasic.Library.Clock.Hour + (Microsoft.SmallBasic.Library.Primitive)8d) * (Microsoft.SmallBasic.Library.Primitive)100d;
        // Values from 2100 upward, including the unwrapped ones above 2400, take this branch.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((lt >= (Microsoft.SmallBasic.Library.Primitive)2100d))) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The London Station is closed.");
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((lt >= (Microsoft.SmallBasic.Library.Primitive)900d))) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The London Station is open.");
        } else {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The London Station is closed.");
        }
    }
    internal static void newYorkStation() {
        // Hour 6 gives 900 (open) and hour 18 gives 2100 (closed), so New York reads open for
        // local hours 6 to 17.
        nt = (Microsoft.SmallBasic.Library.Clock.Hour + (Microsoft.SmallBasic.Library.Primitive)3d) * (Microsoft.SmallBasic.Library.Primitive)100d;
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((nt >= (Microsoft.SmallBasic.Library.Primitive)2100d))) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The New York Station is closed.");
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((nt >= (Microsoft.SmallBasic.Library.Primitive)900d))) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The New York Station is open.");
        } else {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The New York Station is closed.");
        }
    }
}
