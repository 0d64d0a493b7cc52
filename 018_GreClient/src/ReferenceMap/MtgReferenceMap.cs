using System.Collections.Generic;

namespace ReferenceMap
{
	/// <summary>
	/// One reference between two objects of a game: A refers to B in the way Type says, through the
	/// ability AbilityId when it is not 0.
	/// </summary>
	public readonly struct Reference
	{
		public readonly uint A;

		public readonly ReferenceType Type;

		public readonly uint B;

		public readonly uint AbilityId;

		public Reference(uint a, ReferenceType type, uint b, uint abilityId)
		{
			A = a;
			Type = type;
			B = b;
			AbilityId = abilityId;
		}
	}

	/// <summary>
	/// The references of one game state.
	/// </summary>
	public class MtgReferenceMap : IReferenceMap
	{
		private readonly HashSet<Reference> _references = new HashSet<Reference>();

		public void Add(uint a, ReferenceType type, uint b, uint abilityId = 0u)
		{
			_references.Add(new Reference(a, type, b, abilityId));
		}

		/// <summary>
		/// The references of the type from A to B; an A or B of 0 matches any object. The results
		/// replace what the set held.
		/// </summary>
		public bool GetReferences(uint A, ReferenceType type, uint B, ref HashSet<Reference> results)
		{
			results.Clear();
			foreach (Reference reference in _references)
			{
				if (reference.Type == type && (A == 0 || reference.A == A) && (B == 0 || reference.B == B))
				{
					results.Add(reference);
				}
			}
			return results.Count > 0;
		}
	}
}
