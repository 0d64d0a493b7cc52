using Newtonsoft.Json;

namespace SelbeRel.Enums.UILayout
{

	/// <summary>
	/// Written as names in JSON; Undefined is zero, so an unset value reads as Undefined rather
	/// than as any behavior.
	/// </summary>
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public enum LayoutDeckButtonBehavior
	{
		Undefined = 0,
		Fixed,           // clicking the button opens the indicated deck in play mode, pulling it from the ConstructedDeckLibrary. No editing flow.
		/// <summary>
		/// Edits here are for show only. They are never saved and never reach the deck used in AI
		/// battle.
		/// </summary>
		Editable,        // clicking the button opens the indicated deck in play mode, pulling it from the ConstructedDeckLibrary. Formats that support editing will expose the editing flow, atthough clicking the edit button won't save any changes, nor will any changes made affect the data we pull in AI battle.
		Selectable,      // clicking the button expands the blade to display the user's decks. Formats that support editing will offer editing. Editing a deck will default to that deck being selected and launched at the conclusion of editing.
		Collection,      // clicking the button opens the collection to pick a deck.
		Hidden,          // no deck button.
	};
}
