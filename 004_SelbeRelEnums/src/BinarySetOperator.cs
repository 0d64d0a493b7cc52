/*
 * Defines six set relations, serialized by name, and a generic Compare extension that tests one
 * relation between two ISet<T> values by calling the matching ISet method on the left set.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace SelbeRel.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum BinarySetOperator
    {
        ProperSubsetof,
        SubsetOf,
        SetEquals,
        NotSetEquals,
        SupersetOf,
        ProperSupersetOf,
    }

    public static class BinarySetOperatorExtensions
    {
        /// <summary>
        /// Reads as leftOperand op rightOperand. With left {1,2} and right {1,2,3}, ProperSubsetof
        /// and SubsetOf give true, SetEquals gives false and NotSetEquals gives true. A null
        /// leftOperand throws NullReferenceException.
        /// </summary>
        public static bool Compare<T>(this BinarySetOperator op, ISet<T> leftOperand, ISet<T> rightOperand)
        {
            switch (op)
            {
                case BinarySetOperator.ProperSubsetof:
                    return leftOperand.IsProperSubsetOf(rightOperand); 
                case BinarySetOperator.SubsetOf:
                    return leftOperand.IsSubsetOf(rightOperand);
                case BinarySetOperator.SetEquals:
                    return leftOperand.SetEquals(rightOperand);
                case BinarySetOperator.NotSetEquals:
                    // NotSetEquals is the plain negation of SetEquals, so for any two sets exactly
                    // one of the two is true.
                    return !leftOperand.SetEquals(rightOperand);
                case BinarySetOperator.SupersetOf:
                    return leftOperand.IsSupersetOf(rightOperand);
                case BinarySetOperator.ProperSupersetOf:
                    return leftOperand.IsProperSupersetOf(rightOperand);
            }
            // Only an unnamed value cast into the enum reaches here, and it yields false.
            return false;
        }
    }
}
