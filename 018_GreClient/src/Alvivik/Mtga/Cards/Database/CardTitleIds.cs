using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// The title ids a printing can be shown or searched under: its own, its alternate and
	/// interchangeable titles, and the titles of its linked faces.
	/// </summary>
	public readonly struct CardTitleIds
	{
		public static readonly CardTitleIds Default = new CardTitleIds(CardPrintingRecord.Blank, NullCardDataProvider.Default);

		public readonly uint TitleId;

		public readonly uint AltTitleId;

		public readonly uint InterchangeableTitleId;

		public readonly IReadOnlyList<uint> LinkedFaceTitleIds;

		public CardTitleIds(CardPrintingRecord printing, ICardDataProvider cardProvider)
		{
			TitleId = printing.TitleId;
			AltTitleId = printing.AltTitleId;
			InterchangeableTitleId = printing.InterchangeableTitleId;
			List<uint> linkedFaceTitleIds = new List<uint>(printing.LinkedFaceGrpIds.Count);
			foreach (uint linkedFaceGrpId in printing.LinkedFaceGrpIds)
			{
				if (cardProvider.TryGetCardRecordById(linkedFaceGrpId, out CardPrintingRecord linkedFace) && linkedFace.TitleId != 0)
				{
					linkedFaceTitleIds.Add(linkedFace.TitleId);
				}
			}
			LinkedFaceTitleIds = linkedFaceTitleIds;
		}
	}
}
