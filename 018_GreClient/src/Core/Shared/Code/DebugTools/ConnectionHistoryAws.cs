/*
 * Records the same kinds of debug history as the plain connection history, but front-door traffic
 * arrives as typed Cmd and Response objects instead of JSON text. Each outgoing Cmd gets a
 * sequential id, which is stored with its type name under its TransId in the two public
 * dictionaries. An incoming Response with the same TransId is looked up there, so its entry
 * carries the request's name and id. Most recorders hand their work to Task.Run and catch their
 * own failures into exception entries; the Cmd recorder has no such catch. Outgoing entries also
 * carry a MessageSize taken from their text length, while replies use a byte count passed in by
 * the caller.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using SelbeRel.Client.Logging;
using SelbeRel.Enums.Player;
using SelbeRel.MessageSerialization;
using SelbeRel.Models.Network;
using SelbeRel.Protocol;

namespace Core.Shared.Code.DebugTools
{
    /// <summary>
    /// Front-door variant that pairs replies with requests through TransId. The two dictionaries
    /// are filled on background tasks under one lock.
    /// </summary>
    public class
        ConnectionHistoryAws : IConnectionHistory
    {
        // <messageId, commandType>
        public Dictionary<Guid, int> FrontDoorMessageIDMapping =
            new Dictionary<Guid, int>();

        // <messageId, commandType>
        public Dictionary<Guid, String> FrontDoorMessageNameMapping =
            new Dictionary<Guid, string>();

        /// <summary>
        /// Written only by the constructor and by the RecordHistory setter; the constructor
        /// bypasses the setter's reset.
        /// </summary>
        private bool _recordHistory;

        /// <summary>
        /// The next id to hand to an outgoing Cmd. It is read and advanced only inside the lock, so
        /// ids 0, 1, 2 and so on are each handed out once.
        /// </summary>
        private int currentFrontDoorMessageID = 0;

        /// <summary>
        /// Guards both mapping dictionaries and the id counter. Tasks recording requests and
        /// replies touch them concurrently, and Dictionary is not thread-safe on its own.
        /// </summary>
        private readonly object _frontDoorMappingLock = new object();

        /// <summary>
        /// Used for outgoing protobuf messages, where null values, such as the payload of an
        /// unmatched message type, are left out.
        /// </summary>
        private static readonly JsonSerializerSettings _jsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Formatting = Formatting.Indented
        };

        public bool RecordHistory
        {
            get => _recordHistory;
            set
            {
                // Turning recording off drops every entry by swapping in a new queue; turning it
                // on keeps the existing one. The mapping dictionaries and the id counter are not
                // reset here.
                _recordHistory = value;
                if (!_recordHistory) History = new ConcurrentQueue<HistoryEntry>();
            }
        }

        public ConcurrentQueue<HistoryEntry> History { get; set; } = new ConcurrentQueue<HistoryEntry>();

        public ConnectionHistoryAws(bool recordHistory)
        {
            _recordHistory = recordHistory;
        }

        /// <summary>
        /// Synchronous. A non-error call sets Tags to null, replacing the empty list HistoryEntry
        /// starts with, so code reading these entries must handle null Tags.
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
                Tags = isError ? new List<HistoryEntry.MessageTag>() { HistoryEntry.MessageTag.Error } : null,
            });
        }

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        public void RecordIncomingFrontDoorMessageForHistory(Response msg,
            ENotificationType cmdType, int msgBytes)
        {
            // The two overloads differ only in the enum type of cmdType. It is turned into text
            // before the task starts, so the internal method only ever sees a string.
            Task.Run(() => RecordIncomingFrontDoorMessageForHistory_Internal(msg, cmdType.ToString(), msgBytes));
        }

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        public void RecordIncomingFrontDoorMessageForHistory(Response msg, CmdType cmdType, int msgBytes)
        {
            Task.Run(() => RecordIncomingFrontDoorMessageForHistory_Internal(msg, cmdType.ToString(), msgBytes));
        }

        /// <summary>
        /// Pairs a reply with its request by TransId, builds a text holding the type, the TransId
        /// and the payload dump, and enqueues an incoming entry.
        /// </summary>
        private void RecordIncomingFrontDoorMessageForHistory_Internal(Response msg, string cmdType,
            int msgBytes)
        {
            try
            {
                var payloadName = "Unset";
                var tags = new List<HistoryEntry.MessageTag>();

                var time = DateTime.Now;

                string seekCmdType;
                int msgId;
                // These lookups use the same lock the Cmd recorder takes when adding. If the
                // request's task has not added this TransId yet, or the request was never
                // recorded, the name falls back to cmdType and TryGetValue leaves msgId at 0.
                lock (_frontDoorMappingLock)
                {
                    if (!FrontDoorMessageNameMapping.TryGetValue(msg.TransId, out seekCmdType))
                        seekCmdType = cmdType;
                    FrontDoorMessageIDMapping.TryGetValue(msg.TransId, out msgId);
                }
                
                string payload;
                // Error replies are tagged Error and dump their Error object as indented JSON.
                // Other replies call Decompress and then take DumpPayload as the text.
                if (msg.IsError)
                {
                    tags.Add(HistoryEntry.MessageTag.Error);
                    payload = JsonConvert.SerializeObject(msg.Error, Formatting.Indented);
                }
                else
                {
                    msg.Decompress();
                    payload = msg.DumpPayload();
                }
                
                // The text is built by splicing. The anonymous object is serialised with an empty
                // Payload, and the Replace then strips every pair of empty quotes, leaving the
                // Payload key with no value. The Insert at Length - 3 lands just after that key,
                // ahead of the final line break and closing brace, so a dump P reads as the key's
                // value followed by the brace. Any other empty string, such as an empty cmdType,
                // would lose its quotes too. The text shows cmdType, while the entry's Name uses
                // the looked-up request type.
                payloadName = JsonConvert.SerializeObject(new
                {
                    Type = cmdType,
                    TransId = msg.TransId,
                    Payload = ""
                }, Formatting.Indented);
                payloadName = payloadName.Replace("\"\"", "");

                payloadName = payloadName.Insert(payloadName.Length-3, payload);

                // Protobuf replies count as Binary and everything else as Text. MessageSize is the
                // byte count the caller passed in, not the length of this text.
                var entry = new HistoryEntry
                {
                    Name = seekCmdType,
                    TimeReceived = time,
                    FullText = payloadName,
                    Direction = HistoryEntry.MessageDirection.Incoming,
                    MessageId = msgId,
                    Format = msg.Format == SelbeRel.Enums.System.SerializationFormat.Protobuf ? HistoryEntry.MessageFormat.Binary : HistoryEntry.MessageFormat.Text,
                    Tags = tags,
                    MessageSize = msgBytes,
                };
                History.Enqueue(entry);
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordIncomingFrontDoorMessageForHistory", e,
                    HistoryEntry.MessageTag.HistoryException);
            }
        }

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        public void RecordIncomingMatchDoorMessageForHistory(
            Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage svcToClientMsg)
        {
            // Same fire-and-forget pattern; the message object is read later on a pool thread.
            Task.Run(() => RecordIncomingMatchDoorMessageForHistory_Internal(svcToClientMsg));
        }

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        private void RecordIncomingMatchDoorMessageForHistory_Internal(
            Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage svcToClientMsg)
        {
            try
            {
                // Mirrors the plain match-door recorder. It writes one entry per bundled GRE
                // message, with count starting at 1 so at least one entry is written. GRE ids are
                // negated, so MsgId 5 is stored as -5, and a null message or one with no oneof
                // case is logged as corrupt. MessageSize is never set here, so these entries keep
                // 0.
                var i = 0;
                var count = 1;
                do
                {
                    var payloadName = "Unset";
                    var payload = "Unset";
                    var time = DateTime.Now;                    
                    var tags = new List<HistoryEntry.MessageTag>();
                    var msgId = 0;

                    if (svcToClientMsg != null &&
                        svcToClientMsg.MessageCase !=
                        Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage.MessageOneofCase.None)
                    {
                        if (svcToClientMsg.MessageCase ==
                            Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage.MessageOneofCase
                                .GreToClientEvent)
                        {
                            count = svcToClientMsg.GreToClientEvent.GreToClientMessages.Count;
                            payload = JObject.Parse(svcToClientMsg.GreToClientEvent.GreToClientMessages[i].ToString())
                                .ToString(Formatting.Indented);
                            msgId = -(int) svcToClientMsg.GreToClientEvent.GreToClientMessages[i].MsgId;
                            tags.Add(HistoryEntry.MessageTag.Gre);
                        }
                        else
                        {
                            payload = JObject.Parse(svcToClientMsg.ToString())
                                .ToString(Formatting.Indented);
                            msgId = svcToClientMsg.RequestId;
                        }

                        // For error messages the branch above has already stored the full message
                        // as payload; only the name and the Error tag are set here.
                        if (svcToClientMsg.MessageCase ==
                            Alvivik.Ixrera.Gre.External.Messaging.MatchServiceToClientMessage.MessageOneofCase.Error)
                        {
                            payloadName = "Error: " + svcToClientMsg.Error.ErrorCode;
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

                    var entry = new HistoryEntry
                    {
                        Name = payloadName,
                        TimeReceived = time,
                        FullText = payload,
                        Direction = HistoryEntry.MessageDirection.Incoming,
                        MessageId = msgId,
                        Format = HistoryEntry.MessageFormat.Binary,
                        Tags = tags,
                    };

                    // Entries for earlier GRE messages stay queued if a later message fails to
                    // parse.
                    History.Enqueue(entry);
                    i++;
                }
                while (i < count);
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordIncomingMatchDoorMessageForHistory", e,
                    HistoryEntry.MessageTag.HistoryException);
            }
        }

        /// <summary>
        /// Synchronous. A null obj throws inside the try and is logged as an exception entry
        /// instead. MessageSize stays 0.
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
                    MessageId = 0
                };

                History.Enqueue(entry);
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordStateMessageForHistory", e,
                    HistoryEntry.MessageTag.HistoryException);
            }
        }

        /// <summary>
        /// Every catch in this class calls this method. The given tag is added to HistoryEntry's
        /// own initial list, and any failure here is swallowed so it cannot escape from another
        /// catch.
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
                    MessageId = 0
                };
                entry.Tags.Add(tag);

                History.Enqueue(entry);
            }
            catch
            {
            } // We don't want to have exceptions on our exceptions :)
        }

        // NOTE: This is done on 100% outside the Main/Business Layer thread
        public void RecordOutgoingMessageForHistory(Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessage msg)
        {
            Task.Run(() => RecordOutgoingMessageForHistory_Internal(msg));
        }

        // NOTE: This is done on 100% outside the Main/Business Layer 
        private void RecordOutgoingMessageForHistory_Internal(
            Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessage msg)
        {
            try
            {
                object payload = null;
                var json = "";
                // GRE message types store the negated RequestId, so 12 becomes -12; every other
                // type keeps the id as it is.
                var messageId = msg.RequestId;
                var isGREMessage = false;
                var tags = new List<HistoryEntry.MessageTag>();

                // Decodes the inner Payload bytes by type. Unmatched types leave payload null, and
                // _jsonSettings then omits the Payload property.
                switch (msg.ClientToMatchServiceMessageType)
                {
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType
                        .AuthenticateRequest:
                        payload = Alvivik.Ixrera.Gre.External.Messaging.AuthenticateRequest.Parser.ParseFrom(msg.Payload);
                        break;
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType
                        .ClientToGremessage:
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType
                        .ClientToGreuimessage:
                        payload = Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage.Parser.ParseFrom(msg.Payload);
                        messageId = -1 * msg.RequestId;
                        isGREMessage = true;
                        break;
                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType
                        .ClientToMatchDoorConnectRequest:
                        var request =
                            Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchDoorConnectRequest.Parser.ParseFrom(
                                msg.Payload);
                        // Connect requests embed a GRE message as bytes. It is parsed in turn and
                        // shown with MatchId and McFabricUri.
                        var greMessage =
                            Alvivik.Ixrera.Gre.External.Messaging.ClientToGREMessage.Parser.ParseFrom(
                                request.ClientToGreMessageBytes);
                        payload = new {request.MatchId, request.McFabricUri, greMessage};
                        break;

                    case Alvivik.Ixrera.Gre.External.Messaging.ClientToMatchServiceMessageType
                        .CreateMatchGameRoomRequest:
                        payload = Alvivik.Ixrera.Gre.External.Messaging.CreateMatchGameRoomRequest.Parser.ParseFrom(
                            msg.Payload);
                        break;
                }

                json = JsonConvert.SerializeObject(new
                {
                    msg.RequestId,
                    msg.ClientToMatchServiceMessageType,
                    msg.Timestamp,
                    msg.TransactionId,
                    Payload = payload
                }, _jsonSettings);

                if (isGREMessage) tags.Add(HistoryEntry.MessageTag.Gre);

                // The helper sets MessageSize to the length of this JSON text in characters, not
                // to the size of the bytes sent.
                RecordHistoryHelper(json, msg.ClientToMatchServiceMessageType.ToString(), messageId,
                    HistoryEntry.MessageFormat.Binary, tags);
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordOutgoingMessageForHistory", e,
                    HistoryEntry.MessageTag.HistoryException);
            }
        }

        // NOTE: This is done on 100% on a separate Task.. no blocking of normal business logic
        public void RecordOutgoingMessageForHistory(Cmd cmd)
        {
            // The mapping for this TransId exists only once the task reaches the lock. A reply to
            // this command that is recorded before then cannot find its request's name or id.
            Task.Run(() => RecordOutgoingMessageForHistory_Internal(cmd));
        }

        // NOTE: This is done on 100% outside the Main/Business Layer 
        private void RecordOutgoingMessageForHistory_Internal(Cmd cmd)
        {
            // Uses the same splice as for incoming replies: the empty-quoted Payload value is
            // stripped and the command's payload dump is inserted after its key, so request and
            // reply texts share one shape.
            var type = cmd.Type.ToString();
            var json = JsonConvert.SerializeObject(new
            {
                Type = type,
                TransId = cmd.TransId,
                Payload = ""
            }, Formatting.Indented);

            json = json.Replace("\"\"", "");
            
            
            // go get the full value for how to dump out the message
            json = json.Insert(json.Length - 3, cmd.DumpPayload());

            // Dictionary.Add throws if a TransId is recorded twice. Nothing catches that here, so
            // the exception faults the task that is never awaited and no entry is written.
            int frontDoorId;
            lock (_frontDoorMappingLock)
            {
                FrontDoorMessageNameMapping.Add(cmd.TransId, type);
                FrontDoorMessageIDMapping.Add(cmd.TransId, currentFrontDoorMessageID);
                // The id is copied to a local while the lock is held, so the entry keeps this
                // command's id even if another task advances the counter right after. The first
                // command recorded gets 0 and the next gets 1.
                frontDoorId = currentFrontDoorMessageID;
                currentFrontDoorMessageID++;
            }

            // Outgoing Cmd entries have no tags beyond HistoryEntry's empty list, and their
            // MessageSize is the character length of the text.
            var entry = new HistoryEntry
            {
                Name = type,
                TimeReceived = DateTime.Now,
                FullText = json,
                Direction = HistoryEntry.MessageDirection.Outgoing,
                Format = HistoryEntry.MessageFormat.Text,
                MessageId = frontDoorId,
                MessageSize = json.Length,
            };
            History.Enqueue(entry);
        }

        // NOTE: This is done synchronously since it is called IXRERA code.. so they already didn't care about not blocking
        public void RecordOutgoingMessageForHistory(JObject msg)
        {
            // Ping requests are never recorded. This check runs before the try, so a message
            // without a method throws to the caller here instead of becoming an exception entry.
            if (msg["method"].ToString() == "FrontDoor.Ping") return;
            try
            {
                // A numeric id is needed as well; a missing id, or one that cannot be converted to
                // int, throws and is logged as an exception entry.
                RecordHistoryHelper(msg, msg["method"].ToString(), (int) msg["id"],
                    HistoryEntry.MessageFormat.Text, new List<HistoryEntry.MessageTag>());
            }
            catch (Exception e)
            {
                RecordExceptionMessageForHistory("RecordOutgoingMessageForHistory", e,
                    HistoryEntry.MessageTag.HistoryException);
            }
        }

        private HistoryEntry RecordHistoryHelper(object msg, string messageName, int requestId,
            HistoryEntry.MessageFormat messageFormat, List<HistoryEntry.MessageTag> tags)
        {
            // The text is computed once and reused, so FullText and MessageSize always agree. For
            // a JObject that text is its indented JSON.
            var fulltext = msg.ToString();
            var entry = new HistoryEntry
            {
                Name = messageName,
                TimeReceived = DateTime.Now,
                FullText = fulltext,
                Direction = HistoryEntry.MessageDirection.Outgoing,
                Format = messageFormat,
                MessageId = requestId,
                Tags = tags,
                MessageSize = fulltext.Length
            };
            History.Enqueue(entry);

            return entry;
        }
    }
}
