/*
 * Client copy of a survey DTO; ConvertFromDTO copies name and chance and builds a fresh
 * excluded-events list, so later changes to one list do not reach the other.
 */
using Vellerel.Unification.Models;
using System.Collections.Generic;

namespace Core.Shared.Code.ClientModels
{
	public class Client_Survey
	{
		public string Name { get; set; }
		public decimal Chance { get; set; }
		public List<string> ExcludeEvents = new List<string>();

		public static Client_Survey ConvertFromDTO(DTO_Survey dto)
		{
			var item = new Client_Survey
			{
				Name = dto.Name,
				Chance = dto.Chance,
				ExcludeEvents = new List<string>(dto.ExcludeEvents)
			};
			return item;
		}
	}
}
