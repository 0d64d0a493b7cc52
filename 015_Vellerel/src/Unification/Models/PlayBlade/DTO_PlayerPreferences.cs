/*
 * Stores player preferences as pairs of string key and string value.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.PlayBlade
{
  public class DTO_PlayerPreferences
  {
    public Dictionary<string, string> Preferences { get; set; }
  }
}
