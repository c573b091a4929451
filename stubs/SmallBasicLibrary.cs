// Stand-in for the Microsoft.SmallBasic.Library types that src/ calls, written for this project; not that library.
namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private readonly string text;
        private Primitive(string text) {
            this.text = text;
        }
        public static implicit operator Primitive(string text) {
            return new Primitive(text);
        }
        public static implicit operator Primitive(double number) {
            return new Primitive(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        private bool IsNumber(out double number) {
            return double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number);
        }
        private double Number {
            get {
                IsNumber(out double number);
                return number;
            }
        }
        private static Primitive Truth(bool value) {
            return new Primitive(value.ToString());
        }
        public static bool ConvertToBoolean(Primitive value) {
            return value.text == bool.TrueString;
        }
        public static Primitive operator +(Primitive left, Primitive right) {
            if (left.IsNumber(out double a) && right.IsNumber(out double b)) {
                return a + b;
            }
            return left.text + right.text;
        }
        public static Primitive operator *(Primitive left, Primitive right) {
            return left.Number * right.Number;
        }
        public static Primitive operator >=(Primitive left, Primitive right) {
            return Truth(left.Number >= right.Number);
        }
        public static Primitive operator <=(Primitive left, Primitive right) {
            return Truth(left.Number <= right.Number);
        }
        public static Primitive operator ==(Primitive left, Primitive right) {
            return Truth(string.Equals(left.text, right.text));
        }
        public static Primitive operator !=(Primitive left, Primitive right) {
            return Truth(!string.Equals(left.text, right.text));
        }
        public override string ToString() {
            return text;
        }
    }
    public static class TextWindow {
        public static void WriteLine(Primitive value) {
            System.Console.WriteLine(value);
        }
        // Input that has ended is the window being closed, so the program ends.
        public static Primitive Read() {
            string line = System.Console.ReadLine();
            if (line == null) {
                System.Environment.Exit(0);
            }
            return line;
        }
    }
    public static class Clock {
        public static Primitive Time {
            get {
                return System.DateTime.Now.ToLongTimeString();
            }
        }
        public static Primitive Hour {
            get {
                return System.DateTime.Now.Hour;
            }
        }
    }
}
namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() {
            // The console needs nothing set up before the program runs.
        }
    }
}
