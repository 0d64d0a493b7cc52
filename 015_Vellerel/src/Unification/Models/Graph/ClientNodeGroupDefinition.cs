/*
 * Names a group of graph nodes, which are listed by their string ids.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Quest;

namespace Vellerel.Unification.Models.Graph
{
  public class ClientNodeGroupDefinition
  {
    public string Name;
    public List<string> Nodes;
  }
}
