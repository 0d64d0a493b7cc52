/*
 * Value pairing a GameEventId with a visibility flag, both set only by the constructor.
 */
namespace Vellerel.GeneralUtilities
{
	public struct GameEventDetails
	{
		private GameEventId _eventId;
		private bool _visibility;

		public GameEventId EventId => _eventId;
		public bool Visible => _visibility;

		public GameEventDetails(GameEventId eventId, bool gameVisible)
		{
			_eventId = eventId;
			_visibility = gameVisible;
		}
	}
}
