/*
 * Filters a list in place; ref lets an implementation replace the list itself.
 */
using System.Collections.Generic;
namespace GreClient.CardData
{
	public interface IListFilter<T>
	{
		void Filter(ref List<T> list);
	}
}
