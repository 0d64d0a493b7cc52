using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData
{
	/// <summary>
	/// A card that an ability conjures, with the kind of conjuring.
	/// </summary>
	public readonly struct LinkedConjuration
	{
		public readonly ConjurationType ConjurationType;

		public readonly uint CardGrpId;

		public LinkedConjuration(ConjurationType conjurationType, uint cardGrpId)
		{
			ConjurationType = conjurationType;
			CardGrpId = cardGrpId;
		}
	}
}
