// Sostituisce il lettore di CriteriaOperator.Parse di DevExpress.Data.Filtering: legge le forme
// semplici dei criteri in testo ([Prop] = 'x', Prop Like 'a%', Is Null, In (...), Between(a, b),
// And/Or/Not, parentesi, {guid}, #data#, ? come parametro posizionale).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering.Helpers
{
    internal sealed class CriteriaParser
    {
        readonly List<object> tokens = new List<object>(); // string = parola/simbolo, Lit = valore, Prop = proprietà
        readonly object[] parameters;
        int pos, nextParameter;

        sealed class Lit { public object Value; }
        sealed class Prop { public string Name; }

        CriteriaParser(string text, object[] parameters)
        {
            this.parameters = parameters ?? new object[0];
            Tokenize(text);
        }

        public static CriteriaOperator Parse(string text, object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var p = new CriteriaParser(text, parameters);
            var result = p.ParseOr();
            if (p.pos < p.tokens.Count) throw new FormatException("Criterio non valido vicino a '" + p.tokens[p.pos] + "': " + text);
            return result;
        }

        void Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '[')
                {
                    int end = s.IndexOf(']', i);
                    tokens.Add(new Prop { Name = s.Substring(i + 1, end - i - 1) });
                    i = end + 1;
                }
                else if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    tokens.Add(new Lit { Value = sb.ToString() });
                }
                else if (c == '{')
                {
                    int end = s.IndexOf('}', i);
                    tokens.Add(new Lit { Value = new Guid(s.Substring(i + 1, end - i - 1)) });
                    i = end + 1;
                }
                else if (c == '#')
                {
                    int end = s.IndexOf('#', i + 1);
                    tokens.Add(new Lit { Value = DateTime.Parse(s.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture) });
                    i = end + 1;
                }
                else if (char.IsDigit(c) || (c == '-' && i + 1 < s.Length && char.IsDigit(s[i + 1]) && LastIsOperator()))
                {
                    int start = i++;
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    string num = s.Substring(start, i - start);
                    char suffix = i < s.Length ? char.ToLowerInvariant(s[i]) : ' ';
                    object v;
                    if (suffix == 'm') { v = decimal.Parse(num, CultureInfo.InvariantCulture); i++; }
                    else if (num.Contains(".")) v = double.Parse(num, CultureInfo.InvariantCulture);
                    else if (int.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n)) v = n;
                    else v = long.Parse(num, CultureInfo.InvariantCulture);
                    tokens.Add(new Lit { Value = v });
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int start = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
                    string word = s.Substring(start, i - start);
                    switch (word.ToLowerInvariant())
                    {
                        case "true": tokens.Add(new Lit { Value = true }); break;
                        case "false": tokens.Add(new Lit { Value = false }); break;
                        case "null": tokens.Add(new Lit { Value = null }); break;
                        case "and": case "or": case "not": case "is": case "in": case "between": case "like":
                            tokens.Add(word.ToLowerInvariant()); break;
                        default: tokens.Add(new Prop { Name = word }); break;
                    }
                }
                else if (c == '?')
                {
                    tokens.Add(new Lit { Value = parameters[nextParameter++] });
                    i++;
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : null;
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "==" || two == "&&" || two == "||")
                    {
                        tokens.Add(two == "&&" ? "and" : two == "||" ? "or" : two == "!=" ? "<>" : two == "==" ? "=" : two);
                        i += 2;
                    }
                    else
                    {
                        tokens.Add(c == '!' ? "not" : c.ToString());
                        i++;
                    }
                }
            }
        }

        bool LastIsOperator()
        {
            return tokens.Count == 0 || (tokens[tokens.Count - 1] is string t && t != ")");
        }

        bool Accept(string word)
        {
            if (pos < tokens.Count && tokens[pos] is string t && t == word) { pos++; return true; }
            return false;
        }

        void Expect(string word)
        {
            if (!Accept(word)) throw new FormatException("Atteso '" + word + "' nel criterio");
        }

        CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (Accept("or")) left = Join(GroupOperatorType.Or, left, ParseAnd());
            return left;
        }

        CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (Accept("and")) left = Join(GroupOperatorType.And, left, ParseNot());
            return left;
        }

        static CriteriaOperator Join(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right)
        {
            if (left is GroupOperator g && g.OperatorType == type) { g.Operands.Add(right); return g; }
            return new GroupOperator(type, left, right);
        }

        CriteriaOperator ParseNot()
        {
            if (Accept("not")) return new NotOperator(ParseNot());
            return ParseComparison();
        }

        CriteriaOperator ParseComparison()
        {
            var left = ParsePrimary();
            if (Accept("is"))
            {
                bool not = Accept("not");
                if (!(pos < tokens.Count && tokens[pos] is Lit nl && nl.Value == null)) throw new FormatException("Atteso 'Null' nel criterio");
                pos++;
                var n = new NullOperator(left);
                return not ? (CriteriaOperator)new NotOperator(n) : n;
            }
            bool negate = Accept("not");
            if (Accept("in"))
            {
                Expect("(");
                var op = new InOperator { LeftOperand = left };
                do op.Operands.Add(ParseOr()); while (Accept(","));
                Expect(")");
                return negate ? (CriteriaOperator)new NotOperator(op) : op;
            }
            if (Accept("between"))
            {
                Expect("(");
                var b = new BetweenOperator { TestExpression = left, BeginExpression = ParseOr() };
                Expect(",");
                b.EndExpression = ParseOr();
                Expect(")");
                return negate ? (CriteriaOperator)new NotOperator(b) : b;
            }
            if (Accept("like"))
            {
                var l = new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Like);
                return negate ? (CriteriaOperator)new NotOperator(l) : l;
            }
            if (negate) throw new FormatException("'Not' inatteso nel criterio");
            int index = pos < tokens.Count && tokens[pos] is string t ? Array.IndexOf(BinaryOperator.Symbols, t) : -1;
            if (index < 0) return left;
            pos++;
            return new BinaryOperator(left, ParsePrimary(), (BinaryOperatorType)index);
        }

        CriteriaOperator ParsePrimary()
        {
            if (pos >= tokens.Count) throw new FormatException("Criterio incompleto");
            object t = tokens[pos++];
            if (t is Lit lit) return new OperandValue(lit.Value);
            if (t is Prop p) return new OperandProperty(p.Name);
            if ((string)t == "(")
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            throw new FormatException("Simbolo inatteso nel criterio: " + t);
        }
    }
}
