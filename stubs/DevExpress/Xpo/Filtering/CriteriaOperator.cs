// Sostituisce gli operatori di criterio di DevExpress.Data.Filtering (CriteriaOperator, BinaryOperator,
// GroupOperator, InOperator, BetweenOperator, NullOperator, NotOperator, OperandProperty, OperandValue):
// descrivono un filtro che XPO traduce in SQL con parametri o valuta in memoria.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public enum GroupOperatorType { And, Or }

    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return Helpers.CriteriaParser.Parse(criteria, parameters);
        }

        public static string ToString(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        }

        internal static CriteriaOperator FromValue(object value)
        {
            return value as CriteriaOperator ?? new OperandValue(value);
        }

        internal static string Text(CriteriaOperator op)
        {
            return ReferenceEquals(op, null) ? "?" : op.ToString();
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }

        public override string ToString()
        {
            switch (Value)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case Guid g: return "{" + g + "}";
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case bool b: return b ? "True" : "False";
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return Value.ToString();
            }
        }
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> operands) : base(operands) { }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), FromValue(value), type) { }

        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        internal static readonly string[] Symbols = { "=", "<>", ">", "<", "<=", ">=", "Like" };

        public override string ToString()
        {
            return Text(LeftOperand) + " " + Symbols[(int)OperatorType] + " " + Text(RightOperand);
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { Operands = new CriteriaOperatorCollection(); }

        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
            : this(type, (IEnumerable<CriteriaOperator>)operands) { }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new CriteriaOperatorCollection(operands ?? new CriteriaOperator[0]);
        }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }

        public override string ToString()
        {
            var parts = Operands.Where(o => !ReferenceEquals(o, null)).Select(o => "(" + o + ")").ToArray();
            return string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", parts);
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { Operands = new CriteriaOperatorCollection(); }

        public InOperator(string propertyName, ICollection values) : this(new OperandProperty(propertyName), values) { }

        public InOperator(CriteriaOperator leftOperand, ICollection values) : this()
        {
            LeftOperand = leftOperand;
            if (values != null)
                foreach (object v in values) Operands.Add(FromValue(v));
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }

        public override string ToString()
        {
            return Text(LeftOperand) + " In (" + string.Join(", ", Operands.Select(Text)) + ")";
        }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }

        public BetweenOperator(string propertyName, object beginValue, object endValue)
        {
            TestExpression = new OperandProperty(propertyName);
            BeginExpression = FromValue(beginValue);
            EndExpression = FromValue(endValue);
        }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        public override string ToString()
        {
            return Text(TestExpression) + " Between(" + Text(BeginExpression) + ", " + Text(EndExpression) + ")";
        }
    }

    public class NullOperator : CriteriaOperator
    {
        public NullOperator() { }
        public NullOperator(string propertyName) : this(new OperandProperty(propertyName)) { }
        public NullOperator(CriteriaOperator operand) { Operand = operand; }
        public CriteriaOperator Operand { get; set; }
        public override string ToString() { return Text(Operand) + " Is Null"; }
    }

    public class NotOperator : CriteriaOperator
    {
        public NotOperator() { }
        public NotOperator(CriteriaOperator operand) { Operand = operand; }
        public CriteriaOperator Operand { get; set; }
        public override string ToString() { return "Not (" + Text(Operand) + ")"; }
    }
}
