using SelbeRel.Client.Logging;
using SelbeRel.Models.Network;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using AWS;
using Newtonsoft.Json.Linq;
using System.Text;

/// <summary>
/// This class prevents a client from spamming the server. It times and counts outgoing messages. If too many messages
/// are sent within the check interval, it queues up additional messages, which are sent as older sends time out of
/// the interval.
/// </summary>
public class MessageRateLimiter
{
    private readonly MessageRateLimiter.Config _config;
    /// <summary>
    /// Messages held while the limit is reached, sent oldest first by ProcessQueue.
    /// </summary>
    private LinkedList<IFDPromiseWriter> _queuedMessages = new LinkedList<IFDPromiseWriter>();
    /// <summary>
    /// Holds one TickCount per counted send, oldest at the head, so trimming from the front drops
    /// expired sends.
    /// </summary>
    private Queue<int> _intervalMessageCount = new Queue<int>();// timestamps of sent messages during the current interval
    private ConcurrentDictionary<CmdType, int> _intervalDebounceMessagesSeen = new ConcurrentDictionary<CmdType, int>(); // the time that each type of debounced message was sent during the current interval
    /// <summary>
    /// Keys are gathered here and removed after the loop, then the list is cleared for reuse next
    /// call.
    /// </summary>
    private List<CmdType> _debounceToClear = new List<CmdType>(); // utility member for cleaning out the above, to avoid reallocating the list over and over


    public enum MessagePriority
    {
        Standard,       // send immediately if not currently queueing, otherwise queue
        Ignorable,      // send if not currently queueing, discard if queueing
        BypassQueue,    // send immediately regardless of whether we are in queueing mode
        Debounce,       // send immediately if not currently queueing and we have yet to send a message of this type
    }
    public delegate MessagePriority GetMessagePriorityFunc(IFDPromiseWriter message);
    public delegate void SendFunc(IFDPromiseWriter message);
    
    public class Config
    {
        public int MessageCountLimit;
        public double CheckIntervalSec;
        public SendFunc SendFunc;
        public GetMessagePriorityFunc GetMessagePriorityFunc;
        public ILogger Logger;

        public Config(int messageCountLimit, double checkIntervalSec, SendFunc sendFunc, GetMessagePriorityFunc getMessagePriorityFunc, ILogger logger)
        {
            MessageCountLimit = messageCountLimit;
            CheckIntervalSec = checkIntervalSec;
            SendFunc = sendFunc;
            GetMessagePriorityFunc = getMessagePriorityFunc;
            Logger = logger;
        }

        public static MessagePriority DefaultGetMessagePriorityFunc(IFDPromiseWriter message)
        {
            return MessagePriority.Standard;
        }
    }
    
    public MessageRateLimiter(Config cfg)
    {
        _config = cfg;
        if(null == _config.Logger)
        {
            _config.Logger = new ConsoleLogger();
        }
    }

    /// <summary>
    /// Determines if currently queueing (meaning net new messages will just get queued up)
    /// </summary>
    public bool IsQueuing
    {
        get
        {
            // A count can exceed the limit because SendWithLimitCheck counts every non-bypass
            // call, including queued and debounced ones.
            return _intervalMessageCount.Count >= _config.MessageCountLimit;
        }
    }

    /// <summary>
    /// Gets the currently queued message count
    /// </summary>
    public int QueueSize
    {
        get
        {
            return _queuedMessages.Count;
        }
    }

    /// <summary>
    /// Only queued messages can be withdrawn; anything already sent is unaffected.
    /// </summary>
    public bool Remove(IFDPromiseWriter msg)
    {
        return _queuedMessages.Remove(msg);
    }

    public string Debug_QueueToString()
    {
        var bob = new StringBuilder();
        bob.AppendLine("count = " + _queuedMessages.Count);
        // Caps the dump at 100 entries, e.g. 250 queued prints 100 and reports 150 not shown.
        var outputLimit = 100;

        if (_queuedMessages.Count > 0)
        {
            var msgCount = 0;

            foreach (var msg in _queuedMessages)
            {
                bob.AppendLine(msg.ToString());
                ++msgCount;
                if (msgCount >= outputLimit)
                {
                    bob.AppendLine("<<<< not showing " + (_queuedMessages.Count - outputLimit) + " messages >>>>");
                    break;
                }
            }
        }
        else
        {
            bob.Append("<empty>");
        }
        return bob.ToString();
    }

