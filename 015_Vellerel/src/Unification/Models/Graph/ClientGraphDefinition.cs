/*
 * One campaign graph definition: id, type, start, end-reveal and end times, node groups, nodes
 * keyed by string, configuration and milestones. Json.NET writes and reads Type as the enum member
 * name, so renaming a CampaignGraphType member changes the JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.CampaignGraph;

namespace Vellerel.Unification.Models.Graph;

public class ClientGraphDefinition
{
	public string Id;

	[JsonConverter(typeof(StringEnumConverter))]
	public CampaignGraphType Type;

	public DateTime StartTime;

	public DateTime EndRevealTime;

	public DateTime EndTime;

	public List<ClientNodeGroupDefinition> NodeGroups;

	public Dictionary<string, ClientNodeDefinition> Nodes;

	public ClientGraphConfiguration Configuration;

	public List<ClientGraphMilestone> Milestones;
}
