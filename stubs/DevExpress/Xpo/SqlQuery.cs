// Sostituisce il generatore SQL di XPO per SQL Server: traduce classe, criteri e ordinamenti in una
// SELECT con nomi tra parentesi quadre e valori passati come parametri @pN. I percorsi di proprietà
// attraverso riferimenti ("Key.Filiale.Attivita.Azienda.OID") diventano LEFT JOIN sulle tabelle collegate.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Helpers
{
    /// <summary>Condizione interna delle collezioni molti-a-molti: elementi collegati al proprietario.</summary>
    internal sealed class LinkOperator : CriteriaOperator
    {
        public Assoc Association;
        public XPBaseObject Owner;
    }

    internal sealed class SqlQuery
    {
        public readonly ClassMap Map;
        public readonly List<SqlParameter> Parameters = new List<SqlParameter>();
        readonly StringBuilder joins = new StringBuilder();
        readonly Dictionary<string, string> joinAliases = new Dictionary<string, string>();
        readonly Dictionary<string, string> tableAliases = new Dictionary<string, string>();

        public SqlQuery(ClassMap map)
        {
            Map = map;
            for (int i = 0; i < map.Chain.Count; i++)
            {
                tableAliases[map.Chain[i].Table] = "N" + i;
                if (i > 0) joins.Append(" INNER JOIN ").Append(Quote(map.Chain[i].Table)).Append(" N").Append(i).Append(" ON ").Append(KeyJoin("N" + i, "N0"));
            }
        }

        public static string Quote(string name) => "[" + name.Replace("]", "]]") + "]";

        public string KeyJoin(string alias, string rootAlias)
        {
            return string.Join(" AND ", Map.Root.KeyColumns.Select(k => alias + "." + Quote(k.Name) + " = " + rootAlias + "." + Quote(k.Name)));
        }

        public string AliasOf(ClassMap level) => tableAliases[level.Table];

        /// <summary>Tabella di una classe derivata, unita con LEFT JOIN per riconoscere il tipo vero.</summary>
        public string JoinDescendant(ClassMap level)
        {
            if (tableAliases.TryGetValue(level.Table, out string a)) return a;
            a = "D" + tableAliases.Count;
            tableAliases[level.Table] = a;
            joins.Append(" LEFT JOIN ").Append(Quote(level.Table)).Append(' ').Append(a).Append(" ON ").Append(KeyJoin(a, "N0"));
            return a;
        }

        public string From => Quote(Map.Root.Table) + " N0" + joins;

        public string Param(object value)
        {
            string name = "@p" + Parameters.Count;
            Parameters.Add(new SqlParameter(name, ClassMap.ToDb(value)));
            return name;
        }

        public string Select(IEnumerable<string> columns, CriteriaOperator criteria, SortingCollection sorting, int top, IEnumerable<string> groupBy = null)
        {
            string where = Where(criteria);
            string order = sorting == null ? null : string.Join(", ", sorting.Select(s => Expr(s.Property) + (s.Direction == DB.SortingDirection.Descending ? " DESC" : " ASC")));
            var sql = new StringBuilder("SELECT ");
            if (top > 0 && top < int.MaxValue) sql.Append("TOP ").Append(top).Append(' ');
            sql.Append(string.Join(", ", columns));
            sql.Append(" FROM ").Append(From);
            if (where != null) sql.Append(" WHERE ").Append(where);
            string group = groupBy == null ? null : string.Join(", ", groupBy);
            if (!string.IsNullOrEmpty(group)) sql.Append(" GROUP BY ").Append(group);
            if (!string.IsNullOrEmpty(order)) sql.Append(" ORDER BY ").Append(order);
            return sql.ToString();
        }

        /// <summary>Espressione SQL di un percorso di proprietà, con la colonna finale.</summary>
        public string Resolve(string path, out Column column)
        {
            string[] segs = path.Split('.');
            Member m = Find(Map, segs[0]);
            string alias = tableAliases[m.Table];
            for (int i = 0; ; i++)
            {
                bool last = i == segs.Length - 1;
                if (m.Children != null)
                {
                    if (last) throw new NotSupportedException("Confronto su una struct intera non gestito: " + path);
                    m = m.Children.TryGetValue(segs[i + 1], out var child) ? child : throw new ArgumentException("Proprietà '" + segs[i + 1] + "' non trovata in " + path);
                    continue;
                }
                if (last)
                {
                    column = m.Column;
                    return alias + "." + Quote(m.Column.Name);
                }
                if (!m.Column.IsReference) throw new ArgumentException("'" + segs[i] + "' non è un riferimento in " + path);
                ClassMap target = ClassMap.Get(m.Column.RefType);
                string fk = alias + "." + Quote(m.Column.Name);
                if (i + 1 == segs.Length - 1 && target.KeyMember.Name == segs[i + 1] && target.KeyColumns.Count == 1)
                {
                    column = target.KeyColumns[0];
                    return fk;
                }
                Member next = Find(target, segs[i + 1]);
                string joinKey = string.Join(".", segs.Take(i + 1)) + "|" + next.Table;
                if (!joinAliases.TryGetValue(joinKey, out string joined))
                {
                    joined = "J" + joinAliases.Count;
                    joinAliases[joinKey] = joined;
                    joins.Append(" LEFT JOIN ").Append(Quote(next.Table)).Append(' ').Append(joined)
                        .Append(" ON ").Append(joined).Append('.').Append(Quote(target.KeyColumns[0].Name)).Append(" = ").Append(fk);
                }
                alias = joined;
                m = next;
            }
        }

        static Member Find(ClassMap cls, string name)
        {
            return cls.Members.TryGetValue(name, out var m) ? m
                : throw new ArgumentException("Proprietà '" + name + "' non trovata nella classe persistente " + cls.Type.Name);
        }

        public string Expr(CriteriaOperator op)
        {
            switch (op)
            {
                case OperandProperty p: return Resolve(p.PropertyName, out _);
                case OperandValue v: return Param(v.Value);
                default: return "(" + Where(op) + ")";
            }
        }

        static bool IsNullValue(CriteriaOperator op) => ReferenceEquals(op, null) || (op is OperandValue v && (v.Value == null || v.Value is DBNull));

        /// <summary>Condizione WHERE del criterio; null se il criterio non pone condizioni.</summary>
        public string Where(CriteriaOperator op)
        {
            switch (op)
            {
                case null: return null;
                case BinaryOperator b:
                    if (IsNullValue(b.RightOperand) || IsNullValue(b.LeftOperand))
                    {
                        var other = IsNullValue(b.RightOperand) ? b.LeftOperand : b.RightOperand;
                        if (b.OperatorType == BinaryOperatorType.Equal) return Expr(other) + " IS NULL";
                        if (b.OperatorType == BinaryOperatorType.NotEqual) return Expr(other) + " IS NOT NULL";
                    }
                    string sym = b.OperatorType == BinaryOperatorType.Like ? "LIKE" : BinaryOperator.Symbols[(int)b.OperatorType];
                    return Expr(b.LeftOperand) + " " + sym + " " + Expr(b.RightOperand);
                case GroupOperator g:
                    var parts = g.Operands.Select(Where).Where(s => s != null).ToList();
                    if (parts.Count == 0) return null;
                    return parts.Count == 1 ? parts[0] : "(" + string.Join(g.OperatorType == GroupOperatorType.And ? " AND " : " OR ", parts) + ")";
                case InOperator i:
                    if (i.Operands.Count == 0) return "1 = 0";
                    return Expr(i.LeftOperand) + " IN (" + string.Join(", ", i.Operands.Select(Expr)) + ")";
                case BetweenOperator bw:
                    string test = Expr(bw.TestExpression);
                    return "(" + test + " >= " + Expr(bw.BeginExpression) + " AND " + test + " <= " + Expr(bw.EndExpression) + ")";
                case NullOperator n: return Expr(n.Operand) + " IS NULL";
                case NotOperator not:
                    string inner = Where(not.Operand);
                    return inner == null ? null : "NOT (" + inner + ")";
                case LinkOperator l:
                    var a = l.Association;
                    return "N0." + Quote(Map.Root.KeyColumns[0].Name) + " IN (SELECT " + Quote(a.ElementColumn) + " FROM " + Quote(a.LinkTable)
                        + " WHERE " + Quote(a.OwnerColumn) + " = " + Param(l.Owner) + ")";
                default: throw new NotSupportedException("Operatore di criterio non gestito in SQL: " + op.GetType().Name);
            }
        }
    }
}
