using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelbeRel.Enums;

namespace Jobs
{
	/// <summary>004: evaluates an ordering operator on two numbers or a set operator on two sets.</summary>
	public static class P004Enums
	{
		[Job("compare", "<operator> <left> <right>  (ordering operator on ints, e.g. LessThan 3 5; set operator on comma lists, e.g. SubsetOf 1,2 1,2,3)")]
		public static int Compare(string[] args)
		{
			Console.WriteLine(Compare(args[0], args[1], args[2]));
			return 0;
		}

		/// <summary>The operator name is read as its JSON text, as it comes over the wire.</summary>
		public static string Compare(string op, string left, string right)
		{
			string json = JsonConvert.ToString(op);
			if (Enum.GetNames(typeof(BinaryOrderingOperator)).Contains(op, StringComparer.OrdinalIgnoreCase))
			{
				var ordering = JsonConvert.DeserializeObject<BinaryOrderingOperator>(json);
				return $"{ordering}({left}, {right}) = {ordering.Compare(int.Parse(left), int.Parse(right))}";
			}
			var set = JsonConvert.DeserializeObject<BinarySetOperator>(json);
			return $"{set}({{{left}}}, {{{right}}}) = {set.Compare(ToSet(left), ToSet(right))}";
		}

		private static ISet<string> ToSet(string list) =>
			new HashSet<string>(list.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
	}
}
