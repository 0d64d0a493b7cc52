/*
 * Serializable named group of set identifiers, kept as a list of strings.
 */
using Core.Shared.Code.Network;
using SelbeRel.Models.Network;
using System;
using System.Collections.Generic;

namespace Core.Shared.Code.CardFilters
{
	[Serializable]
	public class ClientSetGroup
	{
		public string GroupName;
		public List<string> Sets;
	}
}
