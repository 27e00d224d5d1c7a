/*
 * Joins expression trees with logical AND or OR, treating a null operand as absent, so a condition
 * chain can start from null.
 */
using System.Linq.Expressions;

namespace SeltaRen.ViewModel
{
  public static class ExpressionExtensions
  {
		public static Expression AndAlso(this Expression expr1, Expression expr2)
		{
			// Null acts as identity, so null.AndAlso(x) returns x unchanged and two nulls yield
			// null.
			if ((expr1 != null) && (expr2 != null))
				return Expression.AndAlso(expr1, expr2);
			else if (expr1 != null)
				return expr1;
			else if (expr2 != null)
				return expr2;
			else
				return null;
		}

		public static Expression OrElse(this Expression expr1, Expression expr2)
		{
			// Same null handling as AndAlso, but a non-null pair becomes a short-circuit OR node.
			if ((expr1 != null) && (expr2 != null))
				return Expression.OrElse(expr1, expr2);
			else if (expr1 != null)
				return expr1;
			else if (expr2 != null)
				return expr2;
			else
				return null;
		}
	}
}
