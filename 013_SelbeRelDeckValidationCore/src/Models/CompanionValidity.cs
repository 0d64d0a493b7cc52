using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.DeckValidation.Core.Models
{
    /// <summary>
    /// Base for per-companion validity results: subclasses supply the two card filters, errors
    /// collect in a shared list, and the result is valid only while that list is empty. Equality
    /// compares the two error lists element by element, in order.
    /// </summary>
    public abstract class CompanionValidity : IEquatable<CompanionValidity>
    {
        internal readonly List<ValidationErrorInfo> Errors = new List<ValidationErrorInfo>();

        public IReadOnlyList<ValidationErrorInfo> ReadOnlyErrors => Errors;

        public bool IsValid => Errors.Count == 0;

        public abstract bool CardInDeckFilter(ICardInfo card);

        public abstract bool CardPoolFilter(ICardInfo card);

        #region Equals

        public virtual bool Equals(CompanionValidity other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Errors.SequenceEqual(other.Errors);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact-type check stops two different subclasses from comparing equal when their
            // error lists happen to match.
            return obj.GetType() == GetType() && Equals((CompanionValidity) obj);
        }

        public override int GetHashCode() => Errors.GetHashCode();

        #endregion
    }
}
