/*
 * Converts TimeSpan values to and from ISO 8601 duration strings for System.Text.Json. Read hands
 * the JSON string to Iso8601Duration.Parse. Parse runs a DurationVisitor over the characters. If
 * the visitor ends valid, its weeks, days, hours, minutes and seconds are summed into one
 * TimeSpan; otherwise Parse throws FormatException. Write goes the other way through Format, which
 * emits parts from the largest unit down using the same designators the visitor accepts.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Converters;

public class JsonTimeSpanConverter : JsonConverter<TimeSpan>
{
    private static class Iso8601Duration
    {
        /// <summary>
        /// Nothing is thrown here for text the visitor rejects; timeSpan stays zero unless the
        /// visitor ends valid.
        /// </summary>
        private static bool TryParse(string duration, out TimeSpan timeSpan)
        {
            timeSpan = TimeSpan.Zero;

            var result = DurationVisitor.Parse(duration);

            if (result.Valid)
            {
                timeSpan = ConvertResult(result);
            }

            return result.Valid;
        }

        public static TimeSpan Parse(string duration)
        {
            if (!TryParse(duration, out var result))
            {
                throw new FormatException("ISO 8601 string was not in the proper format.");
            }

            return result;
        }

        public static string Format(TimeSpan timeSpan)
        {
            // Zero needs its own form, because the steps below would append nothing for it.
            if (timeSpan == TimeSpan.Zero)
            {
                return "PT0S";
            }

            var stringBuilder = new System.Text.StringBuilder("P");

            // Weeks are split off only above seven days, so exactly 7 days is written as P7D. For
            // example, 10 days 3 hours gives 1W, then 3D, then T3H, for P1W3DT3H.
            if (timeSpan.TotalDays > 7)
            {
                var weeks = Math.Floor(timeSpan.TotalDays / 7);
                stringBuilder.Append($"{weeks}W");
                timeSpan = timeSpan.Subtract(TimeSpan.FromDays(weeks * 7));
            }

            if (timeSpan.Days > 0)
            {
                stringBuilder.Append($"{timeSpan.Days}D");
                timeSpan = timeSpan.Subtract(TimeSpan.FromDays(timeSpan.Days));
            }

            // The T separator is written once, and only when some time-of-day part remains after
            // whole days are removed.
            if (timeSpan.TotalSeconds > 0)
            {
                stringBuilder.Append('T');
            }

            if (timeSpan.Hours > 0)
            {
                stringBuilder.Append($"{timeSpan.Hours}H");
                timeSpan = timeSpan.Subtract(TimeSpan.FromHours(timeSpan.Hours));
            }

            if (timeSpan.Minutes > 0)
            {
                stringBuilder.Append($"{timeSpan.Minutes}M");
                timeSpan = timeSpan.Subtract(TimeSpan.FromMinutes(timeSpan.Minutes));
            }

            // What remains after hours and minutes is under one minute and may carry a fraction,
            // so 1.5 seconds becomes 1.5S. Invariant formatting keeps the decimal point whatever
            // the current culture is.
            if (timeSpan.TotalSeconds > 0)
            {
                stringBuilder.Append(FormattableString.Invariant($"{timeSpan.TotalSeconds}S"));
            }

            var result = stringBuilder.ToString();

            // A bare P means no part was appended, as for a negative span. That case returns an
            // empty string, which the visitor reads back as zero.
            return result == "P" ? string.Empty : result;
        }

        /// <summary>
        /// Each component is added as a double, so a fraction in any unit, such as P0.5D, carries
        /// through to the result.
        /// </summary>
        private static TimeSpan ConvertResult(DurationVisitor visitor)
        {
            var result = TimeSpan.Zero.Add(TimeSpan.FromDays(visitor.Weeks * 7));
            result = result.Add(TimeSpan.FromDays(visitor.Days));
            result = result.Add(TimeSpan.FromHours(visitor.Hours));
            result = result.Add(TimeSpan.FromMinutes(visitor.Minutes));

            return result.Add(TimeSpan.FromSeconds(visitor.Seconds));
        }
    }

    /// <summary>
    /// Scans the string in a single pass. Characters that are not designators collect into
    /// _currentDigits, and each designator parses the collected text into its field and then clears
    /// it. Any failure sets _isValid to false, which stops the scan at the next character.
    /// </summary>
    internal sealed class DurationVisitor
    {
        private readonly char[] _tokens;
        private readonly List<char> _currentDigits = new();
        private bool _inTimeSection;
        private bool _isValid = true;
        private double _weeks;
        private double _days;
        private double _hours;
        private double _minutes;
        private double _seconds;

        private DurationVisitor(string duration)
        {
            _tokens = duration.ToArray();
        }

        public bool Valid => _isValid;
        public double Weeks => _weeks;
        public double Days => _days;
        public double Hours => _hours;
        public double Minutes => _minutes;
        public double Seconds => _seconds;

        private void Visit()
        {
            // An empty string is valid and leaves every field at zero.
            if (_tokens.Length == 0)
            {
                _isValid = true;
                return;
            }

            // Any other string must start with P and have at least one more character, so P alone
            // is rejected.
            if (_tokens.Length < 2 || _tokens[0] != 'P')
            {
                _isValid = false;
                return;
            }

            foreach (var token in _tokens.Skip(1))
            {
                if (!_isValid)
                {
                    return;
                }

                switch (token)
                {
                    // Years are not supported and fail the parse.
                    case 'Y':
                        _isValid = false;
                        break;

                    case 'T':
                        _inTimeSection = true;
                        break;

                    case 'W':
                        _isValid = HandleDateDesignator(ref _weeks);
                        break;

                    case 'D':
                        _isValid = HandleDateDesignator(ref _days);
                        break;

                    case 'H':
                        _isValid = HandleTimeDesignator(ref _hours);
                        break;

                    // M only means minutes: before T, HandleTimeDesignator fails it, so months are
                    // rejected.
                    case 'M':
                        _isValid = HandleTimeDesignator(ref _minutes);
                        break;

                    case 'S':
                        _isValid = HandleTimeDesignator(ref _seconds);
                        break;

                    default:
                        _currentDigits.Add(token);
                        break;
                }
            }

            // Digits left without a closing designator, as in PT5, make the whole string invalid.
            _isValid &= !_currentDigits.Any();
        }

        private bool HandleDateDesignator(ref double target) => HandleDesignator(timeToken: false, ref target);
        private bool HandleTimeDesignator(ref double target) => HandleDesignator(timeToken: true, ref target);

        /// <summary>
        /// Fails when the designator is in the wrong section or has no number before it. A repeated
        /// designator overwrites the earlier value.
        /// </summary>
        private bool HandleDesignator(bool timeToken, ref double target)
        {
            if (_inTimeSection != timeToken || !_currentDigits.Any())
            {
                return false;
            }

            // Invariant culture with NumberStyles.Float accepts values like 1.5 written with a
            // point. A stray collected character, such as an unexpected letter, makes this parse
            // fail.
            if (!double.TryParse(CharListToString(_currentDigits), NumberStyles.Float, CultureInfo.InvariantCulture, out var result))
            {
                return false;
            }

            target = result;
            _currentDigits.Clear();

            return true;
        }

        private static string CharListToString(IList<char> chars) =>
            chars
                .Aggregate(new System.Text.StringBuilder(), (builder, c) => builder.Append(c),
                    (builder) => builder.ToString());

        /// <summary>
        /// Parse is the only way to create a visitor, and it always runs Visit once, so the
        /// properties read afterwards reflect the whole string.
        /// </summary>
        public static DurationVisitor Parse(string duration)
        {
            var visitor = new DurationVisitor(duration);
            visitor.Visit();
            return visitor;
        }
    }

    /// <summary>
    /// A malformed duration surfaces here as the FormatException thrown by Parse.
    /// </summary>
    public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return Iso8601Duration.Parse(reader.GetString()!);
    }

    public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(Iso8601Duration.Format(value));
    }
}
