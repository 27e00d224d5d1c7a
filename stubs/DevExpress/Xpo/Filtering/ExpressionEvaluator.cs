// Sostituisce ExpressionEvaluator di DevExpress.Data.Filtering.Helpers: valuta un criterio in memoria
// su un oggetto (proprietà lette per nome o percorso, anche dentro struct e oggetti collegati). XPO lo
// usa per i filtri delle collezioni (Filter, XPCollection costruita da un'altra collezione).
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        readonly PropertyDescriptorCollection properties;
        readonly CriteriaOperator criteria;

        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria)
        {
            this.properties = properties;
            this.criteria = criteria;
        }

        public bool Fit(object theObject)
        {
            return ReferenceEquals(criteria, null) || Equals(Eval(criteria, theObject), true);
        }

        public object Evaluate(object theObject)
        {
            return Eval(criteria, theObject);
        }

        object Eval(CriteriaOperator op, object target)
        {
            switch (op)
            {
                case null: return true;
                case OperandProperty p: return GetValue(target, p.PropertyName);
                case OperandValue v: return v.Value;
                case BinaryOperator b: return Test(Eval(b.LeftOperand, target), Eval(b.RightOperand, target), b.OperatorType);
                case GroupOperator g:
                    var operands = g.Operands.Where(o => !ReferenceEquals(o, null)).ToList();
                    return g.OperatorType == GroupOperatorType.And
                        ? operands.All(o => Equals(Eval(o, target), true))
                        : operands.Count == 0 || operands.Any(o => Equals(Eval(o, target), true));
                case InOperator i:
                    object left = Eval(i.LeftOperand, target);
                    return i.Operands.Any(o => AreEqual(left, Eval(o, target)));
                case BetweenOperator bw:
                    object test = Eval(bw.TestExpression, target);
                    return Test(test, Eval(bw.BeginExpression, target), BinaryOperatorType.GreaterOrEqual)
                        && Test(test, Eval(bw.EndExpression, target), BinaryOperatorType.LessOrEqual);
                case NullOperator n: return Eval(n.Operand, target) == null;
                case NotOperator not: return !Equals(Eval(not.Operand, target), true);
                default: throw new NotSupportedException("Operatore di criterio non gestito: " + op.GetType().Name);
            }
        }

        object GetValue(object target, string path)
        {
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length && target != null; i++)
            {
                PropertyDescriptor pd = (i == 0 && properties != null ? properties.Find(names[i], false) : null)
                    ?? TypeDescriptor.GetProperties(target).Find(names[i], false);
                if (pd != null) { target = pd.GetValue(target); continue; }
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                MemberInfo m = (MemberInfo)target.GetType().GetProperty(names[i], flags) ?? target.GetType().GetField(names[i], flags);
                if (m == null) throw new InvalidOperationException("Proprietà '" + names[i] + "' non trovata in " + target.GetType().Name);
                target = m is PropertyInfo pi ? pi.GetValue(target, null) : ((FieldInfo)m).GetValue(target);
            }
            return target is DBNull ? null : target;
        }

        static bool Test(object left, object right, BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return AreEqual(left, right);
                case BinaryOperatorType.NotEqual: return !AreEqual(left, right);
                case BinaryOperatorType.Like:
                    if (left == null || right == null) return false;
                    string pattern = "^" + Regex.Escape(right.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(left.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            if (left == null || right == null) return false;
            int c = Compare(left, right);
            switch (type)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.GreaterOrEqual: return c >= 0;
                default: return c <= 0;
            }
        }

        internal static bool AreEqual(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (a == null || b == null) return a == null && b == null;
            return Compare(a, b) == 0;
        }

        // Gli oggetti persistenti si confrontano per chiave; le enumerazioni come numeri.
        static object Normalize(object v)
        {
            if (v is DBNull) return null;
            if (v is XPBaseObject o) return ClassMap.Get(o.GetType()).GetKeyValue(o);
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            return v;
        }

        static bool IsNumber(object v)
        {
            switch (Type.GetTypeCode(v.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal: case TypeCode.Boolean:
                    return true;
            }
            return false;
        }

        // Ordine dei valori come nel database: null per primo, testi senza distinzione di maiuscole.
        internal static int Compare(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture)); }
                catch (OverflowException) { return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture)); }
            }
            if (a is string || b is string)
                return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            if (a is Guid ga && !(b is Guid)) b = new Guid(b.ToString());
            if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible)
                b = Convert.ChangeType(b, a.GetType(), CultureInfo.InvariantCulture);
            if (a is IComparable ca) return ca.CompareTo(b);
            return Equals(a, b) ? 0 : string.CompareOrdinal(a.ToString(), b.ToString());
        }
    }
}
