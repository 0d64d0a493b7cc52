/*
 * Boosters counted per collation id and set code; SetCode starts null.
 */
#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models.Booster
{
    public class BoosterStack

    {
        public int CollationId;
        public String SetCode;
        public Int32 Count;
    }
}
