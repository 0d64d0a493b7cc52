/*
 * Request body wrapping one player preferences object.
 */
using Vellerel.Unification.Models.PlayBlade;

namespace Vellerel.Unification.Models.FrontDoor;

public class SetPlayerPreferencesReq
{
	public DTO_PlayerPreferences Preferences;
}
