using Google.Protobuf;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging
{
    public sealed class ServerToGREMessage : IMessage<ServerToGREMessage>, IMessage, IEquatable<ServerToGREMessage>, IDeepCloneable<ServerToGREMessage>, IBufferMessage
    {
        private UnknownFieldSet _unknownFields;
        public const int CreateRequestFieldNumber = 1;
        public const int ConfigRequestFieldNumber = 2;
        public const int StartMatchRequestFieldNumber = 3;
        public const int ResumeMatchRequestFieldNumber = 4;
        public const int CheckpointRequestFieldNumber = 5;
        public const int ForceResultRequestFieldNumber = 6;
        public const int DestroyRequestFieldNumber = 7;
        public const int TimerExpiredFieldNumber = 8;
        public const int TickFieldNumber = 9;
        public const int TimeoutFieldNumber = 10;
        public const int InterpretRequestFieldNumber = 11;
        public const int ExpireTimerRequestFieldNumber = 12;
        public const int ElapseTimeRequestFieldNumber = 13;
        public const int StartDelayedTimerMessageFieldNumber = 14;
        public const int RestoreRequestFieldNumber = 15;
        public const int DequeuedFieldNumber = 16;
        public const int AssignPriorityFieldNumber = 17;
        private object message_;
        private MessageOneofCase messageCase_;
        private static readonly MessageParser<ServerToGREMessage> _parser = new MessageParser<ServerToGREMessage>(() => new ServerToGREMessage());
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<ServerToGREMessage> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get
            {
                return GRETHHostMessagesReflection.Descriptor.MessageTypes[29];
            }
        }

        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public ServerToGREMessage()
        {
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public ServerToGREMessage(ServerToGREMessage other)
            : this()
        {
            switch (other.MessageCase)
            {
                case MessageOneofCase.CreateRequest:
                    CreateRequest = other.CreateRequest.Clone();
                    break;
                case MessageOneofCase.ConfigRequest:
                    ConfigRequest = other.ConfigRequest.Clone();
                    break;
                case MessageOneofCase.StartMatchRequest:
                    StartMatchRequest = other.StartMatchRequest.Clone();
                    break;
                case MessageOneofCase.ResumeMatchRequest:
                    ResumeMatchRequest = other.ResumeMatchRequest.Clone();
                    break;
                case MessageOneofCase.CheckpointRequest:
                    CheckpointRequest = other.CheckpointRequest.Clone();
                    break;
                case MessageOneofCase.ForceResultRequest:
                    ForceResultRequest = other.ForceResultRequest.Clone();
                    break;
                case MessageOneofCase.DestroyRequest:
                    DestroyRequest = other.DestroyRequest.Clone();
                    break;
                case MessageOneofCase.TimerExpired:
                    TimerExpired = other.TimerExpired.Clone();
                    break;
                case MessageOneofCase.Tick:
                    Tick = other.Tick.Clone();
                    break;
                case MessageOneofCase.Timeout:
                    Timeout = other.Timeout.Clone();
                    break;
                case MessageOneofCase.InterpretRequest:
                    InterpretRequest = other.InterpretRequest.Clone();
                    break;
                case MessageOneofCase.ExpireTimerRequest:
                    ExpireTimerRequest = other.ExpireTimerRequest.Clone();
                    break;
                case MessageOneofCase.ElapseTimeRequest:
                    ElapseTimeRequest = other.ElapseTimeRequest.Clone();
                    break;
                case MessageOneofCase.StartDelayedTimerMessage:
                    StartDelayedTimerMessage = other.StartDelayedTimerMessage.Clone();
                    break;
                case MessageOneofCase.RestoreRequest:
                    RestoreRequest = other.RestoreRequest.Clone();
                    break;
                case MessageOneofCase.Dequeued:
                    Dequeued = other.Dequeued.Clone();
                    break;
                case MessageOneofCase.AssignPriority:
                    AssignPriority = other.AssignPriority.Clone();
                    break;
            }
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public ServerToGREMessage Clone()
        {
            return new ServerToGREMessage(this);
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GRECreateRequest CreateRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.CreateRequest)
                {
                    return null;
                }
                return (GRECreateRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.CreateRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREConfigRequest ConfigRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.ConfigRequest)
                {
                    return null;
                }
                return (GREConfigRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ConfigRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREStartMatchRequest StartMatchRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.StartMatchRequest)
                {
                    return null;
                }
                return (GREStartMatchRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.StartMatchRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREResumeMatchRequest ResumeMatchRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.ResumeMatchRequest)
                {
                    return null;
                }
                return (GREResumeMatchRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ResumeMatchRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GRECheckpointRequest CheckpointRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.CheckpointRequest)
                {
                    return null;
                }
                return (GRECheckpointRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.CheckpointRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREForceResultRequest ForceResultRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.ForceResultRequest)
                {
                    return null;
                }
                return (GREForceResultRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ForceResultRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREDestroyRequest DestroyRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.DestroyRequest)
                {
                    return null;
                }
                return (GREDestroyRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.DestroyRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GRETimerExpiredMessage TimerExpired
        {
            get
            {
                if (messageCase_ != MessageOneofCase.TimerExpired)
                {
                    return null;
                }
                return (GRETimerExpiredMessage)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.TimerExpired;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GRETickMessage Tick
        {
            get
            {
                if (messageCase_ != MessageOneofCase.Tick)
                {
                    return null;
                }
                return (GRETickMessage)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.Tick;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GRETimeoutMessage Timeout
        {
            get
            {
                if (messageCase_ != MessageOneofCase.Timeout)
                {
                    return null;
                }
                return (GRETimeoutMessage)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.Timeout;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREInterpretRequest InterpretRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.InterpretRequest)
                {
                    return null;
                }
                return (GREInterpretRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.InterpretRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREExpireTimerRequest ExpireTimerRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.ExpireTimerRequest)
                {
                    return null;
                }
                return (GREExpireTimerRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ExpireTimerRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREElapseTimeRequest ElapseTimeRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.ElapseTimeRequest)
                {
                    return null;
                }
                return (GREElapseTimeRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.ElapseTimeRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREStartDelayedTimerMessage StartDelayedTimerMessage
        {
            get
            {
                if (messageCase_ != MessageOneofCase.StartDelayedTimerMessage)
                {
                    return null;
                }
                return (GREStartDelayedTimerMessage)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.StartDelayedTimerMessage;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GRERestoreRequest RestoreRequest
        {
            get
            {
                if (messageCase_ != MessageOneofCase.RestoreRequest)
                {
                    return null;
                }
                return (GRERestoreRequest)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.RestoreRequest;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREDequeuedMessage Dequeued
        {
            get
            {
                if (messageCase_ != MessageOneofCase.Dequeued)
                {
                    return null;
                }
                return (GREDequeuedMessage)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.Dequeued;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GREAssignPriorityMessage AssignPriority
        {
            get
            {
                if (messageCase_ != MessageOneofCase.AssignPriority)
                {
                    return null;
                }
                return (GREAssignPriorityMessage)message_;
            }
            set
            {
                message_ = value;
                messageCase_ = value == null ? MessageOneofCase.None : MessageOneofCase.AssignPriority;
            }
        }

        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public MessageOneofCase MessageCase
        {
            get
            {
                return messageCase_;
            }
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void ClearMessage()
        {
            messageCase_ = MessageOneofCase.None;
            message_ = null;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as ServerToGREMessage);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(ServerToGREMessage other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(CreateRequest, other.CreateRequest))
            {
                return false;
            }
            if (!object.Equals(ConfigRequest, other.ConfigRequest))
            {
                return false;
            }
            if (!object.Equals(StartMatchRequest, other.StartMatchRequest))
            {
                return false;
            }
            if (!object.Equals(ResumeMatchRequest, other.ResumeMatchRequest))
            {
                return false;
            }
            if (!object.Equals(CheckpointRequest, other.CheckpointRequest))
            {
                return false;
            }
            if (!object.Equals(ForceResultRequest, other.ForceResultRequest))
            {
                return false;
            }
            if (!object.Equals(DestroyRequest, other.DestroyRequest))
            {
                return false;
            }
            if (!object.Equals(TimerExpired, other.TimerExpired))
            {
                return false;
            }
            if (!object.Equals(Tick, other.Tick))
            {
                return false;
            }
            if (!object.Equals(Timeout, other.Timeout))
            {
                return false;
            }
            if (!object.Equals(InterpretRequest, other.InterpretRequest))
            {
                return false;
            }
            if (!object.Equals(ExpireTimerRequest, other.ExpireTimerRequest))
            {
                return false;
            }
            if (!object.Equals(ElapseTimeRequest, other.ElapseTimeRequest))
            {
                return false;
            }
            if (!object.Equals(StartDelayedTimerMessage, other.StartDelayedTimerMessage))
            {
                return false;
            }
            if (!object.Equals(RestoreRequest, other.RestoreRequest))
            {
                return false;
            }
            if (!object.Equals(Dequeued, other.Dequeued))
            {
                return false;
            }
            if (!object.Equals(AssignPriority, other.AssignPriority))
            {
                return false;
            }
            if (MessageCase != other.MessageCase) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (messageCase_ == MessageOneofCase.CreateRequest)
            {
                hash ^= CreateRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.ConfigRequest)
            {
                hash ^= ConfigRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.StartMatchRequest)
            {
                hash ^= StartMatchRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.ResumeMatchRequest)
            {
                hash ^= ResumeMatchRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.CheckpointRequest)
            {
                hash ^= CheckpointRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.ForceResultRequest)
            {
                hash ^= ForceResultRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.DestroyRequest)
            {
                hash ^= DestroyRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.TimerExpired)
            {
                hash ^= TimerExpired.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.Tick)
            {
                hash ^= Tick.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.Timeout)
            {
                hash ^= Timeout.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.InterpretRequest)
            {
                hash ^= InterpretRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.ExpireTimerRequest)
            {
                hash ^= ExpireTimerRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.ElapseTimeRequest)
            {
                hash ^= ElapseTimeRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.StartDelayedTimerMessage)
            {
                hash ^= StartDelayedTimerMessage.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.RestoreRequest)
            {
                hash ^= RestoreRequest.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.Dequeued)
            {
                hash ^= Dequeued.GetHashCode();
            }
            if (messageCase_ == MessageOneofCase.AssignPriority)
            {
                hash ^= AssignPriority.GetHashCode();
            }
            hash ^= (int) messageCase_;
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (messageCase_ == MessageOneofCase.CreateRequest)
            {
                output.WriteRawTag(10);
                output.WriteMessage(CreateRequest);
            }
            if (messageCase_ == MessageOneofCase.ConfigRequest)
            {
                output.WriteRawTag(18);
                output.WriteMessage(ConfigRequest);
            }
            if (messageCase_ == MessageOneofCase.StartMatchRequest)
            {
                output.WriteRawTag(26);
                output.WriteMessage(StartMatchRequest);
            }
            if (messageCase_ == MessageOneofCase.ResumeMatchRequest)
            {
                output.WriteRawTag(34);
                output.WriteMessage(ResumeMatchRequest);
            }
            if (messageCase_ == MessageOneofCase.CheckpointRequest)
            {
                output.WriteRawTag(42);
                output.WriteMessage(CheckpointRequest);
            }
            if (messageCase_ == MessageOneofCase.ForceResultRequest)
            {
                output.WriteRawTag(50);
                output.WriteMessage(ForceResultRequest);
            }
            if (messageCase_ == MessageOneofCase.DestroyRequest)
            {
                output.WriteRawTag(58);
                output.WriteMessage(DestroyRequest);
            }
            if (messageCase_ == MessageOneofCase.TimerExpired)
            {
                output.WriteRawTag(66);
                output.WriteMessage(TimerExpired);
            }
            if (messageCase_ == MessageOneofCase.Tick)
            {
                output.WriteRawTag(74);
                output.WriteMessage(Tick);
            }
            if (messageCase_ == MessageOneofCase.Timeout)
            {
                output.WriteRawTag(82);
                output.WriteMessage(Timeout);
            }
            if (messageCase_ == MessageOneofCase.InterpretRequest)
            {
                output.WriteRawTag(90);
                output.WriteMessage(InterpretRequest);
            }
            if (messageCase_ == MessageOneofCase.ExpireTimerRequest)
            {
                output.WriteRawTag(98);
                output.WriteMessage(ExpireTimerRequest);
            }
            if (messageCase_ == MessageOneofCase.ElapseTimeRequest)
            {
                output.WriteRawTag(106);
                output.WriteMessage(ElapseTimeRequest);
            }
            if (messageCase_ == MessageOneofCase.StartDelayedTimerMessage)
            {
                output.WriteRawTag(114);
                output.WriteMessage(StartDelayedTimerMessage);
            }
            if (messageCase_ == MessageOneofCase.RestoreRequest)
            {
                output.WriteRawTag(122);
                output.WriteMessage(RestoreRequest);
            }
            if (messageCase_ == MessageOneofCase.Dequeued)
            {
                output.WriteRawTag(130, 1);
                output.WriteMessage(Dequeued);
            }
            if (messageCase_ == MessageOneofCase.AssignPriority)
            {
                output.WriteRawTag(138, 1);
                output.WriteMessage(AssignPriority);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (messageCase_ == MessageOneofCase.CreateRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(CreateRequest);
            }
            if (messageCase_ == MessageOneofCase.ConfigRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(ConfigRequest);
            }
            if (messageCase_ == MessageOneofCase.StartMatchRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(StartMatchRequest);
            }
            if (messageCase_ == MessageOneofCase.ResumeMatchRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(ResumeMatchRequest);
            }
            if (messageCase_ == MessageOneofCase.CheckpointRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(CheckpointRequest);
            }
            if (messageCase_ == MessageOneofCase.ForceResultRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(ForceResultRequest);
            }
            if (messageCase_ == MessageOneofCase.DestroyRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(DestroyRequest);
            }
            if (messageCase_ == MessageOneofCase.TimerExpired)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TimerExpired);
            }
            if (messageCase_ == MessageOneofCase.Tick)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Tick);
            }
            if (messageCase_ == MessageOneofCase.Timeout)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Timeout);
            }
            if (messageCase_ == MessageOneofCase.InterpretRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(InterpretRequest);
            }
            if (messageCase_ == MessageOneofCase.ExpireTimerRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(ExpireTimerRequest);
            }
            if (messageCase_ == MessageOneofCase.ElapseTimeRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(ElapseTimeRequest);
            }
            if (messageCase_ == MessageOneofCase.StartDelayedTimerMessage)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(StartDelayedTimerMessage);
            }
            if (messageCase_ == MessageOneofCase.RestoreRequest)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(RestoreRequest);
            }
            if (messageCase_ == MessageOneofCase.Dequeued)
            {
                size += 2 + CodedOutputStream.ComputeMessageSize(Dequeued);
            }
            if (messageCase_ == MessageOneofCase.AssignPriority)
            {
                size += 2 + CodedOutputStream.ComputeMessageSize(AssignPriority);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(ServerToGREMessage other)
        {
            if (other == null)
            {
                return;
            }
            switch (other.MessageCase)
            {
                case MessageOneofCase.CreateRequest:
                    if (CreateRequest == null)
                    {
                        CreateRequest = new GRECreateRequest();
                    }
                    CreateRequest.MergeFrom(other.CreateRequest);
                    break;
                case MessageOneofCase.ConfigRequest:
                    if (ConfigRequest == null)
                    {
                        ConfigRequest = new GREConfigRequest();
                    }
                    ConfigRequest.MergeFrom(other.ConfigRequest);
                    break;
                case MessageOneofCase.StartMatchRequest:
                    if (StartMatchRequest == null)
                    {
                        StartMatchRequest = new GREStartMatchRequest();
                    }
                    StartMatchRequest.MergeFrom(other.StartMatchRequest);
                    break;
                case MessageOneofCase.ResumeMatchRequest:
                    if (ResumeMatchRequest == null)
                    {
                        ResumeMatchRequest = new GREResumeMatchRequest();
                    }
                    ResumeMatchRequest.MergeFrom(other.ResumeMatchRequest);
                    break;
                case MessageOneofCase.CheckpointRequest:
                    if (CheckpointRequest == null)
                    {
                        CheckpointRequest = new GRECheckpointRequest();
                    }
                    CheckpointRequest.MergeFrom(other.CheckpointRequest);
                    break;
                case MessageOneofCase.ForceResultRequest:
                    if (ForceResultRequest == null)
                    {
                        ForceResultRequest = new GREForceResultRequest();
                    }
                    ForceResultRequest.MergeFrom(other.ForceResultRequest);
                    break;
                case MessageOneofCase.DestroyRequest:
                    if (DestroyRequest == null)
                    {
                        DestroyRequest = new GREDestroyRequest();
                    }
                    DestroyRequest.MergeFrom(other.DestroyRequest);
                    break;
                case MessageOneofCase.TimerExpired:
                    if (TimerExpired == null)
                    {
                        TimerExpired = new GRETimerExpiredMessage();
                    }
                    TimerExpired.MergeFrom(other.TimerExpired);
                    break;
                case MessageOneofCase.Tick:
                    if (Tick == null)
                    {
                        Tick = new GRETickMessage();
                    }
                    Tick.MergeFrom(other.Tick);
                    break;
                case MessageOneofCase.Timeout:
                    if (Timeout == null)
                    {
                        Timeout = new GRETimeoutMessage();
                    }
                    Timeout.MergeFrom(other.Timeout);
                    break;
                case MessageOneofCase.InterpretRequest:
                    if (InterpretRequest == null)
                    {
                        InterpretRequest = new GREInterpretRequest();
                    }
                    InterpretRequest.MergeFrom(other.InterpretRequest);
                    break;
                case MessageOneofCase.ExpireTimerRequest:
                    if (ExpireTimerRequest == null)
                    {
                        ExpireTimerRequest = new GREExpireTimerRequest();
                    }
                    ExpireTimerRequest.MergeFrom(other.ExpireTimerRequest);
                    break;
                case MessageOneofCase.ElapseTimeRequest:
                    if (ElapseTimeRequest == null)
                    {
                        ElapseTimeRequest = new GREElapseTimeRequest();
                    }
                    ElapseTimeRequest.MergeFrom(other.ElapseTimeRequest);
                    break;
                case MessageOneofCase.StartDelayedTimerMessage:
                    if (StartDelayedTimerMessage == null)
                    {
                        StartDelayedTimerMessage = new GREStartDelayedTimerMessage();
                    }
                    StartDelayedTimerMessage.MergeFrom(other.StartDelayedTimerMessage);
                    break;
                case MessageOneofCase.RestoreRequest:
                    if (RestoreRequest == null)
                    {
                        RestoreRequest = new GRERestoreRequest();
                    }
                    RestoreRequest.MergeFrom(other.RestoreRequest);
                    break;
                case MessageOneofCase.Dequeued:
                    if (Dequeued == null)
                    {
                        Dequeued = new GREDequeuedMessage();
                    }
                    Dequeued.MergeFrom(other.Dequeued);
                    break;
                case MessageOneofCase.AssignPriority:
                    if (AssignPriority == null)
                    {
                        AssignPriority = new GREAssignPriorityMessage();
                    }
                    AssignPriority.MergeFrom(other.AssignPriority);
                    break;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        GRECreateRequest subBuilder = new GRECreateRequest();
                        if (messageCase_ == MessageOneofCase.CreateRequest)
                        {
                            subBuilder.MergeFrom(CreateRequest);
                        }
                        input.ReadMessage(subBuilder);
                        CreateRequest = subBuilder;
                        break;
                    }
                    case 18: {
                        GREConfigRequest subBuilder = new GREConfigRequest();
                        if (messageCase_ == MessageOneofCase.ConfigRequest)
                        {
                            subBuilder.MergeFrom(ConfigRequest);
                        }
                        input.ReadMessage(subBuilder);
                        ConfigRequest = subBuilder;
                        break;
                    }
                    case 26: {
                        GREStartMatchRequest subBuilder = new GREStartMatchRequest();
                        if (messageCase_ == MessageOneofCase.StartMatchRequest)
                        {
                            subBuilder.MergeFrom(StartMatchRequest);
                        }
                        input.ReadMessage(subBuilder);
                        StartMatchRequest = subBuilder;
                        break;
                    }
                    case 34: {
                        GREResumeMatchRequest subBuilder = new GREResumeMatchRequest();
                        if (messageCase_ == MessageOneofCase.ResumeMatchRequest)
                        {
                            subBuilder.MergeFrom(ResumeMatchRequest);
                        }
                        input.ReadMessage(subBuilder);
                        ResumeMatchRequest = subBuilder;
                        break;
                    }
                    case 42: {
                        GRECheckpointRequest subBuilder = new GRECheckpointRequest();
                        if (messageCase_ == MessageOneofCase.CheckpointRequest)
                        {
                            subBuilder.MergeFrom(CheckpointRequest);
                        }
                        input.ReadMessage(subBuilder);
                        CheckpointRequest = subBuilder;
                        break;
                    }
                    case 50: {
                        GREForceResultRequest subBuilder = new GREForceResultRequest();
                        if (messageCase_ == MessageOneofCase.ForceResultRequest)
                        {
                            subBuilder.MergeFrom(ForceResultRequest);
                        }
                        input.ReadMessage(subBuilder);
                        ForceResultRequest = subBuilder;
                        break;
                    }
                    case 58: {
                        GREDestroyRequest subBuilder = new GREDestroyRequest();
                        if (messageCase_ == MessageOneofCase.DestroyRequest)
                        {
                            subBuilder.MergeFrom(DestroyRequest);
                        }
                        input.ReadMessage(subBuilder);
                        DestroyRequest = subBuilder;
                        break;
                    }
                    case 66: {
                        GRETimerExpiredMessage subBuilder = new GRETimerExpiredMessage();
                        if (messageCase_ == MessageOneofCase.TimerExpired)
                        {
                            subBuilder.MergeFrom(TimerExpired);
                        }
                        input.ReadMessage(subBuilder);
                        TimerExpired = subBuilder;
                        break;
                    }
                    case 74: {
                        GRETickMessage subBuilder = new GRETickMessage();
                        if (messageCase_ == MessageOneofCase.Tick)
                        {
                            subBuilder.MergeFrom(Tick);
                        }
                        input.ReadMessage(subBuilder);
                        Tick = subBuilder;
                        break;
                    }
                    case 82: {
                        GRETimeoutMessage subBuilder = new GRETimeoutMessage();
                        if (messageCase_ == MessageOneofCase.Timeout)
                        {
                            subBuilder.MergeFrom(Timeout);
                        }
                        input.ReadMessage(subBuilder);
                        Timeout = subBuilder;
                        break;
                    }
                    case 90: {
                        GREInterpretRequest subBuilder = new GREInterpretRequest();
                        if (messageCase_ == MessageOneofCase.InterpretRequest)
                        {
                            subBuilder.MergeFrom(InterpretRequest);
                        }
                        input.ReadMessage(subBuilder);
                        InterpretRequest = subBuilder;
                        break;
                    }
                    case 98: {
                        GREExpireTimerRequest subBuilder = new GREExpireTimerRequest();
                        if (messageCase_ == MessageOneofCase.ExpireTimerRequest)
                        {
                            subBuilder.MergeFrom(ExpireTimerRequest);
                        }
                        input.ReadMessage(subBuilder);
                        ExpireTimerRequest = subBuilder;
                        break;
                    }
                    case 106: {
                        GREElapseTimeRequest subBuilder = new GREElapseTimeRequest();
                        if (messageCase_ == MessageOneofCase.ElapseTimeRequest)
                        {
                            subBuilder.MergeFrom(ElapseTimeRequest);
                        }
                        input.ReadMessage(subBuilder);
                        ElapseTimeRequest = subBuilder;
                        break;
                    }
                    case 114: {
                        GREStartDelayedTimerMessage subBuilder = new GREStartDelayedTimerMessage();
                        if (messageCase_ == MessageOneofCase.StartDelayedTimerMessage)
                        {
                            subBuilder.MergeFrom(StartDelayedTimerMessage);
                        }
                        input.ReadMessage(subBuilder);
                        StartDelayedTimerMessage = subBuilder;
                        break;
                    }
                    case 122: {
                        GRERestoreRequest subBuilder = new GRERestoreRequest();
                        if (messageCase_ == MessageOneofCase.RestoreRequest)
                        {
                            subBuilder.MergeFrom(RestoreRequest);
                        }
                        input.ReadMessage(subBuilder);
                        RestoreRequest = subBuilder;
                        break;
                    }
                    case 130: {
                        GREDequeuedMessage subBuilder = new GREDequeuedMessage();
                        if (messageCase_ == MessageOneofCase.Dequeued)
                        {
                            subBuilder.MergeFrom(Dequeued);
                        }
                        input.ReadMessage(subBuilder);
                        Dequeued = subBuilder;
                        break;
                    }
                    case 138: {
                        GREAssignPriorityMessage subBuilder = new GREAssignPriorityMessage();
                        if (messageCase_ == MessageOneofCase.AssignPriority)
                        {
                            subBuilder.MergeFrom(AssignPriority);
                        }
                        input.ReadMessage(subBuilder);
                        AssignPriority = subBuilder;
                        break;
                    }
                }
            }
        
        }
        
        public enum MessageOneofCase {
            None = 0,
            CreateRequest = 1,
            ConfigRequest = 2,
            StartMatchRequest = 3,
            ResumeMatchRequest = 4,
            CheckpointRequest = 5,
            ForceResultRequest = 6,
            DestroyRequest = 7,
            TimerExpired = 8,
            Tick = 9,
            Timeout = 10,
            InterpretRequest = 11,
            ExpireTimerRequest = 12,
            ElapseTimeRequest = 13,
            StartDelayedTimerMessage = 14,
            RestoreRequest = 15,
            Dequeued = 16,
            AssignPriority = 17,
        }
    }
}
