/*
 * Declares attackers one at a time with random damage recipients. The factory keeps a set of
 * attacker ids already declared and hands that same set to each handler it builds. The set grows
 * when a declare-attackers response is submitted. It is emptied on cancel or auto-tap responses,
 * or when a new request arrives before the previous one was submitted. Each handler call either
 * gives one undeclared attacker a recipient through UpdateAttacker or submits the declaration once
 * none are left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pooling;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class DeclareAttackerRequestRandomHandler : BaseUserRequestHandler<DeclareAttackerRequest>
{
    /// <summary>
    /// Shared with the factory, which fills it after each submission; the handler only reads it.
    /// </summary>
    private readonly IReadOnlyCollection<uint> _previouslyDeclaredIds;
    private readonly Random _random;
    private readonly IObjectPool _objectPool;

    public DeclareAttackerRequestRandomHandler(DeclareAttackerRequest request, IReadOnlyCollection<uint> previouslyDeclaredIds, Random random, IObjectPool objectPool) : base(request)
    {
        _random = random;
        _previouslyDeclaredIds = previouslyDeclaredIds;
        _objectPool = objectPool;
    }

    public override void HandleRequest()
    {
        // Both collections come from the pool and are cleared before being pushed back, so this
        // code returns them empty.
        var pooledQueue = _objectPool.PopObject<Queue<uint>>();
        var pooledDict = _objectPool.PopObject<Dictionary<uint, List<Attacker>>>();

        foreach (var attacker in _request.Attackers)
        {
            var attackerInstanceId = attacker.AttackerInstanceId;
            var hasNotBeenDeclared = !_previouslyDeclaredIds.Contains(attackerInstanceId);
            var hasNotBeenSelected = attacker.SelectedDamageRecipient == null;

            if (hasNotBeenDeclared && hasNotBeenSelected)
            {
                // Entries sharing an instance id are grouped together, and the queue keeps the
                // order in which each id was first seen.
                if(pooledDict.TryGetValue(attacker.AttackerInstanceId, out var attackers))
                {
                    attackers.Add(attacker);
                }
                else
                {
                    pooledQueue.Enqueue(attackerInstanceId);
                    pooledDict[attackerInstanceId] = new List<Attacker>() { attacker };
                }
            }
        }

        if (pooledDict.Count == 0)
        {
            _request.SubmitAttackers();
        }
        else
        {
            // The first id seen is taken, not a random one; only the entry within that id and its
            // recipient are random.
            var selectedAttackerInstanceId = pooledQueue.Dequeue();
            var numberOfAttackers = _random.Next(0, pooledDict[selectedAttackerInstanceId].Count);

            var attackerToSelectDamageRecipientFor = pooledDict[selectedAttackerInstanceId][numberOfAttackers];
            numberOfAttackers = _random.Next(0, attackerToSelectDamageRecipientFor.LegalDamageRecipients.Count);
            attackerToSelectDamageRecipientFor.SelectedDamageRecipient = attackerToSelectDamageRecipientFor.LegalDamageRecipients[numberOfAttackers];

            // Only one attacker is updated per call; the declaration is submitted on a call that
            // finds none left.
            _request.UpdateAttacker(new[] { attackerToSelectDamageRecipientFor });
        }

        pooledQueue.Clear();
        _objectPool.PushObject(pooledQueue);

        pooledDict.Clear();
        _objectPool.PushObject(pooledDict);
    }
}

public class DeclareAttackerRequestRandomHandlerFactory : RequestHandlerFactory<DeclareAttackerRequest>
{
    private readonly System.Random _random;
    private readonly IObjectPool _objectPool;

    /// <summary>
    /// The request whose OnSubmit is currently subscribed; it is set to null once that request has
    /// been submitted.
    /// </summary>
    private DeclareAttackerRequest _prvRequest;

    private readonly HashSet<uint> _previouslyDeclaredIds = new HashSet<uint>();

    public DeclareAttackerRequestRandomHandlerFactory(System.Random random,  IObjectPool objectPool)
    {
        _random = random ?? new System.Random();
        _objectPool = objectPool ?? new ObjectPool();
    }

    public override BaseUserRequestHandler GetHandlerForRequest(DeclareAttackerRequest request)
    {
        // A previous request that is still subscribed was never submitted, so it is unhooked and
        // the declared ids are dropped.
        if (_prvRequest != null)
        {
            _prvRequest.OnSubmit -= OnRequestHandled;
            _prvRequest = null;
            _previouslyDeclaredIds.Clear();
        }

        _prvRequest = request;
        request.OnSubmit += OnRequestHandled;
        return new DeclareAttackerRequestRandomHandler(request,_previouslyDeclaredIds,_random,_objectPool);
    }

    private void OnRequestHandled(ClientToGREMessage outMsg)
    {
        if(outMsg.Type == ClientMessageType.CancelActionReq || outMsg.Type == ClientMessageType.PerformAutoTapActionsResp)
        {
            // Cancelling or auto-tapping starts the tracking over.
            _previouslyDeclaredIds.Clear();
        }
        else if (outMsg.Type == ClientMessageType.DeclareAttackersResp && outMsg.DeclareAttackersResp != null)
        {
            foreach (var selectedAttacker in outMsg.DeclareAttackersResp.SelectedAttackers)
            {
                _previouslyDeclaredIds.Add(selectedAttacker.AttackerInstanceId);
            }
        }

        // Each request is tracked for one submission only; the next request is subscribed in
        // GetHandlerForRequest.
        _prvRequest.OnSubmit -= OnRequestHandled;
        _prvRequest = null;

    }

    public override void SetGameState(MtgGameState state) { }
}
