// Stand-in for the HYFormula engine: checks and evaluates fee formulas (+ - * / ( ), comparisons, IIF, Round/Rnd, Abs, Min, Max, Sum, Average/Avg).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace HYSoft.HYFormula
{
    public class Formula
    {
        private const string Delimiters = "+-*/(),<>=";
        private static readonly Regex s_number = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)(E[+-]?\d+)?$", RegexOptions.IgnoreCase);
        private static readonly Regex s_numberWithE = new Regex(@"^(\d+\.?\d*|\.\d+)E$", RegexOptions.IgnoreCase);
        // Function name -> least and most argument count.
        private static readonly Dictionary<string, int[]> s_functions = new Dictionary<string, int[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "IIF", new[] { 3, 3 } }, { "ROUND", new[] { 1, 2 } }, { "RND", new[] { 1, 2 } }, { "ABS", new[] { 1, 1 } },
            { "MIN", new[] { 1, int.MaxValue } }, { "MAX", new[] { 1, int.MaxValue } }, { "SUM", new[] { 1, int.MaxValue } },
            { "AVERAGE", new[] { 1, int.MaxValue } }, { "AVG", new[] { 1, int.MaxValue } },
        };

        public string Expression { get; set; }

        public string ErrorMessage { get; private set; } = "";

        /// <summary>
        /// The value of Expression as a boxed double; null when it has an error (ErrorMessage says which).
        /// </summary>
        public object DoCal()
        {
            try
            {
                double value = new Parser(Expression, true, false).Parse()();
                ErrorMessage = "";
                return value;
            }
            catch (DivideByZeroException)
            {
                ErrorMessage = "除数为零";
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// True when every function of arrFun exists and each call in strExp has a fitting number of arguments.
        /// </summary>
        public bool CheckFunction(ArrayList arrFun, string strExp)
        {
            ErrorMessage = "";
            foreach (string fun in arrFun)
            {
                if (!s_functions.ContainsKey(fun))
                {
                    ErrorMessage = "不支持的函数：" + fun;
                    return false;
                }
            }
            try
            {
                new Parser(strExp, true, true).Parse();
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        public static bool IsNumeric(string Expression)
        {
            return Expression != null && s_number.IsMatch(Expression.Trim());
        }

        /// <summary>
        /// False when the formula starts with a character that cannot begin an expression.
        /// </summary>
        public static bool BeginCheck(string strExp)
        {
            string s = (strExp ?? "").Trim();
            return s.Length > 0 && "*/),<>=".IndexOf(s[0]) < 0;
        }

        /// <summary>
        /// False when the formula ends with a character that cannot end an expression.
        /// </summary>
        public static bool EndCheck(string strExp)
        {
            string s = (strExp ?? "").Trim();
            return s.Length > 0 && "+-*/(,<>=".IndexOf(s[s.Length - 1]) < 0;
        }

        public static bool ParenthesesCheck(string strExp)
        {
            int depth = 0;
            foreach (char c in strExp ?? "")
            {
                depth += c == '(' ? 1 : c == ')' ? -1 : 0;
                if (depth < 0)
                {
                    return false;
                }
            }
            return depth == 0;
        }

        /// <summary>
        /// True when strExp is not a well-formed expression (names and function names are not looked at).
        /// </summary>
        public static bool ExpressionInError(string strExp)
        {
            try
            {
                new Parser(strExp, false, true).Parse();
                return false;
            }
            catch (FormatException)
            {
                return true;
            }
        }

        /// <summary>
        /// Adds each variable name and each function name of strExp, once and in order of appearance.
        /// </summary>
        public static bool GetVariables(string strExp, ref ArrayList arrVar, ref ArrayList arrFun)
        {
            if (strExp == null)
            {
                return false;
            }
            List<string> tokens = Tokenize(strExp);
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!IsName(tokens[i]))
                {
                    continue;
                }
                ArrayList list = i + 1 < tokens.Count && tokens[i + 1] == "(" ? arrFun : arrVar;
                if (!list.Contains(tokens[i]))
                {
                    list.Add(tokens[i]);
                }
            }
            return true;
        }

        private static bool IsName(string token)
        {
            return Delimiters.IndexOf(token[0]) < 0 && !IsNumeric(token);
        }

        /// <summary>
        /// Splits at blanks and operators; a run of other characters is a number or a name (names may be Chinese).
        /// </summary>
        private static List<string> Tokenize(string strExp)
        {
            List<string> tokens = new List<string>();
            int i = 0;
            while (i < strExp.Length)
            {
                char c = strExp[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (Delimiters.IndexOf(c) >= 0)
                {
                    string two = i + 1 < strExp.Length ? strExp.Substring(i, 2) : "";
                    int len = two == "<=" || two == ">=" || two == "<>" ? 2 : 1;
                    tokens.Add(strExp.Substring(i, len));
                    i += len;
                }
                else
                {
                    int start = i;
                    while (i < strExp.Length && !char.IsWhiteSpace(strExp[i])
                        && (Delimiters.IndexOf(strExp[i]) < 0
                            || ((strExp[i] == '+' || strExp[i] == '-') && s_numberWithE.IsMatch(strExp.Substring(start, i - start)))))
                    {
                        i++;
                    }
                    tokens.Add(strExp.Substring(start, i - start));
                }
            }
            return tokens;
        }

        /// <summary>
        /// Recursive descent over the tokens, building the value as a delegate so IIF evaluates only the branch it takes.
        /// </summary>
        private class Parser
        {
            private readonly List<string> m_tokens;
            private readonly bool m_checkFunctions;
            private readonly bool m_allowNames;
            private int m_pos;

            public Parser(string strExp, bool checkFunctions, bool allowNames)
            {
                m_tokens = Tokenize(strExp ?? "");
                m_checkFunctions = checkFunctions;
                m_allowNames = allowNames;
            }

            public Func<double> Parse()
            {
                if (m_tokens.Count == 0)
                {
                    throw new FormatException("公式为空");
                }
                Func<double> f = Comparison();
                if (m_pos < m_tokens.Count)
                {
                    throw new FormatException("公式语法错误：多余的“" + m_tokens[m_pos] + "”");
                }
                return f;
            }

            private string Peek()
            {
                return m_pos < m_tokens.Count ? m_tokens[m_pos] : null;
            }

            private string Next()
            {
                if (m_pos >= m_tokens.Count)
                {
                    throw new FormatException("公式语法错误：公式不完整");
                }
                return m_tokens[m_pos++];
            }

            private void Expect(string token)
            {
                string t = Next();
                if (t != token)
                {
                    throw new FormatException("公式语法错误：缺少“" + token + "”，却是“" + t + "”");
                }
            }

            private Func<double> Comparison()
            {
                Func<double> a = Sum();
                string op = Peek();
                if (op != "=" && op != "<>" && op != "<" && op != ">" && op != "<=" && op != ">=")
                {
                    return a;
                }
                m_pos++;
                Func<double> b = Sum();
                switch (op)
                {
                    case "=": return () => a() == b() ? 1 : 0;
                    case "<>": return () => a() != b() ? 1 : 0;
                    case "<": return () => a() < b() ? 1 : 0;
                    case ">": return () => a() > b() ? 1 : 0;
                    case "<=": return () => a() <= b() ? 1 : 0;
                    default: return () => a() >= b() ? 1 : 0;
                }
            }

            private Func<double> Sum()
            {
                Func<double> f = Term();
                while (Peek() == "+" || Peek() == "-")
                {
                    Func<double> a = f, b;
                    if (Next() == "+")
                    {
                        b = Term();
                        f = () => a() + b();
                    }
                    else
                    {
                        b = Term();
                        f = () => a() - b();
                    }
                }
                return f;
            }

            private Func<double> Term()
            {
                Func<double> f = Unary();
                while (Peek() == "*" || Peek() == "/")
                {
                    Func<double> a = f, b;
                    if (Next() == "*")
                    {
                        b = Unary();
                        f = () => a() * b();
                    }
                    else
                    {
                        b = Unary();
                        f = () =>
                        {
                            double d = b();
                            if (d == 0)
                            {
                                throw new DivideByZeroException();
                            }
                            return a() / d;
                        };
                    }
                }
                return f;
            }

            private Func<double> Unary()
            {
                if (Peek() == "+")
                {
                    m_pos++;
                    return Unary();
                }
                if (Peek() == "-")
                {
                    m_pos++;
                    Func<double> a = Unary();
                    return () => -a();
                }
                return Primary();
            }

            private Func<double> Primary()
            {
                string t = Next();
                if (t == "(")
                {
                    Func<double> f = Comparison();
                    Expect(")");
                    return f;
                }
                if (Delimiters.IndexOf(t[0]) >= 0)
                {
                    throw new FormatException("公式语法错误：此处不能是“" + t + "”");
                }
                if (IsNumeric(t))
                {
                    double value = double.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture);
                    return () => value;
                }
                if (Peek() == "(")
                {
                    return Call(t);
                }
                if (!m_allowNames)
                {
                    throw new FormatException("无法识别的变量：" + t);
                }
                return () => 0;
            }

            private Func<double> Call(string name)
            {
                Expect("(");
                List<Func<double>> args = new List<Func<double>>();
                if (Peek() != ")")
                {
                    args.Add(Comparison());
                    while (Peek() == ",")
                    {
                        m_pos++;
                        args.Add(Comparison());
                    }
                }
                Expect(")");
                if (!m_checkFunctions)
                {
                    return () => 0;
                }
                int[] count;
                if (!s_functions.TryGetValue(name, out count))
                {
                    throw new FormatException("不支持的函数：" + name);
                }
                if (args.Count < count[0] || args.Count > count[1])
                {
                    throw new FormatException("函数" + name + "的参数个数不对：" + (count[0] == count[1] ? "应为" + count[0] + "个"
                        : count[1] == int.MaxValue ? "至少" + count[0] + "个" : "应为" + count[0] + "到" + count[1] + "个"));
                }
                switch (name.ToUpperInvariant())
                {
                    case "IIF": return () => args[0]() != 0 ? args[1]() : args[2]();
                    case "ROUND":
                    case "RND": return () => Math.Round(args[0](), args.Count > 1 ? (int)args[1]() : 0, MidpointRounding.AwayFromZero);
                    case "ABS": return () => Math.Abs(args[0]());
                    case "MIN": return () => args.Min(a => a());
                    case "MAX": return () => args.Max(a => a());
                    case "SUM": return () => args.Sum(a => a());
                    default: return () => args.Average(a => a());
                }
            }
        }
    }
}
