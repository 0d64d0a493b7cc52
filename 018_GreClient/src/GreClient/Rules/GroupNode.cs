/*
 * Tracks a choice spread over several groups as a tree of possible assignments, since one id can
 * belong to more than one group. Each node holds one State per group. Branch at a leaf adds a
 * child for each group that can still take the id, marking it selected there and used in every
 * other group. SelectedIds, SelectableIds, MaximizedSelection and submitting read only the deepest
 * nodes, and Prune rebuilds the tree by replaying the remaining picks. A behavior chosen from the
 * request's GroupingStyle, shared by the whole tree, decides selectability, when submitting is
 * allowed and what is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
    public class GroupNode
    {
        public class State
        {
            public readonly Group Group;
            public readonly List<uint> SelectedIds;
            public readonly List<uint> SelectableIds;
            public readonly List<uint> UsedIds;
            public readonly bool CanSubmit;

            /// <summary>
            /// Builds the state after a pick. Ids are offered only while fewer than MaxSelect are
            /// picked. An id already selected, already offered or taken by another group is
            /// skipped.
            /// </summary>
            public State(Group group, List<uint> selectedIds, List<uint> usedIds)
            {
                Group = group;
                SelectedIds = selectedIds;
                UsedIds = usedIds;
                SelectableIds = new List<uint>();
                int numSelected = SelectedIds.Count;

                if (numSelected < group.MaxSelect)
                {
                    foreach (uint id in group.Ids)
                    {
                        if (!SelectedIds.Contains(id) && !SelectableIds.Contains(id) && !UsedIds.Contains(id))
                        {
                            SelectableIds.Add(id);
                        }
                    }
                }

                // If the group's own picks are out of range, this group's ids that other groups
                // took are counted one at a time until the count is in range. For example,
                // MinSelect 2 and MaxSelect 2 with one pick and one id used elsewhere gives 2, so
                // CanSubmit is true.
                CanSubmit = numSelected >= Group.MinSelect && numSelected <= Group.MaxSelect;
                for (int i = 0; !CanSubmit && i < UsedIds.Count; i++)
                {
                    uint usedId = UsedIds[i];
                    if (group.Ids.Contains(usedId))
                    {
                        numSelected++;
                        CanSubmit = numSelected >= Group.MinSelect && numSelected <= Group.MaxSelect;
                    }
                }
            }

            /// <summary>
            /// Root state before any pick. Every id is offered when MaxSelect is above zero, and
            /// the group can submit empty only when MinSelect is zero.
            /// </summary>
            public State(Group group)
            {
                Group = group;
                SelectableIds = new List<uint>();
                SelectedIds = new List<uint>();
                UsedIds = new List<uint>();

                if (group.MaxSelect > 0)
                {
                    SelectableIds.AddRange(group.Ids);
                }

                CanSubmit = group.MinSelect == 0;
            }
        }

        public List<uint> Ids
        {
            get
            {
                List<uint> result = new List<uint>();
                foreach (State state in States)
                {
                    foreach (uint id in state.Group.Ids)
                    {
                        if (!result.Contains(id))
                        {
                            result.Add(id);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Union of picks over the deepest nodes. Branch puts each pick into exactly one state of
        /// every new child, so any deepest node yields the full set of picks so far.
        /// </summary>
        public List<uint> SelectedIds
        {
            get
            {
                List<uint> result = new List<uint>();
                foreach (GroupNode node in GetHighestDepthNodes())
                {
                    foreach (State state in node.States)
                    {
                        foreach (uint id in state.SelectedIds)
                        {
                            if (!result.Contains(id))
                            {
                                result.Add(id);
                            }
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// An id offered by any state of any deepest node is listed once, and only if the behavior
        /// also accepts it for this node.
        /// </summary>
        public List<uint> SelectableIds
        {
            get
            {
                List<uint> result = new List<uint>();
                foreach (GroupNode node in GetHighestDepthNodes())
                {
                    foreach (State state in node.States)
                    {
                        foreach (uint id in state.SelectableIds)
                        {
                            if (!result.Contains(id) && _behavior.IdIsSelectable(id, this))
                            {
                                result.Add(id);
                            }
                        }
                    }
                }
                return result;
            }
        }

        private List<GroupNode> GetAllChildNodes()
        {
            List<GroupNode> result = new List<GroupNode>() { this };
            foreach (GroupNode child in ChildNodes)
            {
                result.AddRange(child.GetAllChildNodes());
            }
            return result;
        }

        /// <summary>
        /// Keeps only the nodes at the greatest Depth found. The list is never empty, since this
        /// node itself is always a candidate. A leaf that could not take a later pick gets no
        /// child, stays shallower and so drops out of every query built on this.
        /// </summary>
        private List<GroupNode> GetHighestDepthNodes()
        {
            List<GroupNode> allChildren = GetAllChildNodes();
            List<GroupNode> results = new List<GroupNode>();
            int depth = 0;
            foreach (GroupNode child in allChildren)
            {
                int childDepth = child.Depth;
                if (childDepth >= depth)
                {
                    if (childDepth > depth)
                    {
                        depth = childDepth;
                        results.Clear();
                    }
                    results.Add(child);
                }
            }
            return results;
        }

        /// <summary>
        /// False as soon as any state of a deepest node is below its MaxSelect and still offers
        /// ids; otherwise true.
        /// </summary>
        public bool MaximizedSelection
        {
            get
            {
                foreach (GroupNode node in GetHighestDepthNodes())
                {
                    foreach (State state in node.States)
                    {
                        if (state.SelectedIds.Count < state.Group.MaxSelect && state.SelectableIds.Count > 0)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        public readonly int Depth;
        private readonly IGroupNodeBehavior _behavior;
        public IReadOnlyList<Group> SelectionGroups => _behavior.SelectionGroups;
        public uint MaxCardSelections => _behavior.MaxCardSelections;
        public readonly List<GroupNode> ChildNodes = new List<GroupNode>();
        public readonly List<State> States = new List<State>();
        
        /// <summary>
        /// Root node: one empty State for each selection group. If the behavior has no groups, the
        /// node has no states.
        /// </summary>
        public GroupNode(IGroupRequest request)
        {
            _behavior = GroupNodeBehaviorFactory.Get(request);
            if (_behavior.SelectionGroups != null)
            {
                foreach (Group group in _behavior.SelectionGroups)
                {
                    States.Add(new State(group));
                }
            }
        }

        public GroupNode(GroupNode parent, List<State> groupStates)
        {
            _behavior = parent._behavior;
            Depth = parent.Depth + 1;
            States = groupStates;
        }

        /// <summary>
        /// Only leaves branch; an inner node passes the id down to every child. For example, if id
        /// 5 is offered by groups A and B, a leaf gets two children: one with 5 selected in A and
        /// used in B, and one the reverse.
        /// </summary>
        public void Branch(uint id)
        {
            if (ChildNodes.Count == 0)
            {
                if (SelectableIds.Contains(id))
                {
                    foreach (State state in States)
                    {
                        if (state.SelectableIds.Contains(id))
                        {
                            List<State> newStates = new List<State>();
                            foreach (State thisState in States)
                            {
                                List<uint> selectedIds = new List<uint>(thisState.SelectedIds);
                                List<uint> usedIds = new List<uint>(thisState.UsedIds);
                                if (thisState == state)
                                {
                                    selectedIds.Add(id);
                                }
                                else
                                {
                                    usedIds.Add(id);
                                }
                                newStates.Add(new State(thisState.Group, selectedIds, usedIds));
                            }
                            ChildNodes.Add(new GroupNode(this, newStates));
                        }
                    }
                }
            }
            else
            {
                foreach (GroupNode child in ChildNodes)
                {
                    child.Branch(id);
                }
            }
        }

        /// <summary>
        /// Drops one pick by clearing this node's children and branching again for each remaining
        /// pick, in its earlier order, so every path is rebuilt without it.
        /// </summary>
        public void Prune(uint pruneId)
        {
            List<uint> currentSelected = SelectedIds;
            currentSelected.Remove(pruneId);
            ChildNodes.Clear();
            foreach (uint id in currentSelected)
            {
                Branch(id);
            }
        }

        public bool CanSubmit
        {
            get
            {
                return _behavior.CanSubmit(GetHighestDepthNodes());
            }
        }

        /// <summary>
        /// Throws NotSupportedException when the selection cannot be submitted. Otherwise only the
        /// first deepest node is turned into groups.
        /// </summary>
        public IEnumerable<Group> Submit()
        {
            if (!CanSubmit)
            {
                throw new NotSupportedException("GroupNode cannot submit");
            }
            return _behavior.SubmitNodeToGroups(GetHighestDepthNodes()[0]);
        }

    }

    public static class GroupNodeBehaviorFactory
    {
        public static IGroupNodeBehavior Get(IGroupRequest req)
        {
            switch (req.Style)
            {
                case GroupingStyle.AllGroups:
                    return new AllGroupsBehaviour(req);
                default:
                    return new StandardGroupBehavior(req);
            }
        }
    }

    public class StandardGroupBehavior : IGroupNodeBehavior
    {
        private readonly IGroupRequest _req;

        public IReadOnlyList<Group> SelectionGroups => _req.Groups;
        public virtual uint MinCardSelections => _req.MinSelections;
        public virtual uint MaxCardSelections => _req.MaxSelections;

        public StandardGroupBehavior(IGroupRequest req)
        {
            _req = req;
        }

        /// <summary>
        /// Every state of every deepest node must meet its limits. The request then checks the
        /// number of ids picked in the first deepest node.
        /// </summary>
        public bool CanSubmit(IEnumerable<GroupNode> highestDepthNodes)
        {
            GroupNode first = highestDepthNodes.FirstOrDefault();
            foreach (GroupNode node in highestDepthNodes)
            {
                if (!node.States.TrueForAll(x => x.CanSubmit)) return false;
            }
            int selectedCardCount = first.SelectedIds.Count;
            return _req.CanSubmit(selectedCardCount);
        }

        /// <summary>
        /// For each request group, in request order, builds a Group whose ids are replaced by the
        /// ids picked for that GroupId, taken from the first matching state. Groups with no picks
        /// are left out, and results are yielded lazily.
        /// </summary>
        public IEnumerable<Group> SubmitNodeToGroups(GroupNode node)
        {
            foreach (Group group in _req.Groups)
            {
                int gid = group.GroupId;
                Group selectedGroup = new Group(group);
                selectedGroup.Ids.Clear();

                foreach (GroupNode.State state in node.States)
                {
                    if (state.Group.GroupId == gid)
                    {
                        selectedGroup.Ids.AddRange(state.SelectedIds);
                        break;
                    }
                }

                if (selectedGroup.Ids.Count > 0)
                {
                    yield return selectedGroup;
                }
            }
        }

        public bool IdIsSelectable(uint id, GroupNode node)
        {
            return true;
        }
    }

    /// <summary>
    /// Limits are counted in groups rather than cards. There is no card cap, and an id is offered
    /// only while each group holding it is below its MaxSelect.
    /// </summary>
    public class AllGroupsBehaviour : IGroupNodeBehavior
    {
        private readonly IGroupRequest _req;
        public IReadOnlyList<Group> SelectionGroups => _req.Groups;
        public uint MaxCardSelections => int.MaxValue;

        /// <summary>
        /// Reused by CanSubmit and cleared at the start of each call; one instance is shared by the
        /// whole tree.
        /// </summary>
        readonly HashSet<int> _selectedGroups = new HashSet<int>();

        public AllGroupsBehaviour(IGroupRequest req)
        {
            _req = req;
        }

        /// <summary>
        /// Fails on the first state that misses its limits. Otherwise it passes the request the
        /// number of distinct group ids that have at least one pick.
        /// </summary>
        public bool CanSubmit(IEnumerable<GroupNode> highestDepthNodes)
        {
            _selectedGroups.Clear();
            foreach (GroupNode node in highestDepthNodes)
            {
                foreach (GroupNode.State state in node.States)
                {
                    if (!state.CanSubmit) return false;
                    if (state.SelectedIds.Count > 0)
                    {
                        _selectedGroups.Add(state.Group.GroupId);
                    }
                }
            }
            return _req.CanSubmit(_selectedGroups.Count);
        }

        /// <summary>
        /// Lists picked ids under every request group that contains them, so an id in two groups is
        /// sent in both. For example, picks {3} with groups A {1, 3} and B {3, 4} give A {3} and B
        /// {3}.
        /// </summary>
        public IEnumerable<Group> SubmitNodeToGroups(GroupNode node)
        {
            IReadOnlyList<uint> selectedIds = node.SelectedIds;
            foreach (Group group in _req.Groups)
            {
                IEnumerable<uint> ids = group.Ids.Where(x => selectedIds.Contains(x));
                if (ids.Count() > 0)
                {
                    Group selectedGroup = new Group(group);
                    selectedGroup.Ids.Clear();
                    selectedGroup.Ids.AddRange(ids);
                    yield return selectedGroup;
                }
            }
        }

        /// <summary>
        /// An id is refused when any group containing it already has MaxSelect of its ids picked at
        /// this node. For example, with a group {1, 2} and MaxSelect 1, picking 1 makes 2
        /// unselectable.
        /// </summary>
        public bool IdIsSelectable(uint id, GroupNode node)
        {
            foreach (Group group in node.SelectionGroups)
            {
                if (group.Ids.Contains(id))
                {
                    IEnumerable<uint> counted = node.SelectedIds.Intersect(group.Ids);
                    if (counted.Count() >= group.MaxSelect)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
