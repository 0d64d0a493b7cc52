/*
 * Holds a prompt id with optional parameter data (an enum type name plus integer values keyed by
 * index) and gives both levels value equality. ParamData stays null until SetEnumType or SetValue
 * first creates it, so a prompt that was never given parameters is not equal to one whose
 * parameter set is empty. Each hash code is built from the fields its Equals compares.
 */
using System;
using System.Collections.Generic;

public class RiderPromptData : IEquatable<RiderPromptData>
{
    public int PromptId { get; set; }
    public RiderParamData ParamData { get; private set; }

    public void SetEnumType(string enumType)
    {
        if (ParamData == null)
        {
            ParamData = new RiderParamData();
        }

        ParamData.EnumType = enumType;
    }

    /// <summary>
    /// An index already present is overwritten, not added: SetValue(3, 5) then SetValue(3, 9)
    /// leaves one entry, 3 → 9.
    /// </summary>
    public void SetValue(int valueIndex, int value)
    {
        if (ParamData == null)
        {
            ParamData = new RiderParamData();
        }

        ParamData.Values[valueIndex] = value;
    }

    public class RiderParamData : IEquatable<RiderParamData>
    {
        public string EnumType;

        public RiderParamData()
        {
            Values = new SortedDictionary<int, int>();
        }
        public SortedDictionary<int, int> Values { get; private set; }

        public bool Equals(RiderParamData other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (EnumType != other.EnumType)
            {
                return false;
            }

            // With equal counts, finding every key of this in other with the same value proves
            // both hold identical pairs, so no reverse loop is needed.
            if (Values.Count != other.Values.Count)
            {
                return false;
            }

            foreach (var valueKvp in Values)
            {
                int otherValuesVal;
                if (!other.Values.TryGetValue(valueKvp.Key, out otherValuesVal))
                {
                    return false;
                }

                if (otherValuesVal != valueKvp.Value)
                {
                    return false;
                }
            }

            return true;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires an exact type match, so a derived instance never equals a base one.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RiderParamData) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 13;
                hashCode = (hashCode * 7) + (EnumType != null ? EnumType.GetHashCode() : 0);
                // SortedDictionary enumerates in key order, so equal dictionaries filled in
                // different orders hash alike.
                foreach (var kvp in Values)
                {
                    hashCode = (hashCode * 7) + kvp.Key;
                    hashCode = (hashCode * 7) + kvp.Value;
                }
                return hashCode;
            }
        }
    }

    public bool Equals(RiderPromptData other)
    {
        if (other == null)
        {
            return false;
        }
        if (ReferenceEquals(this, other))
        {
            return true;
        }
        // The two-argument Equals is the static object.Equals: true if both ParamData are null,
        // false if only one is, else the virtual Equals.
        return PromptId == other.PromptId && Equals(ParamData, other.ParamData);
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (ReferenceEquals(this, obj))
        {
            return true;
        }
        if (obj.GetType() != GetType())
        {
            return false;
        }
        return Equals((RiderPromptData) obj);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // unchecked lets the multiply wrap on overflow instead of throwing.
            return (PromptId * 397) ^ (ParamData != null ? ParamData.GetHashCode() : 0);
        }
    }
}
