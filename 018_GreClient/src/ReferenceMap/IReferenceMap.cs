/*
 * Declares a lookup that adds references of a given type between ids A and B into a set passed by
 * ref, and returns a flag.
 */
using System.Collections.Generic;

namespace ReferenceMap
{
	public interface IReferenceMap
	{
		bool GetReferences(uint A, ReferenceType type, uint B, ref HashSet<Reference> results);
	}
}
