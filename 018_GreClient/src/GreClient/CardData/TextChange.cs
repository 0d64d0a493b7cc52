namespace GreClient.CardData
{
	/// <summary>
	/// One rules-text change printed on a card: the source of the change, the ability it replaces
	/// and the ability it becomes. Default holds no change.
	/// </summary>
	public readonly struct TextChange
	{
		public static readonly TextChange Default = new TextChange(0u, 0u, 0u);

		public readonly uint ChangeSourceId;

		public readonly uint OriginalAbilityId;

		public readonly uint ChangedAbilityId;

		public TextChange(uint changeSourceId, uint originalAbilityId, uint changedAbilityId)
		{
			ChangeSourceId = changeSourceId;
			OriginalAbilityId = originalAbilityId;
			ChangedAbilityId = changedAbilityId;
		}
	}
}
