#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>
  /// A number missing from this list still arrives as its raw value, so switches over it need a
  /// default branch.
  /// </summary>
  public enum AbilitySubCategory {
    /// <summary>
    /// Zero is the protobuf default, so a message without a subcategory reads as None.
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_None")] None = 0,
    [pbr::OriginalName("AbilitySubCategory_Mana")] Mana = 1,
    /// <summary>
    /// Distinct from AbilityPaymentType.Loyalty despite the same number. Converting between them
    /// needs an explicit cast.
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_Loyalty")] Loyalty = 2,
    [pbr::OriginalName("AbilitySubCategory_Payment")] Payment = 3,
    [pbr::OriginalName("AbilitySubCategory_Crew")] Crew = 4,
    [pbr::OriginalName("AbilitySubCategory_Embalm")] Embalm = 5,
    [pbr::OriginalName("AbilitySubCategory_Cycling")] Cycling = 6,
    [pbr::OriginalName("AbilitySubCategory_Transform")] Transform = 7,
    [pbr::OriginalName("AbilitySubCategory_Explore")] Explore = 8,
    [pbr::OriginalName("AbilitySubCategory_Eternalize")] Eternalize = 9,
    [pbr::OriginalName("AbilitySubCategory_EnterTheBattlefield")] EnterTheBattlefield = 10,
    [pbr::OriginalName("AbilitySubCategory_Surveil")] Surveil = 11,
    [pbr::OriginalName("AbilitySubCategory_Adapt")] Adapt = 12,
    [pbr::OriginalName("AbilitySubCategory_Amass")] Amass = 13,
    [pbr::OriginalName("AbilitySubCategory_Proliferate")] Proliferate = 14,
    [pbr::OriginalName("AbilitySubCategory_Scry")] Scry = 15,
    [pbr::OriginalName("AbilitySubCategory_Enrage")] Enrage = 16,
    [pbr::OriginalName("AbilitySubCategory_Learn")] Learn = 17,
    [pbr::OriginalName("AbilitySubCategory_Investigate")] Investigate = 18,
    /// <summary>
    ///is the trigger payment the second part of a otherwise non-redundant
    /// payment
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_DependentTrigger")] DependentTrigger = 19,
    /// <summary>
    ///this ability is a class ability with level property
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_ClassLevel")] ClassLevel = 20,
    /// <summary>
    ///Gives an ability which tells us which ability was the class ability
    /// that gave this activated ability, so we can bundle the two if its the
    /// same ability name / text.
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_ClassAbilityGranting")] ClassAbilityGranting = 21,
    [pbr::OriginalName("AbilitySubCategory_CompleteDungeon")] CompleteDungeon = 22,
    /// <summary>
    ///this activated ability is not the same as everything else
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_NonRedundantActivatedAbility")] NonRedundantActivatedAbility = 23,
    [pbr::OriginalName("AbilitySubCategory_Draft")] Draft = 24,
    /// <summary>
    ///This subCategory designates that the trigger cares which sources
    /// specifically dealt combat damage to a player, and that we shouldn't
    /// bundle the normal property-based triggers from such sources.
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_PreciseCombatDamageDealtToPlayerIsRelevant")] PreciseCombatDamageDealtToPlayerIsRelevant = 25,
    [pbr::OriginalName("AbilitySubCategory_Connive")] Connive = 26,
    [pbr::OriginalName("AbilitySubCategory_ToSolveCase")] ToSolveCase = 27,
    [pbr::OriginalName("AbilitySubCategory_SolvedCase")] SolvedCase = 28,
    /// <summary>
    ///This ability is a spell ability which allows the caster to select
    /// the x mana value at cast time (e.g. Hydroid Krasis or Cosmogoyf)
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_CastingTimeOption")] CastingTimeOption = 29,
    [pbr::OriginalName("AbilitySubCategory_Monstrosity")] Monstrosity = 30,
    [pbr::OriginalName("AbilitySubCategory_OptionalCost")] OptionalCost = 31,
    [pbr::OriginalName("AbilitySubCategory_StationIntrinsicLevel")] StationIntrinsicLevel = 32,
    [pbr::OriginalName("AbilitySubCategory_LevelUpAbilityGranting")] LevelUpAbilityGranting = 33,
    /// <summary>
    /// Add new members after this one with the next unused number, because existing numbers are
    /// fixed on the wire.
    /// </summary>
    [pbr::OriginalName("AbilitySubCategory_Stackless")] Stackless = 34,
  }

}

#endregion Designer generated code
