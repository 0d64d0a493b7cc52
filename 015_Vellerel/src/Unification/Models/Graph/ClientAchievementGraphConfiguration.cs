/*
 * Achievement graph display settings: a group list initialized empty, so a new instance never has
 * it null, plus title key, images, two priorities and a hidden-nodes flag.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Graph;

public class ClientAchievementGraphConfiguration
{
	public List<ClientAchievementGroupConfiguration> Groups = new List<ClientAchievementGroupConfiguration>();

	public string TitleLocKey;

	public string HeaderImage;

	public string IconImage;

	public int DisplayPriority;

	public int QuestTrackerPriority;

	public bool HasHiddenNodes;
}