    public Config Debug_Config
    {
        get
        {
            return _config;
        }
    }

    /// <summary>
    /// This does two things.
    /// First, it checks the current interval for sent messages and times out old ones, thus opening
    /// up new message sends.
    /// Second, it sends queued messages, up to the message count limit. Message sends don't cause a 
    /// timeout, but can make the counter go over the limit.
    /// </summary>
    public void ProcessQueue()
    {
        var now         = Environment.TickCount;
        // With CheckIntervalSec 2.5 the window is 2500 ms. TickCount wraps after about 24.8 days,
        // and near the wrap the comparisons below misorder times.
        var cutoffTime  = now - (int)(_config.CheckIntervalSec * 1000);
        int outTime;
        
        // clear out messages that were sent too long ago
        while (_intervalMessageCount.TryPeek(out outTime) && outTime < cutoffTime)
        {
            _intervalMessageCount.Dequeue();
        }

        // clear out timed out debounced message time stamps
        foreach(var debouncedMessageCmd in _intervalDebounceMessagesSeen)// ConcurrentDictionary can't RemoveWhere, so we do the old school loop with a clear list just to be safe
        {
            if(debouncedMessageCmd.Value < cutoffTime)
            {
                _debounceToClear.Add(debouncedMessageCmd.Key);
            }
        }
        foreach (var cmd in _debounceToClear)
        {
            int junk;
            _intervalDebounceMessagesSeen.TryRemove(cmd, out junk);
        }
        _debounceToClear.Clear();

        int skippedMessages = 0, sentMessages = 0;
        int messages = _queuedMessages.Count;

        if (messages > 0)
        {
            _config.Logger.Info("Sending queued messages.", new JObject(
                new JProperty("queuedMessageCount", messages)
            ));
        }

        // Stops once the window is full again, leaving the rest for a later call.
        while (_intervalMessageCount.Count < _config.MessageCountLimit && _queuedMessages.Count > 0)
        {
            var msg = _queuedMessages.First.Value;
            _queuedMessages.RemoveFirst();

            var messagePriority = _config.GetMessagePriorityFunc(msg);
            // An Ignorable message is dropped only while sent plus still-queued exceeds the limit.
            // For example, with limit 5, 2 sent and 4 left, it is skipped.
            var count = _queuedMessages.Count + sentMessages;
            if (MessagePriority.Ignorable == messagePriority
                && count > _config.MessageCountLimit)
            {
                ++skippedMessages;
                continue;
            }

            ++sentMessages;
            // All sends in one pass share the same timestamp, so they expire together.
            _intervalMessageCount.Enqueue(now);
            _config.SendFunc(msg);
        }

        if (messages > 0)
        {
            _config.Logger.Info("Queued messages sent.", new JObject(
                new JProperty("sent", sentMessages),
                new JProperty("skipped", skippedMessages),
                new JProperty("pending", _queuedMessages.Count)
            ));
        }
    }

    public bool SendWithLimitCheck(IFDPromiseWriter message)
    {
        // Priority is looked up once per call; bypass messages are never counted or queued.
        var messagePriority = _config.GetMessagePriorityFunc(message);
        if(MessagePriority.BypassQueue == messagePriority)
        {
            _config.SendFunc(message);
            return true;
        }

        // Queuing state is read before this send is counted, so the message that reaches the limit
        // is still sent directly.
        var isQueuing = IsQueuing;
        var now = Environment.TickCount;
        // Counted even if debounced or queued below, so rejected spam still fills the window.
        _intervalMessageCount.Enqueue(now);
        // TryAdd fails when this command type already has a timestamp in the window; the message
        // is then dropped and false returned.
        if(MessagePriority.Debounce == messagePriority && false == _intervalDebounceMessagesSeen.TryAdd(message.CmdType, now))
        {
            _config.Logger.Info("Debouncing spammed outgoing message.", null);
            return false;
        }

        // Ignorable messages are queued here too; they are only discarded later in ProcessQueue.
        if (isQueuing)
        {
            _queuedMessages.AddLast(message);

            if (1 == _queuedMessages.Count)
            {
                _config.Logger.Info("Beginning to queue outgoing messages.", null);
            }

            return true;
        }

        _config.SendFunc(message);
        return true;
    }
}
