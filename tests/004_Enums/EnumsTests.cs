/*
 * Checks the ordering and set operators of SelbeRel.Enums, both through P004Enums.Compare with
 * comma-separated sets and directly on values the enums do not declare.
 */
using Jobs;
using SelbeRel.Enums;
using System.Collections.Generic;
using Xunit;

namespace Tests.P004
{
	public class EnumsTests
	{
		/// <summary>
		/// Sets compare by content, not order. {1,2} and {2,1} are equal, so ProperSubsetof and
		/// NotSetEquals both give False for them.
		/// </summary>
		[Theory]
		[InlineData("LessThan", "3", "5", "LessThan(3, 5) = True")]
		[InlineData("LessThanOrEquals", "5", "5", "LessThanOrEquals(5, 5) = True")]
		[InlineData("GreaterThan", "5", "5", "GreaterThan(5, 5) = False")]
		[InlineData("ProperSubsetof", "1,2", "1,2,3", "ProperSubsetof({1,2}, {1,2,3}) = True")]
		[InlineData("ProperSubsetof", "1,2", "2,1", "ProperSubsetof({1,2}, {2,1}) = False")]
		[InlineData("NotSetEquals", "1,2", "2,1", "NotSetEquals({1,2}, {2,1}) = False")]
		[InlineData("ProperSupersetOf", "1,2,3", "1,2", "ProperSupersetOf({1,2,3}, {1,2}) = True")]
		public void CompareJobEvaluatesOperators(string op, string left, string right, string expected)
		{
			Assert.Equal(expected, P004Enums.Compare(op, left, right));
		}

		[Fact]
		public void UndeclaredOperatorValuesNeverMatch()
		{
			// 99 is cast to each enum, and Compare gives false even though both sides are equal.
			Assert.False(((BinaryOrderingOperator)99).Compare(1, 1));
			Assert.False(((BinarySetOperator)99).Compare(new HashSet<int>(), new HashSet<int>()));
		}
	}
}
