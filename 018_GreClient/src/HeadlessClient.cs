/*
 * Turns each incoming rules-engine message into one of three outcomes. A game state update is
 * folded into a builder created on the first such message. An illegal-request notice is passed on
 * through an event. Anything else becomes a request object whose submitted answer goes back over
 * the same connection. The constructor subscribes to the connection, so messages flow as soon as
 * the object exists. The strategy sees each new state before any GameStateApplied listener does.
 * For requests, the send hook is attached before the strategy is asked, so an answer given at once
 * inside HandleRequest still reaches the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;
using GreClient.Network;
using GreClient.Rules;

/// <summary>
/// Plays a match without a user interface. It reads each message the rules engine sends through
/// the connection: a game state is applied to the game it keeps and handed to the strategy; a
/// request becomes the matching request object, which the strategy answers, and what the request
/// submits is sent back. The host pumps the connection (ProcessMessages) as it would each frame.
/// </summary>
public class HeadlessClient
{
    /// <summary>
    /// Source of incoming messages and sink for answers; this class subscribes to its
    /// MessageReceived in the constructor and never unsubscribes.
    /// </summary>
    private readonly IGREConnection _connection;
    private readonly IHeadlessClientStrategy _strategy;
    private readonly IAbilityDataProvider _abilityProvider;
    /// <summary>
    /// Null until the first message carrying a game state; after that, every game state message is
    /// applied to this same builder.
    /// </summary>
    private MtgGameStateBuilder _gameState;

    /// <summary>
    /// Null before any game state has arrived.
    /// </summary>
    public MtgGameState GameState => _gameState?.State;

    /// <summary>
    /// The events found on each game state applied.
    /// </summary>
    public event Action<MtgGameState, IReadOnlyList<GameRulesEvent>> GameStateApplied;

    /// <summary>
    /// Raised with each new request object after its send hook is attached and before the strategy
    /// handles it.
    /// </summary>
    public event Action<BaseUserRequest> RequestReceived;

    /// <summary>
    /// Raised after each answer has been handed to the connection.
    /// </summary>
    public event Action<ClientToGREMessage> AnswerSent;

    /// <summary>
    /// Illegal-request messages go only to this event; the strategy is not told of them.
    /// </summary>
    public event Action<IllegalRequestMessage> IllegalRequest;

    public HeadlessClient(IGREConnection connection, IHeadlessClientStrategy strategy, IAbilityDataProvider abilityProvider)
    {
        _connection = connection;
        _strategy = strategy;
        _abilityProvider = abilityProvider;
        _connection.MessageReceived += OnMessageReceived;
    }

    private void OnMessageReceived(GREToClientMessage message)
    {
        if (message.GameStateMessage != null)
        {
            // The builder's seat is the first seat id of the first game state message, or 0 if
            // that list is empty; later messages never change it.
            _gameState ??= new MtgGameStateBuilder(message.SystemSeatIds.FirstOrDefault(), _abilityProvider);
            // Apply returns the rules events found while applying this state, and they are
            // forwarded to listeners together with the updated state.
            List<GameRulesEvent> events = _gameState.Apply(message.GameStateMessage);
            // The strategy is updated before listeners run, so a listener that inspects the
            // strategy sees the current state.
            _strategy.SetGameState(_gameState.State);
            GameStateApplied?.Invoke(_gameState.State, events);
            return;
        }
        // Because of the return above, a message carrying a game state is never also treated as an
        // illegal request or a request.
        if (message.IllegalRequestMessage != null)
        {
            IllegalRequest?.Invoke(message.IllegalRequestMessage);
            return;
        }
        BaseUserRequest request = CreateRequest(message);
        // Messages that ask nothing are dropped without any event.
        if (request == null)
        {
            return;
        }
        // Attached before the strategy runs, because a strategy that answers synchronously inside
        // HandleRequest relies on this hook to get the answer sent and announced.
        request.OnSubmit += answer =>
        {
            _connection.SendMessage(answer);
            AnswerSent?.Invoke(answer);
        };
        RequestReceived?.Invoke(request);
        _strategy.HandleRequest(request);
    }

    /// <summary>
    /// The request object for a request of the rules engine; null for a message that asks nothing.
    /// </summary>
    public static BaseUserRequest CreateRequest(GREToClientMessage message)
    {
        // Each request case maps to one request class; every other message case, including those
        // already handled above, returns null.
        switch (message.MessageCase)
        {
            case GREToClientMessage.MessageOneofCase.ChooseStartingPlayerReq:
                return new ChooseStartingPlayerRequest(message.ChooseStartingPlayerReq, message);
            case GREToClientMessage.MessageOneofCase.OptionalActionMessage:
                return new OptionalActionMessageRequest(message.OptionalActionMessage, message);
            case GREToClientMessage.MessageOneofCase.ActionsAvailableReq:
                return new ActionsAvailableRequest(message.ActionsAvailableReq, message);
            case GREToClientMessage.MessageOneofCase.OrderReq:
                return new OrderRequest(message.OrderReq, message);
            case GREToClientMessage.MessageOneofCase.GroupReq:
                return new GroupRequest(message.GroupReq, message);
            case GREToClientMessage.MessageOneofCase.SelectNReq:
                return new SelectNRequest(message.SelectNReq, message);
            case GREToClientMessage.MessageOneofCase.MulliganReq:
                return new MulliganRequest(message.MulliganReq, message);
            case GREToClientMessage.MessageOneofCase.DeclareAttackersReq:
                return new DeclareAttackerRequest(message.DeclareAttackersReq, message);
            case GREToClientMessage.MessageOneofCase.DeclareBlockersReq:
                return new DeclareBlockersRequest(message.DeclareBlockersReq, message);
            case GREToClientMessage.MessageOneofCase.AssignDamageReq:
                return new AssignDamageRequest(message.AssignDamageReq, message);
            case GREToClientMessage.MessageOneofCase.PayCostsReq:
                return new PayCostsRequest(message.PayCostsReq, message);
            case GREToClientMessage.MessageOneofCase.IntermissionReq:
                return new IntermissionRequest(message.IntermissionReq, message);
            case GREToClientMessage.MessageOneofCase.SelectReplacementReq:
                return new SelectReplacementRequest(message.SelectReplacementReq, message);
            case GREToClientMessage.MessageOneofCase.SelectNGroupReq:
                return new SelectNGroupRequest(message.SelectNGroupReq, message);
            case GREToClientMessage.MessageOneofCase.DistributionReq:
                return new DistributionRequest(message.DistributionReq, message);
            case GREToClientMessage.MessageOneofCase.NumericInputReq:
                return new NumericInputRequest(message.NumericInputReq, message);
            case GREToClientMessage.MessageOneofCase.SearchReq:
                return new SearchRequest(message.SearchReq, message);
            case GREToClientMessage.MessageOneofCase.CastingTimeOptionsReq:
                // Casting-time options are split by content: if every option is a mana-type
                // choice, the dedicated mana-type request is used, otherwise the general one. An
                // empty option list satisfies All, so it also yields the mana-type request.
                return message.CastingTimeOptionsReq.CastingTimeOptionReq.All(x => x.CastingTimeOptionType == CastingTimeOptionType.ManaType)
                    ? new CastingTimeOption_ManaTypeRequest(message.CastingTimeOptionsReq, message)
                    : new CastingTimeOptionRequest(message.CastingTimeOptionsReq, message);
            case GREToClientMessage.MessageOneofCase.SelectFromGroupsReq:
                return new SelectFromGroupsRequest(message.SelectFromGroupsReq, message);
            case GREToClientMessage.MessageOneofCase.SearchFromGroupsReq:
                return new SearchFromGroupsRequest(message.SearchFromGroupsReq, message);
            case GREToClientMessage.MessageOneofCase.GatherReq:
                return new GatherRequest(message.GatherReq, message);
            case GREToClientMessage.MessageOneofCase.SubmitDeckReq:
                return new SubmitDeckRequest(message.SubmitDeckReq, message);
            case GREToClientMessage.MessageOneofCase.SelectCountersReq:
                return new SelectCountersRequest(message.SelectCountersReq, message);
            default:
                return null;
        }
    }
}
