/*
 * Provides managed versions of the C wide printf and scanf calls. _snwprintf expands each %
 * conversion in turn and pads it to its width, builds the whole text, and only then cuts it to
 * count. Each of the three swscanf overloads runs Scan and copies its ordered list of fields onto
 * its ref arguments by position. Scan moves one cursor through format and another through input,
 * and it stops at the first literal mismatch, failed number or end of input. Argument and field
 * types are not checked against the format, so a mismatch can show up as an exception from Convert
 * or a cast.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ActiveMaintenance {
    /// <summary>
    /// Managed versions of the C runtime's _snwprintf and swscanf, for the conversions that the
    /// format constants of LORRONIX use: %s, %%, %u, %0Nu, %0NX, %c and a trailing %s into a
    /// StringBuilder, with C's meaning.
    /// </summary>
    public static partial class LORRONIX {
        /// <summary>
        /// Writes at most count characters into buffer, replacing what it held. Returns the number
        /// of characters written, or -1 when the output was cut to count.
        /// </summary>
        private static int _snwprintf(StringBuilder buffer, int count, string format, params object[] args) {
            var sb = new StringBuilder();
            int a = 0;
            for (int i = 0; i < format.Length; i++) {
                char f = format[i];
                if (f != '%') {
                    sb.Append(f);
                    continue;
                }
                // Moves to the character after '%'. "%%" gives one literal percent.
                i++;
                if (format[i] == '%') {
                    sb.Append('%');
                    continue;
                }
                char pad = ' ';
                if (format[i] == '0') {
                    pad = '0';
                    i++;
                }
                int width = 0;
                while (char.IsDigit(format[i])) {
                    // Width is read as decimal digits. For example, "%04X" with 255 gives pad '0'
                    // and width 4, and "FF" becomes "00FF".
                    width = width * 10 + (format[i++] - '0');
                }
                string field;
                switch (format[i]) {
                // %s and %c pad with spaces even when a 0 flag was given.
                case 's': field = Convert.ToString(args[a++]); pad = ' '; break;
                case 'c': field = Convert.ToChar(args[a++]).ToString(); pad = ' '; break;
                // Convert.ToUInt32 throws on a negative or too large argument rather than wrapping
                // it.
                case 'u': field = Convert.ToUInt32(args[a++]).ToString(); break;
                case 'X': field = Convert.ToUInt32(args[a++]).ToString("X"); break;
                default: throw new FormatException("Unsupported conversion %" + format[i]);
                }
                // PadLeft never shortens, so a field longer than width is kept whole.
                sb.Append(field.PadLeft(width, pad));
            }
            // buffer is emptied first, so the output replaces what it held instead of being
            // appended.
            buffer.Clear();
            // For example, output "ABCDE" with count 3 leaves "ABC" and returns -1; with count 5
            // or more it returns 5.
            if (sb.Length > count) {
                buffer.Append(sb.ToString(0, count));
                return -1;
            }
            buffer.Append(sb.ToString());
            return sb.Length;
        }

        private static int swscanf(string input, string format, ref char c, ref uint u) {
            int n = Scan(input, format, out List<object> fields);
            // Fields are copied by position, and a ref beyond the fields assigned keeps the
            // caller's value. The casts expect the format to give %c and then %u.
            if (fields.Count > 0) c = (char)fields[0];
            if (fields.Count > 1) u = (uint)fields[1];
            return n;
        }

        private static int swscanf(string input, string format, ref uint u) {
            int n = Scan(input, format, out List<object> fields);
            if (fields.Count > 0) u = (uint)fields[0];
            return n;
        }

        private static int swscanf(string input, string format, ref uint u0, ref uint u1, ref uint u2, ref uint u3, ref uint u4, ref uint u5, ref uint u6, ref uint u7, StringBuilder s) {
            int n = Scan(input, format, out List<object> fields);
            // The refs are copied into an array so the loop can assign by index. All eight are
            // written back afterwards, and any not scanned keep their old values.
            var u = new uint[8] { u0, u1, u2, u3, u4, u5, u6, u7 };
            for (int k = 0; k < fields.Count && k < 8; k++) {
                u[k] = (uint)fields[k];
            }
            u0 = u[0]; u1 = u[1]; u2 = u[2]; u3 = u[3]; u4 = u[4]; u5 = u[5]; u6 = u[6]; u7 = u[7];
            // The ninth field, when scanned, replaces the StringBuilder's content.
            if (fields.Count > 8) {
                s.Clear();
                s.Append((string)fields[8]);
            }
            return n;
        }

        /// <summary>
        /// Returns the number of fields assigned, or -1 when the input ends before the first one.
        /// A width is the most characters a conversion reads.
        /// </summary>
        private static int Scan(string input, string format, out List<object> fields) {
            fields = new List<object>();
            // Null input scans as empty, which gives -1 at the first literal or conversion.
            input = input ?? "";
            int p = 0;
            for (int i = 0; i < format.Length; i++) {
                char f = format[i];
                // Literal characters, whitespace included, and "%%" must match the input one for
                // one. A mismatch ends the scan with the count so far.
                if (f != '%' || format[i + 1] == '%') {
                    if (f == '%')
                        i++;
                    if (p >= input.Length)
                        return fields.Count > 0 ? fields.Count : -1;
                    if (input[p] != f)
                        return fields.Count;
                    p++;
                    continue;
                }
                i++;
                int width = 0;
                while (char.IsDigit(format[i])) {
                    width = width * 10 + (format[i++] - '0');
                }
                char conv = format[i];
                // Every conversion except %c first skips leading whitespace in the input.
                if (conv != 'c') {
                    while (p < input.Length && char.IsWhiteSpace(input[p]))
                        p++;
                }
                if (p >= input.Length)
                    return fields.Count > 0 ? fields.Count : -1;
                if (conv == 'c') {
                    fields.Add(input[p++]);
                    continue;
                }
                int max = width > 0 ? width : int.MaxValue;
                int start = p;
                if (conv == 's') {
                    // %s stops at whitespace or after width characters.
                    while (p < input.Length && p - start < max && !char.IsWhiteSpace(input[p]))
                        p++;
                    fields.Add(input.Substring(start, p - start));
                    continue;
                }
                bool hex = conv == 'X';
                // For example, "%2u" on "1234" reads "12" and leaves p at "34" for the next
                // conversion.
                while (p < input.Length && p - start < max && (hex ? Uri.IsHexDigit(input[p]) : char.IsDigit(input[p])))
                    p++;
                // No digit where a number was expected ends the scan with the count so far, not
                // -1.
                if (p == start)
                    return fields.Count;
                // The digits have already been checked, so this throws only when the value exceeds
                // the uint range.
                fields.Add(Convert.ToUInt32(input.Substring(start, p - start), hex ? 16 : 10));
            }
            return fields.Count;
        }
    }
}
