/*
 * Builds the handler for each incoming user request by matching its runtime type. Most handlers
 * are built fresh per request and get the shared Random. Some take only the request, and the
 * select-N handler also gets the card database. Declare-attacker requests go to one sub-factory
 * held for the factory's lifetime, so its tracking of declared attackers carries across requests.
 * Any request type not listed gets a NullRequestHandler with the logger.
 */
using System;
using Pooling;
using SelbeRel.Client.Logging;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;
using GreClient.Rules;

public class RandomStrategyRequestHandlerFactory : RequestHandlerFactory<BaseUserRequest>
{
    private readonly Random _random;
    private readonly ICardDatabaseAdapter _cardDatabase;

    private readonly ILogger _logger;

    private readonly DeclareAttackerRequestRandomHandlerFactory _declareAttackerFactory;

    public RandomStrategyRequestHandlerFactory(Random random, ICardDatabaseAdapter cardDatabase, ILogger logger = null)
    {
        _random = random;
        _cardDatabase = cardDatabase;
        // Without a logger, output goes to a ConsoleLogger, and only the fallback handler receives
        // it here.
        _logger = logger ?? new ConsoleLogger();
        // The sub-factory is given its own new ObjectPool, and it replaces a null random with a
        // fresh Random.
        _declareAttackerFactory = new DeclareAttackerRequestRandomHandlerFactory(random, new ObjectPool());
    }

    public override BaseUserRequestHandler GetHandlerForRequest(BaseUserRequest request)
    {
        // The first matching case wins, so a request type deriving from another listed type must
        // come before it to reach its own handler.
        switch (request)
        {
            case NumericInputRequest numericInputRequest:
                return new NumericInputRequestRandomHandler(numericInputRequest, _random);
            case ActionsAvailableRequest actionsAvailableRequest:
                return new ActionsAvailableRequestRandomHandler(actionsAvailableRequest, _random);
            case SelectNRequest selectNRequest:
                return new SelectNRequestRandomHandler(selectNRequest, _random, _cardDatabase);
            case SearchRequest searchRequest:
                return new SearchRequestRandomHandler(searchRequest, _random);
            case SelectNGroupRequest selectNGroupRequest:
                return new SelectNGroupRequestRandomHandler(selectNGroupRequest, _random);
            case ChooseStartingPlayerRequest chooseStartingPlayerRequest:
                return new ChooseStartingPlayerRequestRandomHandler(chooseStartingPlayerRequest, _random);
            case GroupRequest groupRequest:
                return new GroupRequestRandomHandler(groupRequest, _random);
            case OptionalActionMessageRequest optionalActionMessageRequest:
                return new OptionalActionRequestRandomHandler(optionalActionMessageRequest, _random);
            case CastingTimeOptionRequest castingTimeOptionRequest:
                return new CastingTimeOptionRandomHandler(castingTimeOptionRequest, _random);
            case CastingTimeOption_ManaTypeRequest castingTimeOption_ManaTypeRequest:
                return new CastingTimeOption_ManaTypeRequestRandomHandler(castingTimeOption_ManaTypeRequest, _random);
            case PayCostsRequest payCostsRequest:
                return new PayCostsRequestRandomHandler(payCostsRequest, _random);
            case DistributionRequest distributionRequest:
                return new DistributionRequestRandomHandler(distributionRequest, _random);
            case SearchFromGroupsRequest searchFromGroupsRequest:
                return new SearchFromGroupsRequestRandomHandler(searchFromGroupsRequest, _random);
            case SelectFromGroupsRequest selectFromGroupsRequest:
                return new SelectFromGroupsRequestRandomHandler(selectFromGroupsRequest, _random);
            case SelectCountersRequest selectCountersRequest:
                return new SelectCountersRequestRandomHandler(selectCountersRequest, _random);
            case MulliganRequest mulliganRequest:
                return new MulliganRequestHandler(mulliganRequest);
            case OrderRequest orderRequest:
                return new OrderRequestHandler(orderRequest);
            case GatherRequest gatherRequest:
                return new GatherRequestHandler(gatherRequest);
            case AssignDamageRequest assignDamageRequest:
                return new AssignDamageRequestHandler(assignDamageRequest);
            case SelectReplacementRequest selectReplacementRequest:
                return new SelectReplacementRequestHandler(selectReplacementRequest);
            case IntermissionRequest intermissionRequest:
                return new IntermissionRequestHandler(intermissionRequest);
            case SubmitDeckRequest submitDeckRequest:
                return new SubmitDeckRequestHandler(submitDeckRequest);
            case DeclareAttackerRequest declareAttackerRequest:
                // Delegated rather than built here, so the sub-factory can subscribe to the
                // request's submission and update its set of declared ids.
                return _declareAttackerFactory.GetHandlerForRequest(declareAttackerRequest);
            case DeclareBlockersRequest declareBlockersRequest:
                return new DeclareBlockersRequestRandomHandler(declareBlockersRequest, _random);
            default:
                // Unknown types still get a handler object, so every branch returns a non-null
                // handler.
                return new NullRequestHandler(request, _logger);
        }
    }

    /// <summary>
    /// Game state is ignored, and no handler built here is given it.
    /// </summary>
    public override void SetGameState(MtgGameState state) { }
}
