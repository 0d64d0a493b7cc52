/*
 * Asset type identifying game events, adding a serialized name to the inherited ID.
 */
using UnityEngine;

namespace Vellerel.GeneralUtilities
{
	[CreateAssetMenu(fileName = "Game Event ID", menuName = "Game Event", order = 1)]
	public class GameEventId : ScriptableObjectWithIdentifier
	{
		[SerializeField]
		private string _name;
	}
}
