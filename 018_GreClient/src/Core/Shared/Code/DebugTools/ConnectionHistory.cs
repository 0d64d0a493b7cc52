/*
 * Keeps an in-memory, thread-safe queue of debug entries that describe network traffic: incoming
 * front-door JSON text, incoming match-service protobuf messages, outgoing match-service messages
 * and outgoing JSON requests, plus free-form state and exception entries. The public recorders for
 * front-door, match-door and outgoing protobuf traffic only hand work to Task.Run. The matching
 * _Internal methods then parse the message, build a HistoryEntry and enqueue it. Each of those
 * wraps its work in a try and turns any failure into an exception entry through
 * RecordExceptionMessageForHistory, so nothing escapes the unobserved task. Entries land in the
 * order the tasks finish, which can differ from the order the messages were seen.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using SelbeRel.Client.Logging;
using System.Text.RegularExpressions;
using SelbeRel.Enums.Player;
using SelbeRel.Models.Network;

namespace Core.Shared.Code.DebugTools
{
    /// <summary>
    /// History is the only state the recorders share, and every recorder writes to it only through
    /// ConcurrentQueue.Enqueue, so recorders running on different threads need no lock.
    /// </summary>
    public class ConnectionHistory : IConnectionHistory
    {
        /// <summary>
        /// The constructor assigns this field directly, bypassing the setter, so constructing with
        /// false does not reset History.
        /// </summary>
        private bool _recordHistory = true;

        public bool RecordHistory
        {
            get
            {
                return _recordHistory;
            }
            set
            {
                _recordHistory = value;
                // Switching recording off swaps in a new empty queue and so discards everything
                // recorded so far; switching it on keeps the current queue. Code that still holds
                // the old queue reference keeps seeing the old entries.
                if (!_recordHistory)
                {
                    History = new ConcurrentQueue<HistoryEntry>();
                }
            }
        }

        /// <summary>
        /// Recorders read this property at the moment they enqueue, so a queue set from outside
        /// only receives entries enqueued after the swap, including ones from tasks already
        /// running.
        /// </summary>
        public ConcurrentQueue<HistoryEntry> History { get; set; } = new ConcurrentQueue<HistoryEntry>();

        public ConnectionHistory(bool recordHistory = true)
        {
            _recordHistory = recordHistory;
        }

        /// <summary>
        /// Runs synchronously on the caller's thread, unlike the front-door and match-door
        /// recorders. MessageId is 0 and Format keeps its default, Text. isError adds the Error
        /// tag; otherwise Tags is an empty list.
        /// </summary>
        public void RecordIncomingMessageForHistory(string title, string body, bool isError = false)
        {
            History.Enqueue(new HistoryEntry
            {
                Name = title,
                TimeReceived = DateTime.Now,
                FullText = body,
                Direction = HistoryEntry.MessageDirection.Incoming,
                MessageId = 0,
                Tags = isError ? new List<HistoryEntry.MessageTag>() { HistoryEntry.MessageTag.Error } : new List<HistoryEntry.MessageTag>(),
            });
        }

        /// <summary>
        /// Used when serialising outgoing protobuf messages: properties whose value is null are
        /// left out, which drops Payload entirely when the message type matched no switch case.
        /// </summary>
        private static readonly JsonSerializerSettings _jsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Formatting = Formatting.Indented
        };

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        public void RecordIncomingFrontDoorMessageForHistory(string msg, ENotificationType cmdType = ENotificationType.Invalid)
        {
            // Returns at once. The task is never awaited, so the entry appears in History some
            // time later, and failures only show up as an exception entry written by the internal
            // method.
            Task.Run(() => RecordIncomingFrontDoorMessageForHistory_Internal(msg, cmdType));
        }

        private void RecordIncomingFrontDoorMessageForHistory_Internal(string msg, ENotificationType cmdType = ENotificationType.Invalid)
        {
            try
            {
                var payloadName = "Unset";
                var payload = "Unset";
                var tags = new List<HistoryEntry.MessageTag>();
                int msgId = 0;

                // The time is taken when the pool task runs, not when the message reached the
                // caller.
                var time = DateTime.Now;
                
                // Remove timestamps so we can match Text replies
                var msgWithoutTimestamp = Regex.Replace(msg, @"[+-]\d\d:\d\d", "");

                // The regex above removes every sign-plus-hh:mm sequence anywhere in the text, so
                // "12:30:00+02:00" becomes "12:30:00". The stripped text is what gets compared,
                // parsed and stored. A body that is exactly the literal null is stored as an Error
                // entry instead of being parsed.
                if (msgWithoutTimestamp == "null")
                {
                    payloadName = @"""null"" text message";
                    payload = "Seriously. It's just null";
                    tags.Add(HistoryEntry.MessageTag.Error);
                }
                else
                {
                    // JObject.Parse throws on anything that is not a JSON object, such as an array
                    // or malformed text. The catch then writes a HistoryException entry in place
                    // of a message entry.
                    var parsed = JObject.Parse(msgWithoutTimestamp);
                    parsed.TryGetValue("id", out var parsedId);
                    // A missing id leaves msgId at 0. The explicit int conversion throws if id
                    // cannot be converted, which also ends in the catch.
                    if (parsedId != null)
                    {
                        msgId = (int)parsedId;
                    }

                    // Check for error
                    JToken parsedError = null;
                    parsed.TryGetValue("error", out parsedError);
                    // An error key counts only when its text is non-empty. An error whose text is
                    // empty falls through to the result branch.
                    if (parsedError != null && !string.IsNullOrEmpty(parsedError.ToString()))
                    {
                        // Error replies get a generic name, and the whole reply is kept as
                        // indented FullText, not just the error part.
                        payloadName = "Text Error";
                        payload = parsed.ToString(Formatting.Indented);
                        msgId = msgId;
                        tags.Add(HistoryEntry.MessageTag.Error);
                    }
                    else
                    {
                        // Non-error replies must carry result.method. If result is missing,
                        // indexing it throws; if method is missing, ToString on the null token
                        // throws. Either way the reply is only logged as a HistoryException entry.
                        // The entry is named after the method value.
                        var response = parsed["result"];
                        var res = response["payload"];

                        payloadName = response["method"].ToString();
                        payload = parsed.ToString(Formatting.Indented);
                        msgId = msgId;
                    }
                }

                // Every front-door entry built here is Incoming with Format Text, whichever branch
                // set its name and text.
                var entry = new HistoryEntry
                {
                    Name = payloadName,
                    TimeReceived = time,
                    FullText = payload,
                    Direction = HistoryEntry.MessageDirection.Incoming,
                    MessageId = msgId,
                    Format = HistoryEntry.MessageFormat.Text,
                    Tags = tags
                };

                History.Enqueue(entry);
            }
            catch (Exception e)
            {
                // The HistoryException tag marks failures inside the recorder itself, as opposed
                // to Error, which marks error traffic.
                RecordExceptionMessageForHistory("RecordIncomingFrontDoorMessageForHistory", e, HistoryEntry.MessageTag.HistoryException);
            }
        }

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        public void RecordIncomingMatchDoorMessageForHistory(Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage svcToClientMsg)
        {
            // The lambda captures the message object and reads it later on a pool thread, so
            // changes made to it after this call can show up in the recorded text.
            Task.Run(() => RecordIncomingMatchDoorMessageForHistory_Internal(svcToClientMsg));
        }

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        public void RecordIncomingMatchDoorMessageForHistory_Internal(Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage svcToClientMsg)
        {
            try
            {
                // i indexes the bundled GRE messages and count starts at 1, so the do-while always
                // writes at least one entry. Only a GreToClientEvent raises count to the number of
                // bundled messages, giving one entry each: an event holding 3 GRE messages yields
                // 3 entries for i = 0, 1, 2. An event with no GRE messages sets count to 0 and
                // then throws on index 0, which the catch records.
                var i = 0;
                var count = 1;
                do
                {
                    var payloadName = "Unset";
                    var payload = "Unset";
                    int msgId = 0;
                    var tags = new List<HistoryEntry.MessageTag>();

                    var time = DateTime.Now;
                    // A null message, or one with no oneof case set, is logged as a corrupt entry
                    // rather than throwing.
                    if (svcToClientMsg != null && svcToClientMsg.MessageCase != Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage.MessageOneofCase.None)
                    {
                        if (svcToClientMsg.MessageCase == Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage.MessageOneofCase.GreToClientEvent)
                        {
                            count = svcToClientMsg.GreToClientEvent.GreToClientMessages.Count;
                            payload = JObject.Parse(svcToClientMsg.GreToClientEvent.GreToClientMessages[i].ToString()).ToString(Formatting.Indented);
                            // GRE message ids are stored negated, so MsgId 42 becomes -42. This is
                            // the same sign convention the outgoing recorder uses for GRE
                            // requests, and it keeps GRE entries apart from positive request ids.
                            msgId = -(int)svcToClientMsg.GreToClientEvent.GreToClientMessages[i].MsgId;
                            tags.Add(HistoryEntry.MessageTag.Gre);
                        }
                        else
                        {
                            // Any other case is dumped whole: Google.Protobuf's ToString gives
                            // JSON, which is parsed again only so it can be indented. The
                            // wrapper's RequestId becomes the MessageId.
                            payload = JObject.Parse(svcToClientMsg.ToString()).ToString(Formatting.Indented);
                            msgId = svcToClientMsg.RequestId;
                        }

                        // Error is not GreToClientEvent, so payload already holds the full message
                        // by this point. Only the name changes, to "Error: " plus the error code's
                        // enum text, and the Error tag is added.
                        if (svcToClientMsg.MessageCase == Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage.MessageOneofCase.Error)
                        {
                            payloadName = "Error: "+svcToClientMsg.Error.ErrorCode.ToString();
                            tags.Add(HistoryEntry.MessageTag.Error);
                        }
                        else
                        {
                            payloadName = svcToClientMsg.MessageCase.ToString();
                        }
                    }
                    else
                    {
                        payloadName = "Corrupt Protobuf Message";
                        payload = "Couldn't even parse this thing";
                        tags.Add(HistoryEntry.MessageTag.Error);
                    }

                    // Every match-door entry is marked Binary, including the corrupt-message
                    // placeholder.
                    var entry = new HistoryEntry
                    {
                        Name = payloadName,
                        TimeReceived = time,
                        FullText = payload,
                        Direction = HistoryEntry.MessageDirection.Incoming,
                        MessageId = msgId,
                        Format = HistoryEntry.MessageFormat.Binary,
                        Tags = tags
                    };

                    // Each GRE message is enqueued before the next one is parsed. If a later one
                    // fails, the earlier entries stay in the queue and an exception entry follows
                    // them.
                    History.Enqueue(entry);
                    i++;
                }
                while (i < count);
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordIncomingMatchDoorMessageForHistory", e, HistoryEntry.MessageTag.HistoryException);
            }
        }

        /// <summary>
        /// Synchronous. FullText comes from obj.ToString(), so the object's own ToString decides
        /// the text. A null obj throws inside the try and becomes an exception entry. Tags stays
        /// the empty list that HistoryEntry starts with.
        /// </summary>
        public void RecordStateMessageForHistory(string title, object obj)
        {
            try
            {
                var entry = new HistoryEntry
                {
                    Name = title,
                    TimeReceived = DateTime.Now,
                    FullText = obj.ToString(),
                    Direction = HistoryEntry.MessageDirection.State,
                    Format = HistoryEntry.MessageFormat.Text,
                    MessageId = 0,
                };

                History.Enqueue(entry);
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordStateMessageForHistory", e, HistoryEntry.MessageTag.HistoryException);
            }
        }

        /// <summary>
        /// Every catch in this class calls this method. The tag is added to the list that
        /// HistoryEntry initialises, and FullText is e.ToString(), which includes the stack trace.
        /// Any failure here is swallowed, so it cannot throw back out of another method's catch.
        /// </summary>
        public void RecordExceptionMessageForHistory(string func, Exception e, HistoryEntry.MessageTag tag)
        {
            try
            {
                var entry = new HistoryEntry
                {
                    Name = "Exception: " + func,
                    TimeReceived = DateTime.Now,
                    FullText = e.ToString(),
                    Direction = HistoryEntry.MessageDirection.State,
                    Format = HistoryEntry.MessageFormat.Text,
                    MessageId = 0,
                };
                entry.Tags.Add(tag);

                History.Enqueue(entry);
            }
            catch { } // We don't want to have exceptions on our exceptions :)
        }

        // NOTE: This is done on 100% outside the Main/Business Layer thread
        public void RecordOutgoingMessageForHistory(Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessage msg)
        {
            // Same fire-and-forget pattern as the incoming recorders; the message is read later on
            // a pool thread.
            Task.Run(() => RecordOutgoingMessageForHistory_Internal(msg));
        }

        // NOTE: This is done on 100% outside the Main/Business Layer 
        public void RecordOutgoingMessageForHistory_Internal(Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessage msg)
        {
            try
            {
                object payload = null;
                var json = "";
                // Starts as the wrapper's RequestId. Only GRE message types replace it with its
                // negation, so RequestId 12 becomes -12, the same negative sign used for incoming
                // GRE entries.
                var messageId = msg.RequestId;
                var isGREMessage = false;
                var tags = new List<HistoryEntry.MessageTag>();

                // Decodes the raw Payload bytes by message type so the JSON shows the inner
                // message. A type with no case leaves payload null, and _jsonSettings then omits
                // Payload from the output.
                switch (msg.ClientToMatchServiceMessageType)
                {
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.AuthenticateRequest:
                        payload = Alvivik.Ixrera.Gre.External.Messaging.AuthenticateRequest.Parser.ParseFrom(msg.Payload);
                        break;
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.ClientToGremessage:
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.ClientToGreuimessage:
                        payload = Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage.Parser.ParseFrom(msg.Payload);
                        messageId = -1 * msg.RequestId;
                        isGREMessage = true;
                        break;
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.ClientToMatchDoorConnectRequest:
                        var request = Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchDoorConnectRequest.Parser.ParseFrom(msg.Payload);
                        var greMessage = Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage.Parser.ParseFrom(request.ClientToGreMessageBytes);
                        // Connect requests carry a second embedded message in
                        // ClientToGreMessageBytes. It is parsed as well and shown beside MatchId
                        // and McFabricUri in an anonymous object.
                        payload = new { request.MatchId, request.McFabricUri, greMessage };
                        break;

                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType.CreateMatchGameRoomRequest:
                        payload = Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomRequest.Parser.ParseFrom(msg.Payload);
                        break;
                }
                // Only these wrapper fields and the decoded payload are serialised; the raw
                // Payload bytes are not.
                json = JsonConvert.SerializeObject(new
                {
                    msg.RequestId,
                    msg.ClientToMatchServiceMessageType,
                    msg.Timestamp, 
                    msg.TransactionId,
                    Payload = payload,
                }, _jsonSettings);

                if (isGREMessage)
                {
                    tags.Add(HistoryEntry.MessageTag.Gre);
                }

                // MessageId and tags were chosen per type above. Format is Binary for every
                // protobuf outgoing entry.
                RecordHistoryHelper(json, msg.ClientToMatchServiceMessageType.ToString(), messageId, HistoryEntry.MessageFormat.Binary, tags);
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordOutgoingMessageForHistory", e, HistoryEntry.MessageTag.HistoryException);
            }
        }

        // NOTE: This is done synchronously since it is called IXRERA code.. so they already didn't care about not blocking
        public void RecordOutgoingMessageForHistory(JObject msg)
        {
            try
            {
                // Synchronous on the caller's thread. The request must have both method and id: if
                // either is missing, the indexer yields null and the call on it throws, which ends
                // in an exception entry. FullText is the JObject's indented JSON.
                RecordHistoryHelper(msg, msg["method"].ToString(), (int)msg["id"], HistoryEntry.MessageFormat.Text, new List<HistoryEntry.MessageTag>());
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordOutgoingMessageForHistory", e, HistoryEntry.MessageTag.HistoryException);
            }
        }

        /// <summary>
        /// Shared builder for outgoing entries. It stamps the current time, marks Direction
        /// Outgoing and enqueues the entry before returning it.
        /// </summary>
        private HistoryEntry RecordHistoryHelper(object msg, string messageName, int requestId, HistoryEntry.MessageFormat messageFormat, List<HistoryEntry.MessageTag> tags)
        {
            var entry = new HistoryEntry
            {
                Name = messageName,
                TimeReceived = DateTime.Now,
                FullText = msg.ToString(),
                Direction = HistoryEntry.MessageDirection.Outgoing,
                Format = messageFormat,
                MessageId = requestId,
                Tags = tags,
            };
            History.Enqueue(entry);

            return entry;
        }

    }
}
