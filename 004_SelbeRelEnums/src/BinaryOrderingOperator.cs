/*
 * Defines six integer comparison operators, serialized by name, and a Compare extension that
 * applies one of them to two ints, with the left operand on the left of the operator.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
	public enum BinaryOrderingOperator
	{
		LessThan,
		LessThanOrEquals,
		Equals,
		NotEquals,
		GreaterThanOrEquals,
		GreaterThan
	}

    public static class BinaryOrderingOperatorExtensions
    {
        /// <summary>
        /// Evaluates leftOperand op rightOperand; for example, GreaterThanOrEquals.Compare(5, 5) is
        /// true and LessThan.Compare(5, 5) is false.
        /// </summary>
        public static bool Compare(this BinaryOrderingOperator op, int leftOperand, int rightOperand)
        {
            switch (op)
            {
                case BinaryOrderingOperator.LessThan:
                    return leftOperand < rightOperand;
                case BinaryOrderingOperator.LessThanOrEquals:
                    return leftOperand <= rightOperand;
                case BinaryOrderingOperator.Equals:
                    return leftOperand == rightOperand;
                case BinaryOrderingOperator.NotEquals:
                    return leftOperand != rightOperand;
                case BinaryOrderingOperator.GreaterThanOrEquals:
                    return leftOperand >= rightOperand;
                case BinaryOrderingOperator.GreaterThan:
                    return leftOperand > rightOperand;
            }
            // Reached only by a value outside the six named members, such as one cast from an int,
            // and that value compares as false.
            return false;
        }
    }
}
