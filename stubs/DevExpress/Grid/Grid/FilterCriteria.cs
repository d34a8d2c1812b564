// Stand-in for DevExpress WinForms (DevExpress.Data): the filter strings a grid view's ActiveFilterString takes, e.g. "[StateValue] != 3 And [LayerID] Like '01%'".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data
{
    /// <summary>
    /// A parsed filter: comparisons "[Field] op value" (op one of = != &lt;&gt; &lt; &gt; &lt;= &gt;= Like,
    /// value a quoted string, a number or Null) joined by And, Or, Not and parentheses. Like takes
    /// % and _ wildcards and ignores case. A value compares as a number when both sides are numbers
    /// (enums by their number), otherwise as text.
    /// </summary>
    internal class FilterCriteria
    {
        private readonly List<string> m_tokens = new List<string>();
        private int m_pos;
        private readonly Func<Func<string, object>, bool> m_predicate;

        public FilterCriteria(string text)
        {
            Tokenize(text);
            m_predicate = ParseOr();
            if (m_pos != m_tokens.Count)
            {
                throw new FormatException("Unexpected '" + m_tokens[m_pos] + "' in filter: " + text);
            }
        }

        /// <summary>
        /// Whether the row whose fields getField reads passes the filter.
        /// </summary>
        public bool Fits(Func<string, object> getField)
        {
            return m_predicate(getField);
        }

        private void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '[')
                {
                    int end = text.IndexOf(']', i);
                    m_tokens.Add(text.Substring(i, end - i + 1));
                    i = end + 1;
                }
                else if (c == '\'')
                {
                    StringBuilder value = new StringBuilder("'");
                    i++;
                    while (i < text.Length && !(text[i] == '\'' && (i + 1 >= text.Length || text[i + 1] != '\'')))
                    {
                        value.Append(text[i]);
                        i += text[i] == '\'' ? 2 : 1;
                    }
                    m_tokens.Add(value.ToString());
                    i++;
                }
                else if ("=!<>()".IndexOf(c) >= 0)
                {
                    bool two = i + 1 < text.Length && (c == '!' || c == '<' || c == '>') && (text[i + 1] == '=' || c == '<' && text[i + 1] == '>');
                    m_tokens.Add(text.Substring(i, two ? 2 : 1));
                    i += two ? 2 : 1;
                }
                else
                {
                    int start = i;
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && "[]'=!<>()".IndexOf(text[i]) < 0)
                    {
                        i++;
                    }
                    m_tokens.Add(text.Substring(start, i - start));
                }
            }
        }

        private string Peek()
        {
            return m_pos < m_tokens.Count ? m_tokens[m_pos] : "";
        }

        private bool Take(string word)
        {
            if (string.Equals(Peek(), word, StringComparison.OrdinalIgnoreCase))
            {
                m_pos++;
                return true;
            }
            return false;
        }

        private Func<Func<string, object>, bool> ParseOr()
        {
            Func<Func<string, object>, bool> left = ParseAnd();
            while (Take("Or"))
            {
                Func<Func<string, object>, bool> first = left, second = ParseAnd();
                left = row => first(row) || second(row);
            }
            return left;
        }

        private Func<Func<string, object>, bool> ParseAnd()
        {
            Func<Func<string, object>, bool> left = ParseNot();
            while (Take("And"))
            {
                Func<Func<string, object>, bool> first = left, second = ParseNot();
                left = row => first(row) && second(row);
            }
            return left;
        }

        private Func<Func<string, object>, bool> ParseNot()
        {
            if (Take("Not"))
            {
                Func<Func<string, object>, bool> inner = ParseNot();
                return row => !inner(row);
            }
            if (Take("("))
            {
                Func<Func<string, object>, bool> inner = ParseOr();
                if (!Take(")"))
                {
                    throw new FormatException("Missing ')' in filter.");
                }
                return inner;
            }
            return ParseComparison();
        }

        private Func<Func<string, object>, bool> ParseComparison()
        {
            string field = Peek();
            // Filters that open with a function, such as StartsWith([Name], 'a') or
            // Contains([Name], 'a'), which DevExpress criteria strings accept, throw a
            // FormatException in this stub, because every comparison here must begin with a
            // [field].
            if (!field.StartsWith("["))
            {
                throw new FormatException("Expected a [field] in filter, found '" + field + "'.");
            }
            m_pos++;
            field = field.Substring(1, field.Length - 2);
            bool negate = Take("Not");
            string op = Peek().ToLowerInvariant();
            m_pos++;
            object operand = ParseValue();
            switch (op)
            {
                case "like":
                    Regex regex = new Regex("^" + Regex.Escape(Convert.ToString(operand)).Replace("%", ".*").Replace("_", ".") + "$",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    return row => negate != regex.IsMatch(Text(row(field)));
                case "=":
                    return row => Compare(row(field), operand) == 0;
                case "!=":
                case "<>":
                    return row => Compare(row(field), operand) != 0;
                case "<":
                    return row => Compare(row(field), operand) < 0;
                case ">":
                    return row => Compare(row(field), operand) > 0;
                case "<=":
                    return row => Compare(row(field), operand) <= 0;
                case ">=":
                    return row => Compare(row(field), operand) >= 0;
                default:
                    // Operators such as In, Between and Is Null, which DevExpress criteria strings
                    // accept, are not known to this stub and throw a FormatException here.
                    throw new FormatException("Unknown operator '" + op + "' in filter.");
            }
        }

        private object ParseValue()
        {
            string token = Peek();
            m_pos++;
            if (token.StartsWith("'"))
            {
                return token.Substring(1);
            }
            if (string.Equals(token, "Null", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (decimal.TryParse(token, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal number))
            {
                return number;
            }
            // Values other than quoted text, Null or a number, such as the #date# constants and
            // True or False that DevExpress criteria strings accept, throw a FormatException in
            // this stub.
            throw new FormatException("Unexpected value '" + token + "' in filter.");
        }

        private static string Text(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static int Compare(object value, object operand)
        {
            bool valueNull = value == null || value is DBNull;
            if (valueNull || operand == null)
            {
                return valueNull == (operand == null) ? 0 : valueNull ? -1 : 1;
            }
            if ((IsNumber(value) || IsNumber(operand)) && TryNumber(value, out decimal left) && TryNumber(operand, out decimal right))
            {
                return left.CompareTo(right);
            }
            return string.CompareOrdinal(Text(value), Text(operand));
        }

        private static bool IsNumber(object value)
        {
            return value is Enum || value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool) && !(value is char);
        }

        private static bool TryNumber(object value, out decimal number)
        {
            if (IsNumber(value))
            {
                try
                {
                    number = value is Enum ? Convert.ToInt64(value) : Convert.ToDecimal(value);
                    return true;
                }
                catch (OverflowException)
                {
                }
            }
            return decimal.TryParse(Text(value), NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }
    }
}
