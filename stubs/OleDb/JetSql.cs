// Part of the stand-in for the Jet 4.0 OleDb provider over SQLite: turns the Jet SQL that
// DatabaseManager writes into SQLite's dialect.
//   #date#            -> 'yyyy-MM-dd HH:mm:ss' (the literal is read in the invariant (US) culture,
//                        as Jet reads it)
//   True / False      -> 1 / 0
//   "text"            -> 'text' (Jet takes double quotes as a string literal)
//   IIf(c, a, b)      -> (CASE WHEN c THEN a ELSE b END)
//   IsNull(x)         -> (x IS NULL)
//   ?                 -> @p0, @p1, ... in order (bound by position)
// Text in '...' and names in [...] are left as they are. Jet's NUMBER in CREATE/ALTER TABLE stays
// NUMBER: SQLite gives it numeric affinity, which keeps fractions, and OleDbDataAdapter reads the
// column as Double.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        /// <summary>
        /// How dates are stored: text that sorts and compares in date order.
        /// </summary>
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        internal static string ParameterName(int index)
        {
            return "@p" + index.ToString(CultureInfo.InvariantCulture);
        }

        internal static string Translate(string sql, out int placeholders)
        {
            placeholders = 0;
            return TranslatePart(sql, ref placeholders);
        }

        private static string TranslatePart(string sql, ref int placeholders)
        {
            StringBuilder result = new StringBuilder(sql.Length + 16);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = EndOfQuoted(sql, i);
                    result.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '"')
                {
                    int end = EndOfQuoted(sql, i);
                    string text = sql.Substring(i + 1, Math.Max(0, end - i - 2)).Replace("\"\"", "\"");
                    result.Append('\'').Append(text.Replace("'", "''")).Append('\'');
                    i = end;
                }
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    end = end < 0 ? sql.Length : end + 1;
                    result.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '#')
                {
                    int end = sql.IndexOf('#', i + 1);
                    if (end < 0)
                    {
                        throw new OleDbException("Syntax error in date in query expression '" + sql.Substring(i) + "'.", null);
                    }
                    result.Append(DateLiteral(sql.Substring(i + 1, end - i - 1)));
                    i = end + 1;
                }
                else if (c == '?')
                {
                    result.Append(ParameterName(placeholders++));
                    i++;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int end = i;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_'))
                    {
                        end++;
                    }
                    string word = sql.Substring(i, end - i);
                    int open = end;
                    while (open < sql.Length && char.IsWhiteSpace(sql[open]))
                    {
                        open++;
                    }
                    bool isCall = open < sql.Length && sql[open] == '(';

                    if (string.Equals(word, "True", StringComparison.OrdinalIgnoreCase))
                    {
                        result.Append('1');
                        i = end;
                    }
                    else if (string.Equals(word, "False", StringComparison.OrdinalIgnoreCase))
                    {
                        result.Append('0');
                        i = end;
                    }
                    else if (isCall && (string.Equals(word, "IIf", StringComparison.OrdinalIgnoreCase) || string.Equals(word, "IsNull", StringComparison.OrdinalIgnoreCase)))
                    {
                        bool isIIf = string.Equals(word, "IIf", StringComparison.OrdinalIgnoreCase);
                        int close;
                        List<string> arguments = Arguments(sql, open, out close);
                        for (int a = 0; a < arguments.Count; a++)
                        {
                            arguments[a] = TranslatePart(arguments[a], ref placeholders);
                        }
                        if (isIIf && arguments.Count == 3)
                        {
                            result.Append("(CASE WHEN ").Append(arguments[0]).Append(" THEN ").Append(arguments[1]).Append(" ELSE ").Append(arguments[2]).Append(" END)");
                        }
                        else if (!isIIf && arguments.Count == 1)
                        {
                            result.Append('(').Append(arguments[0]).Append(" IS NULL)");
                        }
                        else
                        {
                            throw new OleDbException("Wrong number of arguments used with function in query expression '" + sql.Substring(i, close - i) + "'.", null);
                        }
                        i = close;
                    }
                    else
                    {
                        result.Append(word);
                        i = end;
                    }
                }
                else
                {
                    result.Append(c);
                    i++;
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Index just past the literal that opens at start with ' or ", where a doubled quote
        /// stands for one quote.
        /// </summary>
        private static int EndOfQuoted(string sql, int start)
        {
            char quote = sql[start];
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == quote)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == quote)
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return sql.Length;
        }

        /// <summary>
        /// The comma separated arguments inside the parentheses that open at open; close is set to
        /// the index just past the closing parenthesis.
        /// </summary>
        private static List<string> Arguments(string sql, int open, out int close)
        {
            List<string> arguments = new List<string>();
            int depth = 0;
            int start = open + 1;
            int i = open;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    i = EndOfQuoted(sql, i);
                    continue;
                }
                if (c == '[' || c == '#')
                {
                    int end = sql.IndexOf(c == '[' ? ']' : '#', i + 1);
                    i = end < 0 ? sql.Length : end + 1;
                    continue;
                }
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                    if (depth == 0)
                    {
                        arguments.Add(sql.Substring(start, i - start));
                        close = i + 1;
                        return arguments;
                    }
                }
                else if (c == ',' && depth == 1)
                {
                    arguments.Add(sql.Substring(start, i - start));
                    start = i + 1;
                }
                i++;
            }
            throw new OleDbException("Syntax error (missing operator) in query expression '" + sql.Substring(open) + "'.", null);
        }

        private static string DateLiteral(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
            {
                return "'" + date.ToString(DateFormat, CultureInfo.InvariantCulture) + "'";
            }
            throw new OleDbException("Syntax error in date in query expression '#" + text + "#'.", null);
        }
    }
}
