/*
 * Copies a chest description from either of two source types into flat public fields. Along the
 * way it turns the quantity text into an int and the integer localisation parameters into strings.
 * Both constructors perform the same field-by-field copy, and both throw NullReferenceException if
 * given a null chest.
 */
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Event;
using System;
using System.Collections.Generic;

namespace Vellerel.EVVAVEX.Objectives
{
	public class Client_ChestData
	{
		public Client_ChestData( ClientChestDescription chest )
		{
			Image1 = chest.image1;
			Image2 = chest.image2;
			Image3 = chest.image3;
			Prefab = chest.prefab;
			ReferenceId = chest.referenceId;
			HeaderLocKey = chest.headerLocKey;
			DescriptionLocKey = chest.descriptionLocKey;
			// If parsing fails, Quantity is left at 0. For example, "3" gives 3, while "abc" or
			// null gives 0, with no error raised.
			int.TryParse( chest.quantity, out Quantity );
			LocParams = parseDict( chest.locParams );
			AvailableDate = chest.availableDate;
		}

		public Client_ChestData(ChestDescription chest)
		{
			Image1 = chest.image1;
			Image2 = chest.image2;
			Image3 = chest.image3;
			Prefab = chest.prefab;
			ReferenceId = chest.referenceId;
			HeaderLocKey = chest.headerLocKey;
			DescriptionLocKey = chest.descriptionLocKey;
			int.TryParse(chest.quantity, out Quantity);
			LocParams = parseDict(chest.locParams);
			AvailableDate = chest.availableDate;
		}

		/// <summary>
		/// Returns null, not an empty dictionary, when the input is null or has no entries.
		/// Otherwise each value becomes its decimal text, e.g. {"count": 5} becomes {"count": "5"}.
		/// The source keys are already unique, so Add cannot throw on a duplicate.
		/// </summary>
		static Dictionary<string, string> parseDict( Dictionary<string, int> dict )
		{
			if ( dict == null || dict.Count == 0 )
				return null;
			Dictionary<string, string> outputDict = new Dictionary<string, string>();
			foreach ( KeyValuePair<string, int> entry in dict )
			{
				outputDict.Add( entry.Key, entry.Value.ToString() );
			}
			return outputDict;
		}

		public string Image1;
		public string Image2;
		public string Image3;
		public string Prefab;
		public string ReferenceId;
		public string HeaderLocKey;
		public string DescriptionLocKey;
		public int Quantity;
		public Dictionary<string, string> LocParams;
		public DateTime AvailableDate;
	}
}
