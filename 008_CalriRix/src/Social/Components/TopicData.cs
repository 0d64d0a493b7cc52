/*
 * Maps each account id to at most one topic per TopicType and answers lookups in both directions:
 * the topics of an account, and the account that holds a given topic. An account's entry is
 * created with its first topic. Through RemoveTopic, the entry disappears when its last topic
 * goes.
 */
using System.Collections.Generic;
using System.Linq;

namespace CalriRix.Social.Components
{
    internal class TopicData
    {
        private Dictionary<string, Dictionary<TopicType, string>> _topicData = new Dictionary<string, Dictionary<TopicType, string>>();

        public TopicData()
        {
        }

        internal void AddIncomingTopicForAccountId(string accountId, TopicType type, string incomingMessagesTopic)
        {
            if (!_topicData.TryGetValue(accountId, out _))
            {
                _topicData.Add(accountId, new Dictionary<TopicType, string>());
            }

            // Dictionary.Add throws ArgumentException if this account already has a topic of the
            // same type, so callers check for existing data first.
            _topicData[accountId].Add(type, incomingMessagesTopic);
        }

        internal bool RemoveTopic(string topic)
        {
            // Finds the account holding this topic and drops that one topic; an account left with
            // no topics is dropped too.
            var entry = _topicData.FirstOrDefault(t => t.Value.ContainsValue(topic));
            // FirstOrDefault over key-value pairs gives a default pair with a null key when
            // nothing matches. Only the first account found holding the topic is changed.
            if (entry.Key == null)
                return false;

            entry.Value.Remove(entry.Value.First(t => t.Value == topic).Key);
            if (entry.Value.Count == 0)
                _topicData.Remove(entry.Key);

            return true;
        }

        internal void RemoveAccountId(string accountId)
        {
            _topicData.Remove(accountId);
        }

        /// <summary>
        /// Returns null when the account or that topic type is missing.
        /// </summary>
        internal string GetIncomingMessageTopicsForType(string accountId, TopicType topicType)
        {
            if (_topicData.TryGetValue(accountId, out var topics) && topics.ContainsKey(topicType))
            {
                return topics[topicType];
            }

            return null;
        }

        /// <summary>
        /// Returns an empty array, never null, for an unknown account.
        /// </summary>
        internal string[] GetAllIncomingMessageTopicsForAccountId(string accountId)
        {
            if (_topicData.TryGetValue(accountId, out var topics))
            {
                return topics.Values.ToArray();
            }

            return new string[0];
        }

        /// <summary>
        /// Flattens the topics of every account into one array. The order follows dictionary
        /// enumeration and is not guaranteed.
        /// </summary>
        internal string[] GetAllIncomingTopics()
        {
            var allTopics = new List<string>();

            foreach (var topics in _topicData.Values)
            {
                foreach (var topic in topics)
                {
                    allTopics.Add(topic.Value);
                }
            }

            return allTopics.ToArray();
        }

        internal bool ContainsKey(string accountId)
        {
            return _topicData.ContainsKey(accountId);
        }

        internal void Clear()
        {
            _topicData.Clear();
        }
    }
}
