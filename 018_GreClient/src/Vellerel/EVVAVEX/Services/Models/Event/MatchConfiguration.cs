/*
 * Settings for a single match, read and written by Newtonsoft.Json. Enum-typed properties are
 * stored as their names rather than their numbers. Property initializers supply the defaults: 20
 * life, 7-card hands, results posted to quests and rewards, reconnect allowed, Normal variant.
 * Because Newtonsoft constructs the object first and then overwrites only the properties present
 * in the JSON, any key that is absent keeps its default. ToString and Clone are the only behaviour
 * in the class.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using Vellerel.Mtga.FrontDoorModels;

namespace Vellerel.EVVAVEX.Services.Models.Event
{
	public class MatchConfiguration
	{
		/// <summary>
		/// StringEnumConverter writes the enum member's name, so renaming a member changes the JSON
		/// text, and older data holding the old name will no longer read.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public MatchWinCondition WinCondition { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public MulliganType MulliganType { get; set; }

		/// <summary>
		/// These initializers are the values used whenever the JSON omits the key. For example, a
		/// payload without Player2StartingLife still yields 20.
		/// </summary>
		public uint Player1StartingLife { get; set; } = 20;
		public uint Player2StartingLife { get; set; } = 20;
		public uint Player1StartingHandSize { get; set; } = 7;
		public uint Player2StartingHandSize { get; set; } = 7;
		public uint FreeMulliganCount { get; set; }
		public uint RandomDrawCount { get; set; }
		public float MinRandomDrawDistance { get; set; }
		public float MaxRandomDrawDistance { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public TimerPackage TimerPackage { get; set; }

		public uint MaxPlayerHandSize { get; set; }
		public bool AutoAcceptStartingHand { get; set; }

		[Description("0 means random player is chosen")]
		public uint StartingPlayer { get; set; }
		public bool FreeCastingCost { get; set; }

		[Description("Only set if you want greater than 1")]
		public uint MaxLandsPerTurn { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public ShuffleRestriction Player1ShuffleRestriction { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public ShuffleRestriction Player2ShuffleRestriction { get; set; }

		/// <summary>
		/// Browsable(false) only hides the property from component-model property editors; it has
		/// no effect on JSON serialization.
		/// </summary>
		[Browsable(false)]
		public FormatType FormatType { get; set; }

		public bool PostResultsToQuest { get; set; } = true;

		/// <summary>
		/// ItemConverterType applies the enum-name converter to each element of the list, rather
		/// than to the list itself.
		/// </summary>
		[Browsable(false)]
		[JsonProperty( ItemConverterType = typeof( Newtonsoft.Json.Converters.StringEnumConverter ) )]
		public List<QuestPoolEnum> QuestPoolFilter { get; set; } = new List<QuestPoolEnum>();

		public bool PostResultsToRewards { get; set; } = true;

		[Browsable( false )]
		public bool EnableBGSCheckpoint { get; set; } = false;

		[Browsable( true )]
		public uint[] Emblems { get; set; }

		[Browsable( false )]
		public bool MatchContainsMythicPlayer { get; set; }

		public bool AllowMatchReconnect { get; set; } = true;

		public bool EnableShuffleSmoothing { get; set; } = false;

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public GameVariant Variant { get; set; } = GameVariant.Normal;

		public uint MinDeckSize { get; set; }
		public uint MaxDeckSize { get; set; }
		public uint MinSideboardSize { get; set; }
		public uint MaxSideboardSize { get; set; }
		public uint MinCommanderSize { get; set; } = 0;
		public uint MaxCommanderSize { get; set; }

		public bool SkipValidation { get; set; } = false;

		/// <summary>
		/// Concatenates a subset of the settings with no separators. FreeMulliganCount 1 followed
		/// by RandomDrawCount 2 therefore appears as "12". Starting life, hand sizes, deck sizes
		/// and most flags are left out. Emblems contributes the array's type name, not its
		/// elements, or nothing when it is null.
		/// </summary>
		public override string ToString()
		{
			string output = "";
			output += WinCondition;
			output += MulliganType;
			output += FreeMulliganCount;
			output += RandomDrawCount;
			output += MinRandomDrawDistance;
			output += MaxRandomDrawDistance;
			output += TimerPackage;
			output += MaxPlayerHandSize;
			output += AutoAcceptStartingHand;
			output += StartingPlayer;
			output += FreeCastingCost;
			output += MaxLandsPerTurn;
			output += Player1ShuffleRestriction;
			output += Player2ShuffleRestriction;
			output += Emblems;
			return output;
		}

		/// <summary>
		/// MemberwiseClone is a shallow copy. The QuestPoolFilter list and the Emblems array are
		/// shared with the original, so changing their contents affects both objects; only
		/// reassigning the property separates them.
		/// </summary>
		public MatchConfiguration Clone()
		{
			return (MatchConfiguration)this.MemberwiseClone();
		}
	}
}
