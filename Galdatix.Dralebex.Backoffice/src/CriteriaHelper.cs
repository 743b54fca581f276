/*
 * Converts a DevExpress filter criterion into either a Dynamic LINQ where string or a typed lambda
 * over T. Both methods handle the same two shapes: a binary operator with a property on the left
 * and a value on the right, and a function operator whose first operand is a property and whose
 * second is the value. Only Equal and StartsWith produce an operator or call. Any other kind of
 * criterion yields an empty string from GetDynamicLinqWhere.
 */
using System;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using System.Reflection;
using Galdatix.Dralebex.Backoffice;

namespace Galdatix.Dralebex.Backoffice
{
	public static class CriteriaHelper
	{
		/// <summary>
		/// Builds the text in three pieces: the property name, then " = " for Equal, then the value
		/// in double quotes with inner double quotes doubled, all wrapped in parentheses. For
		/// example, [Code] = 'A"1' becomes (Code = "A""1").
		/// </summary>
		public static string GetDynamicLinqWhere(CriteriaOperator op)
		{
            string where = string.Empty;
            if (op is BinaryOperator) {
                var bin = op as BinaryOperator;
                where += (bin.LeftOperand as OperandProperty).PropertyName;
                if (bin.OperatorType == BinaryOperatorType.Equal)
                    where += " = ";
                where += string.Format("\"{0}\"", Convert.ToString((bin.RightOperand as OperandValue).Value).Replace("\"", "\"\""));
                where = string.Format("({0})", where);
            } else if (op is FunctionOperator) {
                // Needs at least two operands. Brackets are stripped from the property name and the
                // value is used as given: StartsWith([Name], 'Ab') gives Name.StartsWith("Ab").
                var func = op as FunctionOperator;
                if (func.Operands.Count > 0) {
                    where += func.Operands[0].ToString().Replace("[", "").Replace("]", "");
                    if (func.OperatorType == FunctionOperatorType.StartsWith)
                        where += ".StartsWith(\"{0}\")";
                }
                where = string.Format(where, (func.Operands[1] is OperandValue ? Convert.ToString(((OperandValue)func.Operands[1]).Value) : func.Operands[1].ToString().Replace("'", "")).Replace("\"", "\"\""));
            }
            return where;
        }

        /// <summary>
        /// Builds p =&gt; p.Property == value for an Equal binary operator, or p =&gt;
        /// p.Property.StartsWith(value) for a StartsWith function. The property is looked up on T
        /// by name, so Expression.Property throws if T has no such property.
        /// </summary>
        public static Expression<Func<T, bool>> GetExpression<T>(CriteriaOperator op)
        {
            Expression exp = null;
            var paramExpression = Expression.Parameter(typeof(T), "p");
            var property = string.Empty;
            if (op is BinaryOperator) {
                var bin = op as BinaryOperator;
                property = (bin.LeftOperand as OperandProperty).PropertyName;
                var val = (bin.RightOperand as OperandValue).Value;
                var leftN = Expression.Property(paramExpression, property);
                // The constant takes the runtime type of the value, and Expression.Equal requires
                // it to match the property's type. An int property compared with a long value
                // throws.
                var rightN = Expression.Constant(val);

                if (bin.OperatorType == BinaryOperatorType.Equal) {
                    exp = Expression.Equal(leftN, rightN);
                }
            } else if (op is FunctionOperator) {
                var func = op as FunctionOperator;
                if (func.Operands.Count > 0) {
                    property = func.Operands[0].ToString().Replace("[", "").Replace("]", "");
                    // The value is converted to text, so it is always compared as a
                    // string.
                    var val = func.Operands[1] is OperandValue ? Convert.ToString(((OperandValue)func.Operands[1]).Value) : func.Operands[1].ToString().Replace("'", "");
                    var leftN = Expression.Property(paramExpression, property);
                    var rightN = Expression.Constant(val, typeof(String));
                    if (func.OperatorType == FunctionOperatorType.StartsWith) {
                        // This is the one-argument StartsWith overload, which compares using the
                        // current culture.
                        MethodInfo method = typeof(string).GetMethod("StartsWith", new Type[] { typeof(string) });
                        exp = Expression.Call(leftN, method, rightN);
                    }
                }
            }

            return Expression.Lambda<Func<T, bool>>(exp, paramExpression);
        }
    }
}
